/*
 * Keeps the catalogue.json promise in a static field, so callers share one request until
 * forceRefresh replaces it.
 */
using System.Collections.Generic;
using RSG;

namespace AlreNor.Services.MetaGame.Shop
{
    public static class ShopController
    {
        private static IPromise<ShopCatalogue> catalogue;

        public static IPromise<ShopCatalogue> GetCatalogue(bool forceRefresh)
        {
            // The promise is cached, not its value, so a rejected request stays cached until a
            // forced refresh.
            if (catalogue == null || forceRefresh)
            {
                catalogue = GameServer.Get<ShopCatalogue>("catalogue.json");
            }
            return catalogue;
        }
    }

    public class ShopCatalogue
    {
        public Dictionary<string, ShopCategory> Catalogue;
    }

    public class ShopCategory
    {
        public Dictionary<string, ShopProduct> Products;
    }

    public class ShopProduct
    {
        public string Name;
    }
}
