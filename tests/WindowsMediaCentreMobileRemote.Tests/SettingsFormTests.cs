/*
 * Checks that SettingsForm's Save writes config.txt in the order a new form reads it back, and
 * that Cancel leaves the file alone. SettingsForm reads and writes config.txt relative to the
 * current directory, so the test moves into a fresh temporary folder first, away from any existing
 * config. A first form saves an address with haptic and touch d-pad on. A second form shows what
 * was saved, and clearing its address before Cancel must not change the file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using WindowsMediaCentreMobileRemote;
using Xunit;

namespace WindowsMediaCentreMobileRemote.Tests
{
    public class SettingsFormTests
    {
        [Fact]
        public void SaveWritesConfigThatANewSettingsFormShowsAndCancelKeeps()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string previous = Environment.CurrentDirectory;
            Environment.CurrentDirectory = folder;
            try
            {
                SettingsForm settings = new SettingsForm();
                settings.Show();
                ((TextBox)RemoteTests.Get(settings, "addressBox")).Text = "127.0.0.1";
                ((CheckBox)RemoteTests.Get(settings, "hapticCheck")).Checked = true;
                ((CheckBox)RemoteTests.Get(settings, "touchDpadCheck")).Checked = true;
                ((MenuItem)RemoteTests.Get(settings, "menuItem1")).PerformClick();
                // The unchecked autoconnect box is written as AUTOCONN=False, not left out, so
                // each setting keeps its own line.
                string[] saved = { "127.0.0.1", "HAPTIC=True", "AUTOCONN=False", "GESTURE=True" };
                Assert.Equal(saved, File.ReadAllLines("config.txt"));
                // Save closes the form, and a shown form that is closed is disposed.
                Assert.True(settings.IsDisposed);

                SettingsForm reopened = new SettingsForm();
                // Show raises Load, which fills the controls from the saved file.
                reopened.Show();
                Assert.Equal("127.0.0.1", ((TextBox)RemoteTests.Get(reopened, "addressBox")).Text);
                Assert.True(((CheckBox)RemoteTests.Get(reopened, "hapticCheck")).Checked);
                Assert.False(((CheckBox)RemoteTests.Get(reopened, "autoconnectCheck")).Checked);
                Assert.True(((CheckBox)RemoteTests.Get(reopened, "touchDpadCheck")).Checked);

                ((TextBox)RemoteTests.Get(reopened, "addressBox")).Text = "";
                ((MenuItem)RemoteTests.Get(reopened, "menuItem2")).PerformClick();
                Assert.True(reopened.IsDisposed);
                Assert.Equal(saved, File.ReadAllLines("config.txt"));
            }
            finally
            {
                // Switched back first, so later tests run in the old directory and the folder is
                // no longer current when it is deleted.
                Environment.CurrentDirectory = previous;
                Directory.Delete(folder, true);
            }
        }
    }
}
