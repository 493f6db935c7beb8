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
            string s = Portrait;
            if (_choosenHub == HUB_CHOOSED.Landscape)
            {
                s = Landscape;
            }

            ASceneController.LoadSceneAsync(s);
        }
    }

    public enum HUB_CHOOSED
    {
        Portrait,
        Landscape
    }
}
