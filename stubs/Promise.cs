// Replacement for RSG's promises, which no registry serves: the members the game calls.
using System;

namespace RSG
{
    public interface IPromise<T> { IPromise<T> Then(Action<T> onResolved, Action<Exception> onRejected = null); }

    public class Promise<T>(T value, Exception error = null) : IPromise<T>
    {
        public IPromise<T> Then(Action<T> onResolved, Action<Exception> onRejected = null)
        {
            if (error == null) onResolved(value); else onRejected?.Invoke(error);
            // Unlike RSG, returns itself.
            return this;
        }
    }
}
