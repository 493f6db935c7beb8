/*
 * Shows a cross-promotion image inside a container object, which stays hidden while loading and
 * after a failed promotion. DisplayAds loads the promotion's sprite asynchronously, then on the
 * main thread shows the container, fills the inherited Image, enables the inherited Button, clears
 * IsLoading and hooks up the click handler.
 */
using AlreNor.Tools.Extensions;
using UnityEngine;
using UnityEngine.UI;

namespace AlreNor.Services.MetaGame.CrossPromotion
{
    public class HUBFeatureImage : CrossPromotionBehaviour
    {
        [SerializeField] private GameObject FeatureField;

        protected override void FailedPromotion()
        {
            FeatureField.SetActive(false);
        }

        protected override void BeforeLoading()
        {
            base.BeforeLoading();
            FeatureField.SetActive(false);
        }

        protected override void DisplayAds(CrossPromotionModel promotion)
        {
            promotion.PromotionMedia.GetSprite().ThenInMainThread(sprite =>
            {
                // Unity's overloaded equality treats a destroyed component as null, so the
                // callback stops here if this object was destroyed before the sprite arrived.
                if (this == null)
                {
                    return;
                }

                FeatureField.SetActive(true);
                Image.sprite = sprite;
                Image.preserveAspect = true;
                Image.enabled = true;

                Button.enabled = true;
                IsLoading = false;
                Button.onClick.AddListener(OnClickAds);
            });
        }
    }
}
