/*
 * Each test sets up options, either in RefreshOptions' statics or in a written options file, then
 * starts the main window and, if needed, opens and auto-closes the options dialog. It then checks
 * the file and the statics of both classes.
 */
namespace CodeWatcher1._0.Tests
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Each test runs in a fresh folder, where Mono keeps C:\CodeWatcher\CodeWatcher as a file of
    /// that literal name.
    /// </summary>
    public class CodeWatcherTests : IDisposable
    {
        private const string optionsfile = @"C:\CodeWatcher\CodeWatcher";
        /// <summary>
        /// A fresh random folder under the temp path, so each test starts with no options file.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string before = Environment.CurrentDirectory;
        private CodeWatcher main;

        public CodeWatcherTests()
        {
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            // Statics outlive a test instance, so RefreshOptions is reset before each test.
            RefreshOptions.usecolor = RefreshOptions.usetime = false;
            RefreshOptions.high = RefreshOptions.medium = RefreshOptions.low = false;
            RefreshOptions.timertime = 0;
        }

        public void Dispose()
        {
            main.Close();
            Environment.CurrentDirectory = before;
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Shows the main window, so it loads as at a real start, and with openoptions clicks its
        /// Refresh Options button; a timer then closes the newest form, each MessageBox before the
        /// dialog that showed it.
        /// </summary>
        private void start(bool openoptions)
        {
            main = new CodeWatcher();
            main.Show();
            if (openoptions == true)
            {
                // A Windows Forms timer ticks on the UI thread, so it still fires while ShowDialog
                // runs its modal loop inside PerformClick.
                Timer timer = new Timer();
                timer.Interval = 200;
                timer.Tick += delegate
                {
                    // The last open form is the topmost one, either the dialog or a MessageBox it
                    // showed.
                    Form top = Application.OpenForms[Application.OpenForms.Count - 1];
                    if (top != main)
                    {
                        // The close is queued, so it runs after this tick handler returns.
                        top.BeginInvoke(new Action(top.Close));
                    }
                };
                timer.Start();
                ((Button)main.Controls["refreshoptions"]).PerformClick();
                // PerformClick returns only once the dialog has closed, so the timer is stopped
                // only then.
                timer.Stop();
            }
        }

        [Fact]
        public void ClosingTheDialogSavesTheOptionsAndHandsThemToTheMainWindow()
        {
            // The dialog is expected to start from these values and hand them back when it closes.
            RefreshOptions.usecolor = true;
            RefreshOptions.usetime = true;
            RefreshOptions.timertime = 45;
            RefreshOptions.medium = true;

            // In the fresh folder there is no options file, so Load returns early, and
            // CodeWatcher's values can only come from the dialog closing.
            start(true);

            Assert.Equal(new[] { "Color", "auto", "45", "medium" }, File.ReadAllLines(optionsfile));
            Assert.True(CodeWatcher.usecolor);
            // 45 seconds times 1000 gives 45000.
            Assert.Equal(45000m, CodeWatcher.timertime);
            Assert.True(CodeWatcher.omedium);
            Assert.False(CodeWatcher.ohigh || CodeWatcher.olow);
        }

        [Fact]
        public void StartReadsTheSavedOptionsBack()
        {
            File.WriteAllLines(optionsfile, new[] { "Color", "auto", "60", "low" });

            start(false);

            Assert.True(RefreshOptions.usecolor && RefreshOptions.usetime && RefreshOptions.low);
            Assert.False(RefreshOptions.high || RefreshOptions.medium);
            Assert.Equal(60m, RefreshOptions.timertime);
            Assert.True(CodeWatcher.usecolor && CodeWatcher.olow);
            Assert.False(CodeWatcher.ohigh || CodeWatcher.omedium);
            // The 60 from the file, times 1000.
            Assert.Equal(60000m, CodeWatcher.timertime);
        }

        [Fact]
        public void StartReadsAFileWithoutAutoOrResolution()
        {
            // Neither line matches, so there is no time line and no mode line, and the mode
            // ReadLine returns null.
            File.WriteAllLines(optionsfile, new[] { "!Color", "!auto" });
            // These start as true, so the asserts show that Load overwrites them.
            RefreshOptions.usecolor = RefreshOptions.usetime = RefreshOptions.high = true;

            start(false);

            Assert.False(RefreshOptions.usecolor || RefreshOptions.usetime);
            Assert.False(RefreshOptions.high || RefreshOptions.medium || RefreshOptions.low);
            Assert.False(CodeWatcher.usecolor || CodeWatcher.ohigh || CodeWatcher.omedium || CodeWatcher.olow);
        }

        [Fact]
        public void SecondsOutOfRangeLeaveTheDialogUsable()
        {
            File.WriteAllLines(optionsfile, new[] { "Color", "auto", "5", "high" });

            start(true);

            // The test expects the loaded 5 to come back from the dialog as 30, saved as 30 and
            // handed on as 30000.
            Assert.Equal(new[] { "Color", "auto", "30", "high" }, File.ReadAllLines(optionsfile));
            Assert.Equal(30000m, CodeWatcher.timertime);
        }
    }
}
