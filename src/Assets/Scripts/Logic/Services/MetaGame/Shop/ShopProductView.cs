/*
 * Passes the product to the base Init, then, for a non-null product, writes its Name into the
 * TextMeshProUGUI on the same object.
 */
using TMPro;

namespace AlreNor.Services.MetaGame.Shop
{
    public class ShopProductView : ShopProductComponent
    {
        public ShopProductView() : base(null)
        {
        }

        public override void Init(ShopProduct product)
        {
            base.Init(product);
            if (product != null)
            {
                GetComponent<TextMeshProUGUI>().text = product.Name;
            }
        }
    }
}
