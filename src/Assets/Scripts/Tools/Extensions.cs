/*
 * GetChildren lists a GameObject's direct children through its Transform; ThenInMainThread posts a
 * promise callback to the synchronization context captured when it is called, or runs it inline
 * where there is none.
 */
using System;
using System.Linq;
using System.Threading;
using RSG;
using UnityEngine;

namespace AlreNor.Tools.Extensions
{
    public static class ExtensionMethods
    {
        public static GameObject[] GetChildren(this GameObject gameObject)
        {
            return gameObject.transform.Cast<Transform>().Select(child => child.gameObject).ToArray();
        }

        public static void ThenInMainThread<T>(this IPromise<T> promise, Action<T> onResolved)
        {
            // Read at call time, not at resolution, so the callback goes to the caller's context.
            var mainThread = SynchronizationContext.Current;
            promise.Then(mainThread == null ? onResolved : value => mainThread.Post(_ => onResolved(value), null));
        }
    }
}
