/*
 * Fills a shop UI container from the catalogue: on Start it clears the container's existing
 * children, then, once the catalogue arrives, instantiates one prefab copy per product of every
 * category and passes that product to the copy's ShopProductComponent.
 */
using System;

using UnityEngine;
using TMPro;

using AlreNor.Tools;
using AlreNor.Tools.Extensions;

namespace AlreNor.Services.MetaGame.Shop
{
    public class ShopManager : MonoBehaviour
    {
        public GameObject ProductsContainer;
        public GameObject DefaultShopProductPrefab;

        private void Start()
        {
            if (DefaultShopProductPrefab == null)
            {
                throw new Exception("ShopProduct Prefab was not defined");
            }

            // Removes whatever the container already holds so only catalogue products remain
            // listed.
            foreach(var child in ProductsContainer.GetChildren())
            {
                Destroy(child);
            }

            // The callback runs when the catalogue promise resolves, so products appear after
            // Start has returned.
            ShopController.GetCatalogue(false).Then(catalogue => {
                foreach(var category in catalogue.Catalogue.Values)
                {
                    foreach(var shopProductId in category.Products)
                    {
                        InitProduct(shopProductId.Value);
                    }
                }
            });
        }

        private void InitProduct(ShopProduct product)
        {
            GameObject productGO = Instantiate(DefaultShopProductPrefab, ProductsContainer.transform);

            var productComponents = productGO.GetComponents<ShopProductComponent>();
            if (productComponents.Length == 0)
            {
                throw new Exception("The ShopProduct Prefab does not have a ShopProductComponent script attached");
            }
            // If several components are attached, only the first receives the product.
            var productComponent = productComponents[0];
            productComponent.Init(product);
        }
    }
}
