/*
 * Keeps a scene name in a private serialized field that converts implicitly to string, so a
 * SceneField can be passed wherever a name is expected, as to LoadSceneAsync.
 */
using UnityEngine;

namespace AlreNor.Tools.Unity
{
    [System.Serializable]
    public class SceneField
    {
        [SerializeField] private string m_SceneName;

        public static implicit operator string(SceneField sceneField)
        {
            // Converting a null SceneField throws a NullReferenceException.
            return sceneField.m_SceneName;
        }
    }

    public static class ASceneController
    {
        public static void LoadSceneAsync(string sceneName)
        {
            UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(sceneName);
        }
    }
}
