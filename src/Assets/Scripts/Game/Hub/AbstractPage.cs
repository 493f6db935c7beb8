/*
 * Base for hub pages: a controller hands itself in through Init, which stores it and then runs the
 * overridable AfterInit hook.
 */
namespace AlreNor.Hub
{
    using UnityEngine;

    public abstract class AbstractPage : MonoBehaviour
    {
        public abstract string Name { get; }
        protected HubPageController pageController;

        [SerializeField]
        protected GameObject Loader;

        public void Init(HubPageController controller)
        {
            // Stored before AfterInit so overrides can already use pageController.
            this.pageController = controller;
            AfterInit();
        }


        protected virtual void AfterInit()
        {

        }

        public virtual void OnDisplay()
        {

        }

        public virtual void OnClose()
        {

        }

    }

    public class HubPageController : MonoBehaviour
    {
    }
}
