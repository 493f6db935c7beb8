/*
 * Base for cross-promotion views: Start hides the image and disables the button, then asks
 * GameServer for crosspromotion.json and passes the model to the subclass's DisplayAds, or calls
 * FailedPromotion on error. The model is stored before DisplayAds runs, so OnClickAds can open its
 * Link from then on, but not before a successful load.
 */
using RSG;
using UnityEngine;
using UnityEngine.UI;

namespace AlreNor.Services.MetaGame.CrossPromotion
{
    public abstract class CrossPromotionBehaviour : MonoBehaviour
    {
        [SerializeField] protected Image Image;
        [SerializeField] protected Button Button;
        protected bool IsLoading;
        private CrossPromotionModel promotion;

        protected void Start()
        {
            BeforeLoading();
            GameServer.Get<CrossPromotionModel>("crosspromotion.json").Then(model => DisplayAds(promotion = model), error => FailedPromotion());
        }

        protected virtual void BeforeLoading()
        {
            IsLoading = true;
            Image.enabled = false;
            Button.enabled = false;
        }

        protected abstract void FailedPromotion();
        protected abstract void DisplayAds(CrossPromotionModel promotion);

        protected void OnClickAds()
        {
            Application.OpenURL(promotion.Link);
        }
    }

    public class CrossPromotionModel
    {
        public string Link;
        public PromotionMedia PromotionMedia;
    }

    public class PromotionMedia
    {
        public string Url;

        /// <summary>
        /// Fetches the sprite with the same GameServer call as the model, using Url as the path.
        /// </summary>
        public IPromise<Sprite> GetSprite()
        {
            return GameServer.Get<Sprite>(Url);
        }
    }
}
