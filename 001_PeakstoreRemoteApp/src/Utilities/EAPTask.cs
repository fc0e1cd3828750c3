/*
 * Wraps an event-based asynchronous call in a Task: it subscribes a handler, runs the action that
 * starts the call, and awaits the completion event, whose args the converter turns into the
 * result. A static semaphore lets only one such call run at a time across all callers. The finally
 * block unsubscribes the handler before releasing the semaphore. An error reported by the event,
 * or thrown by the action, yields default(TResult) instead of an exception.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace PeakstoreRemoteApp.Utilities
{
    public class EAPTask
    {

        static SemaphoreSlim _sema = new SemaphoreSlim(1, 1);


        public static async Task<TResult> FromEAP<TEventArg, TResult>(Func<TEventArg, TResult> converter, Action action, Action<EventHandler<TEventArg>> subscribe, Action<EventHandler<TEventArg>> unsubscribe) where TEventArg : AsyncCompletedEventArgs
        {
            await _sema.WaitAsync();

            TaskCompletionSource<TResult> tcs = new TaskCompletionSource<TResult>();
            EventHandler<TEventArg> handler = (s, e) =>
            {
                if (e.Error == null)
                {
                    tcs.SetResult(converter(e));
                }
                else
                {
                    tcs.SetException(e.Error);
                }
            };

            // The handler is subscribed before action() runs, so a completion raised synchronously
            // inside the action is not missed.
            subscribe(handler);

            try
            {
                action();
                return await tcs.Task;

            }
            catch (Exception)
            {
                return default(TResult);
            }
            finally
            {
                unsubscribe(handler);
                _sema.Release();
            }
        }
    }
}
