/*
 * Delegate for callbacks that take one untyped state object and return nothing.
 */
namespace PeakstoreRemoteApp.Utilities
{
    public delegate void TimerCallback(object state);
}
