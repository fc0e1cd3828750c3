// Stand-in for MAUI's Android platform layer and for the parts of MAUI whose net10.0 builds throw:
// MauiApplication and MauiAppCompatActivity (build the app, create its window, send its lifecycle),
// MainThread and the dispatcher (the phone's main thread), MediaPicker and FileResult (the camera).
using System.Collections.Concurrent;
using Microsoft.Maui.Dispatching;

namespace Microsoft.Maui
{
    public abstract class MauiApplication : Android.App.Application
    {
        protected MauiApplication(IntPtr handle, Android.Runtime.JniHandleOwnership ownership) : base(handle, ownership)
        {
            Current = this;
        }

        public static MauiApplication Current { get; private set; } = null!;

        public IServiceProvider Services { get; private set; } = null!;

        public IApplication Application { get; private set; } = null!;

        protected abstract MauiApp CreateMauiApp();

        public override void OnCreate()
        {
            Services = CreateMauiApp().Services;
            Application = Services.GetRequiredService<IApplication>();
            base.OnCreate();
        }
    }

    public class MauiAppCompatActivity : Android.App.Activity
    {
        IWindow _window = null!;

        protected override void OnCreate(Android.OS.Bundle? savedInstanceState)
        {
            var application = MauiApplication.Current;
            _window = application.Application.CreateWindow(new ActivationState(new MauiContext(application.Services)));
            _window.Created();
            _window.Activated();
        }

        public void Create() => OnCreate(null);

        /// <summary>onPause and onStop: the app goes to the background.</summary>
        public void Sleep()
        {
            _window.Deactivated();
            _window.Stopped();
        }

        /// <summary>onRestart and onResume: the app comes back.</summary>
        public void Resume()
        {
            _window.Resumed();
            _window.Activated();
        }
    }
}

namespace Microsoft.Maui.ApplicationModel
{
    public static class MainThread
    {
        public static void BeginInvokeOnMainThread(Action action)
        {
            if (AndroidHost.Looper.Main.IsDispatchRequired)
                AndroidHost.Looper.Main.Dispatch(action);
            else
                action();
        }
    }
}

namespace Microsoft.Maui.Media
{
    public class MediaPicker
    {
        public static MediaPicker Default { get; } = new MediaPicker();

        /// <summary>The file that the next capture returns; null cancels it.</summary>
        public string? NextPhoto { get; set; }

        public Task<Microsoft.Maui.Storage.FileResult?> CapturePhotoAsync()
        {
            var photo = NextPhoto;
            NextPhoto = null;
            return Task.FromResult(photo is null ? null : new Microsoft.Maui.Storage.FileResult(photo));
        }
    }
}

namespace Microsoft.Maui.Storage
{
    public class FileResult(string fullPath)
    {
        public Task<Stream> OpenReadAsync() => Task.FromResult<Stream>(File.OpenRead(fullPath));
    }
}

namespace AndroidHost
{
    /// <summary>
    /// The phone's main thread: runs what is posted to it one after another, as Android's main looper does.
    /// </summary>
    public sealed class Looper : SynchronizationContext, IDispatcher, IDispatcherProvider
    {
        public static readonly Looper Main = new Looper();

        readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
        readonly Thread _thread;

        Looper()
        {
            _thread = new Thread(Loop) { IsBackground = true, Name = "main" };
            _thread.Start();
        }

        void Loop()
        {
            SetSynchronizationContext(this);
            foreach (var action in _queue.GetConsumingEnumerable())
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("unhandled exception: " + e);
                }
            }
        }

        public bool IsDispatchRequired => Thread.CurrentThread != _thread;

        public bool Dispatch(Action action)
        {
            _queue.Add(action);
            return true;
        }

        public bool DispatchDelayed(TimeSpan delay, Action action)
        {
            Task.Delay(delay).ContinueWith(_ => Dispatch(action));
            return true;
        }

        public IDispatcherTimer CreateTimer() => throw new NotSupportedException();

        public IDispatcher GetForCurrentThread() => this;

        public override void Post(SendOrPostCallback d, object? state) => Dispatch(() => d(state));

        /// <summary>Runs the action on the main thread and waits for it.</summary>
        public void Run(Action action)
        {
            if (!IsDispatchRequired)
            {
                action();
                return;
            }
            using var done = new ManualResetEventSlim();
            Exception? error = null;
            Dispatch(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            });
            done.Wait();
            if (error is not null)
                throw error;
        }
    }
}
