/*
 * On click, loads one of two serialized hub scenes, picked by the HUB_CHOOSED setting.
 */
namespace AlreNor.Hub
{
    using UnityEngine;
    using AlreNor.Tools.Unity;

    public class HubAccessBehaviour : MonoBehaviour
    {
        [SerializeField]
        SceneField Landscape;

        [SerializeField]
        SceneField Portrait;

        [SerializeField]
        HUB_CHOOSED _choosenHub;

        public void ClickOnButton()
        {
            // Portrait is the fallback: any value other than Landscape loads the Portrait scene.
            string sceneName = Portrait;
            if (_choosenHub == HUB_CHOOSED.Landscape)
            {
                sceneName = Landscape;
            }

            ASceneController.LoadSceneAsync(sceneName);
        }
    }

    public enum HUB_CHOOSED
    {
        Portrait,
        Landscape
    }
}
