/*
 * Constructs a Loading form, checks that a visible SplashForm named Demo appeared meanwhile, that
 * splashes then close, and that the title is Loading.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Application_HUB;
using SplashScreen;
using Xunit;

public class LoadingTest
{
    static SplashForm[] Splashes() => Application.OpenForms.OfType<SplashForm>().ToArray();

    [Fact]
    public void SplashShowsWhileLoadingThenCloses()
    {
        bool seen = false;
        var loaded = new ManualResetEvent(false);
        // Polls every 50 ms until construction ends, ignoring any exception thrown while reading
        // open forms.
        var watcher = new Thread(() =>
        {
            while (!loaded.WaitOne(50))
                try { seen |= Splashes().Any(f => f.Visible && f.AppName == "Demo"); } catch { }
        });
        watcher.Start();
        var form = new Loading();
        loaded.Set();
        watcher.Join();
        Assert.True(seen);
        // Allows up to 100 waits of 50 ms, about five seconds, for closing.
        for (int i = 0; i < 100 && Splashes().Any(); i++)
            Thread.Sleep(50);
        Assert.Empty(Splashes());
        Assert.Equal("Loading", form.Text);
    }
}
