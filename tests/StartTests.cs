/*
 * Checks that showing fmMain, which raises Load, leaves exactly one MDI child: an fmClient whose
 * Home is the window and whose session lists only that client.
 */
using System.Windows.Forms;
using TELNOLOR;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
    [Fact]
    public void MainWindowOpensOneClientWindowForANewSession()
    {
        using (fmMain main = new fmMain())
        {
            main.Show();

            fmClient client = Assert.IsType<fmClient>(Assert.Single(main.MdiChildren));
            Assert.Same(main, client.Home);
            Assert.Same(client, Assert.Single(client.session._clients));
        }
    }
}
