using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading;
using KilliTLuncher;
using Xunit;

public class LauncherTests : IDisposable
{
    private readonly string folder;

    public LauncherTests()
    {
        folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        Directory.SetCurrentDirectory(folder);
    }

    public void Dispose()
    {
        foreach (var process in Process.GetProcessesByName("xclock"))
            process.Kill();
        Directory.SetCurrentDirectory(Path.GetTempPath());
        Directory.Delete(folder, true);
    }

    [Fact]
    public void LaunchesTheMappedApplicationWhenItIsNotRunning()
    {
        File.WriteAllText("Mapped_Location.txt", "xclock");

        var launcher = new Kill_it_Luncher();

        Assert.Single(Process.GetProcessesByName("xclock"));
        Assert.True(launcher.IsDisposed);
    }

    [Fact]
    public void KillsTheMappedApplicationWithoutStartingItAgain()
    {
        var xclock = Process.Start("xclock");
        File.WriteAllText("Mapped_Location.txt", "xclock");

        var launcher = new Kill_it_Luncher();

        Assert.True(xclock.WaitForExit(5000));
        Thread.Sleep(2000);
        Assert.Empty(Process.GetProcessesByName("xclock"));
        Assert.True(launcher.IsDisposed);
    }

    [Fact]
    public void FirstRunWritesTheInstructions()
    {
        Assert.Throws<Win32Exception>(() => new Kill_it_Luncher());

        Assert.StartsWith("Select all these text, delete and then type in an Application name",
            File.ReadAllText("Mapped_Location.txt"));
    }
}
