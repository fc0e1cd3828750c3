using System;
using System.Threading;
using System.Threading.Tasks;

namespace PeakstoreRemoteApp.Utilities
{

    /// <summary>
    /// Timer built on a cancellation source. Cancelling ends the repeating callback loop.
    /// </summary>
    public sealed class Timer : CancellationTokenSource, IDisposable
    {
        public Timer(TimerCallback callback, object state, int dueTime, int period)
        {
            IsActive = true;

            // Cancelling during dueTime still runs the continuation; the loop sees the cancellation at
            // once and only marks the timer inactive.
            Task.Delay(dueTime, Token).ContinueWith(async (t, s) =>
            {
                var tuple = (Tuple<TimerCallback, object>)s;

                while (true)
                {
                    if (IsCancellationRequested)
                        break;

                    // A callback that throws does not end the loop; only cancelling does.
                    try
                    {
                        await Task.Run(() => tuple.Item1(tuple.Item2));
                    }
                    catch (Exception)
                    {
                    }
                    // The period is waited after each callback finishes, so the spacing is
                    // callback time plus period.
                    await Task.Delay(period);
                }

                IsActive = false;

            }, Tuple.Create(callback, state),
               CancellationToken.None,
               TaskContinuationOptions.ExecuteSynchronously,
               TaskScheduler.Default);
        }

        public bool IsActive { get; private set; }

        /// <summary>
        /// Only cancels. A running callback completes first, and the loop stops at its next check.
        /// </summary>
        public new void Dispose()
        {
            base.Cancel();
        }
    }
}
