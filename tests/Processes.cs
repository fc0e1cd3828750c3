using System.Collections.Concurrent;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests;

/// <summary>A built program of this repository, run as a child process in its own working directory.</summary>
public abstract class ChildProcess : IDisposable
{
    protected readonly Process Process;
    protected readonly BlockingCollection<string> Output = new();
    public string Directory { get; }

    protected ChildProcess(string project, string directory, params string[] args)
    {
        Directory = directory;
        // tests/bin/CONFIG/net10.0 -> the repository and the build configuration
        var bin = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/'));
        var root = bin.Parent!.Parent!.Parent!.Parent!.FullName;
        var start = new ProcessStartInfo("dotnet")
        {
            WorkingDirectory = directory,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        start.ArgumentList.Add(Path.Combine(root, "stubs", project, "bin", bin.Parent.Name, bin.Name, project + ".dll"));
        foreach (var arg in args)
            start.ArgumentList.Add(arg);
        Process = Process.Start(start)!;
        Process.OutputDataReceived += (_, e) => { if (e.Data is not null) Output.Add(e.Data); };
        Process.BeginOutputReadLine();
    }

    public static string NewDirectory() => System.IO.Directory.CreateTempSubdirectory("peakstore-").FullName;

    public void Send(string line) => Process.StandardInput.WriteLine(line);

    public void Dispose()
    {
        if (!Process.HasExited)
            Process.Kill(true);
        Process.WaitForExit();
    }
}

/// <summary>The phone stand-in, driven through its commands as a user would.</summary>
public sealed class Phone(string? directory = null) : ChildProcess("AndroidHost", directory ?? NewDirectory())
{
    public string Screen { get; private set; } = "";

    /// <summary>Sends a command and returns the screen printed after it.</summary>
    public string Do(string command)
    {
        Send(command);
        return ReadScreen();
    }

    public string ReadScreen()
    {
        var lines = new List<string>();
        while (Output.TryTake(out var line, TimeSpan.FromSeconds(30)) && line != "----")
            lines.Add(line);
        return Screen = string.Join("\n", lines);
    }

    /// <summary>Shows the screen until it contains text, for at most the given seconds.</summary>
    public string WaitFor(string text, int seconds = 15) => WaitUntil(s => s.Contains(text), text, seconds);

    /// <summary>Shows the screen until it matches the pattern, for at most 15 seconds.</summary>
    public string WaitForMatch(string pattern) => WaitUntil(s => Regex.IsMatch(s, pattern), pattern, 15);

    string WaitUntil(Func<string, bool> shows, string what, int seconds)
    {
        var until = DateTime.Now.AddSeconds(seconds);
        while (!shows(Screen) && DateTime.Now < until)
            Do("show");
        Assert.True(shows(Screen), $"the screen never showed \"{what}\":\n{Screen}");
        return Screen;
    }

    /// <summary>A phone with the PeakStore of the station at 127.0.0.2 listed.</summary>
    public static Phone WithPsOneListed()
    {
        var phone = new Phone();
        phone.ReadScreen();
        phone.AddByIp("127.0.0.2");
        phone.WaitFor("- PS-ONE 127.0.0.2");
        return phone;
    }

    /// <summary>A phone on the PeakStore page of the station at 127.0.0.2.</summary>
    public static Phone OnPsOnePage()
    {
        var phone = WithPsOneListed();
        phone.Do("tap PS-ONE");
        phone.WaitFor("Configuration:  Standard");
        return phone;
    }

    /// <summary>Adds the PeakStores of the station at address through the Add dialog.</summary>
    public string AddByIp(string address)
    {
        Do("tap Add");
        Do("type " + address);
        Do("tap Ok");
        return WaitFor("[Add]");
    }
}

/// <summary>The station stand-in with its log.</summary>
public sealed class Station : ChildProcess
{
    readonly List<string> _log = new();

    public Station(string address, string server, string device, int totalSeconds = 10)
        : base("PeakStoreStation", NewDirectory(), address, server, device, totalSeconds.ToString())
    {
        try
        {
            WaitForLog("station " + server);
        }
        catch
        {
            Dispose();
            throw;
        }
    }

    public string Log
    {
        get
        {
            lock (_log)
            {
                while (Output.TryTake(out var line))
                    _log.Add(line);
                return string.Join("\n", _log);
            }
        }
    }

    public int Calls => Log.Split('\n').Length;

    public void WaitForLog(string text, int seconds = 15)
    {
        var until = DateTime.Now.AddSeconds(seconds);
        while (!Log.Contains(text) && DateTime.Now < until)
            Thread.Sleep(100);
        Assert.True(Log.Contains(text), $"the station never logged \"{text}\":\n{Log}");
    }
}
