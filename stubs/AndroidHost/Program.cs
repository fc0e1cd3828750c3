// The phone stand-in's program: starts the app as Android does, then reads the user's commands from
// standard input, one a line, and prints the screen after each (see README.md).
using AndroidHost;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Media;
using PeakStoreRemoteApp.Droid;

DispatcherProvider.SetCurrent(Looper.Main);

MainActivity activity = null!;
Looper.Main.Run(() =>
{
    var application = new MainApplication(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer);
    application.OnCreate();
    activity = new MainActivity();
    activity.Create();
});
Looper.Main.Run(() => Application.Current!.UserAppTheme = AppTheme.Light);
Print(null);

string? line;
while ((line = Console.ReadLine()) is not null)
{
    line = line.Trim();
    var space = line.IndexOf(' ');
    var verb = space < 0 ? line : line[..space];
    var text = space < 0 ? "" : line[(space + 1)..].Trim();
    string? message = null;

    switch (verb)
    {
        case "tap": Looper.Main.Run(() => message = Screen.Tap(text)); break;
        case "type": Looper.Main.Run(() => message = Screen.Type(text)); break;
        case "pick": Looper.Main.Run(() => message = Screen.Pick(text)); break;
        case "camera": MediaPicker.Default.NextPhoto = text == "" ? null : Path.GetFullPath(text); break;
        case "sleep": Looper.Main.Run(activity.Sleep); break;
        case "resume": Looper.Main.Run(activity.Resume); break;
        case "theme": Looper.Main.Run(() => Application.Current!.UserAppTheme = text == "dark" ? AppTheme.Dark : AppTheme.Light); break;
        case "wait": Thread.Sleep(TimeSpan.FromSeconds(double.Parse(text, System.Globalization.CultureInfo.InvariantCulture))); break;
        case "show": case "": break;
        case "quit": return;
        default: message = "unknown command: " + verb; break;
    }
    Print(message);
}

static void Print(string? message)
{
    // Lets what the command started run on the main thread before the screen is read.
    Thread.Sleep(300);
    string screen = "";
    Looper.Main.Run(() => screen = Screen.Render());
    if (message is not null)
        Console.WriteLine("(" + message + ")");
    Console.WriteLine(screen);
    Console.WriteLine("----");
}
