/*
 * Abstract base for product views; ShopManager calls Init on each instantiated copy to assign its
 * Product.
 */
using UnityEngine;

using RSG;
using AlreNor.Tools.Extensions;

namespace AlreNor.Services.MetaGame.Shop
{
    public abstract class ShopProductComponent : MonoBehaviour
    {
        public ShopProduct Product { get; private set; }

        public ShopProductComponent(ShopProduct product)
        {
            Init(product);
        }
        /// <summary>
        /// Overrides should call base so that Product stays set.
        /// </summary>
        public virtual void Init(ShopProduct product)
        {
            this.Product = product;
        }
    }
}
