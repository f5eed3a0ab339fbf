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
        bool seen = false, loaded = false;
        var watcher = new Thread(() =>
        {
            while (!loaded)
            {
                try { seen |= Splashes().Any(f => f.Visible && f.AppName == "Demo"); } catch { }
                Thread.Sleep(50);
            }
        });
        watcher.Start();
        var form = new Loading();
        loaded = true;
        watcher.Join();
        Assert.True(seen);
        for (int i = 0; i < 100 && Splashes().Any(); i++)
            Thread.Sleep(50);
        Assert.Empty(Splashes());
        Assert.Equal("Loading", form.Text);
    }
}
