/*
 * Checks the help and file menu items of the main window: the version dialog's texts and closing,
 * opening Manual.pdf through xdg-open, and exiting. The manual test puts a shell script named
 * xdg-open first on PATH. The script records each path it is handed, then is rewritten to fail, so
 * the program's error message can be read. PATH is restored afterwards.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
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
                // WhileModal clicks the menu item, then reads the dialog's labels and presses OK
                // while the dialog is open.
                MainFormDriver.WhileModal(() => app.Get<ToolStripMenuItem>("バージョン情報AToolStripMenuItem").PerformClick(), dialog =>
                {
                    Assert.Equal("バージョン情報", dialog.Text);
                    name = ((Label)MainFormDriver.Private(dialog, "labName")).Text;
                    version = ((Label)MainFormDriver.Private(dialog, "labVersion")).Text;
                    ((Button)MainFormDriver.Private(dialog, "btnOK")).PerformClick();
                });
                // The name label repeats the main window's title.
                Assert.Equal(app.Form.Text, name);
                Assert.Equal("バージョン 1.0.0.0", version);
                // OK closed the dialog, so no VersionForm is left open.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is VersionForm);
            }
        }

        [Fact]
        public void TheMenuAndTheLabelOpenTheManualBesideTheProgramAndExitCloses()
        {
            string manual = Path.Combine(Application.StartupPath, "Manual.pdf");
            // The manual beside the program must start with the four bytes %PDF.
            Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(manual), 0, 4));

            // an xdg-open first on PATH writes down each path it is handed
            string bin = Path.Combine(Path.GetTempPath(), "jssearch-xdg");
            // The stub appends its first argument to this file, one line per call.
            string opened = Path.Combine(bin, "opened");
            Directory.CreateDirectory(bin);
            File.Delete(opened);
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> \"" + opened + "\"\n");
            // chmod makes the stub executable; waiting for it keeps the program from launching a
            // file not yet marked runnable.
            using (Process chmod = Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")))
                chmod.WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Prepending puts the stub ahead of any other xdg-open on the path.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                using (MainFormDriver app = new MainFormDriver())
                {
                    app.Get<ToolStripMenuItem>("電子マニュアルHToolStripMenuItem").PerformClick();
                    app.Press("labViewManual");
                    // The opener runs as a separate process, so this polls up to 50 × 100 ms = 5 s
                    // until both calls are recorded.
                    for (int i = 0; i < 50 && (!File.Exists(opened) || File.ReadAllLines(opened).Length < 2); i++)
                        Thread.Sleep(100);
                    // The menu item and the label both hand over the full path of Manual.pdf.
                    Assert.Equal(new[] { manual, manual }, File.ReadAllLines(opened));

                    // an xdg-open that finds no viewer ends with a status other than 0
                    File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\nexit 3\n");
                    string message = null;
                    // The action pumps events while it waits, so the failure can be reported and
                    // WhileModal's timer can fire; it stops once the message is read or after 5 s.
                    MainFormDriver.WhileModal(() =>
                    {
                        app.Press("labViewManual");
                        for (int i = 0; i < 50 && message == null; i++)
                        {
                            Thread.Sleep(100);
                            Application.DoEvents();
                        }
                    }, box =>
                    {
                        message = (string)MainFormDriver.Private(box, "msgbox_text");
                        box.Close();
                    });
                    Assert.StartsWith("電子マニュアルを開けません。", message);

                    // Exit disposes the main window.
                    app.Get<ToolStripMenuItem>("終了XToolStripMenuItem").PerformClick();
                    Application.DoEvents();
                    Assert.True(app.Form.IsDisposed);
                }
            }
            finally
            {
                // Restores PATH even when an assert fails, so later tests find the usual programs.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
