using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JSSearch.Tests
{
    public class MenuTests
    {
        [Fact]
        public void VersionDialogShowsNameAndVersionAndOkClosesIt()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                string name = null, version = null;
                MainFormDriver.WhileModal(() => app.Get<ToolStripMenuItem>("バージョン情報AToolStripMenuItem").PerformClick(), dialog =>
                {
                    Assert.Equal("バージョン情報", dialog.Text);
                    name = ((Label)MainFormDriver.Private(dialog, "labName")).Text;
                    version = ((Label)MainFormDriver.Private(dialog, "labVersion")).Text;
                    ((Button)MainFormDriver.Private(dialog, "btnOK")).PerformClick();
                });
                Assert.Equal(app.Form.Text, name);
                Assert.Equal("バージョン 1.0.0.0", version);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is VersionForm);
            }
        }

        [Fact]
        public void TheManualTheMenuOpensShipsBesideTheProgramAndExitCloses()
        {
            string manual = Path.Combine(Application.StartupPath, "Manual.pdf");
            Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(manual), 0, 4));

            using (MainFormDriver app = new MainFormDriver())
            {
                app.Get<ToolStripMenuItem>("終了XToolStripMenuItem").PerformClick();
                Application.DoEvents();
                Assert.True(app.Form.IsDisposed);
            }
        }
    }
}
