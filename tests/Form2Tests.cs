/*
 * Tests Form2 by opening it as a real window, driving its controls, and then checking both the
 * controls and the shared MySettings instance. The static constructor points the settings store at
 * a temporary folder. Each test's constructor deletes that folder and reloads, so every test
 * starts from the defaults. ClickClosingOthers closes the dialogs a button opens, so a click that
 * shows a modal window can return.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ResearcHelper.My;
using Xunit;

namespace ResearcHelper.Tests
{
    /// <summary>
    /// The dialog's jobs, driven from outside, with the settings kept in a folder this run makes.
    /// </summary>
    public class Form2Tests
    {
        static readonly string SettingsFolder = Path.Combine(Path.GetTempPath(), "ResearcHelper.Tests");

        static Form2Tests()
        {
            // Mono keeps user settings under XDG_DATA_HOME; it is read when the settings are first used.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", SettingsFolder);
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test and drops
        /// whatever an earlier test saved.
        /// </summary>
        public Form2Tests()
        {
            if (Directory.Exists(SettingsFolder))
                Directory.Delete(SettingsFolder, true);
            // The shared instance still holds earlier tests' values in memory, so deleting the
            // folder alone is not enough.
            Settings.Reload();
        }

        static MySettings Settings => MySettingsProperty.Settings;

        static Form2 Open()
        {
            var form = new Form2();
            form.Show();
            return form;
        }

        // Clicks the button while a timer closes every other window that opens, and returns their titles.
        static List<string> ClickClosingOthers(Form2 form, Button button)
        {
            var seen = new List<string>();
            // The ticks keep firing inside a modal dialog's own message loop, which is what lets
            // PerformClick return; the timer is disposed once the click has returned.
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    // ToList copies the open forms first, because closing one changes
                    // Application.OpenForms while it is being walked.
                    foreach (Form other in Application.OpenForms.Cast<Form>().ToList())
                        if (other != form)
                        {
                            seen.Add(other.Text);
                            other.Close();
                        }
                };
                timer.Start();
                button.PerformClick();
            }
            return seen;
        }

        [Fact]
        public void FirstStartShowsTheDefaults()
        {
            using (var form = Open())
            {
                Assert.Equal("Settings..", form.Text);
                Assert.True(form.CheckBox1.Checked && form.CheckBox2.Checked && form.CheckBox3.Checked && form.CheckBox4.Checked);
                Assert.True(form.RadioButton1.Checked);
                Assert.False(form.RadioButton2.Checked);
                Assert.Equal("ctrl+shift+s", form.ComboBox1.Text);
                Assert.Equal("", form.TextBox2.Text);
            }
        }

        [Fact]
        public void OkSavesEveryValueAndEnds()
        {
            var form = Open();
            form.CheckBox2.Checked = false;
            form.RadioButton2.Checked = true;
            form.TextBox2.Text = "/data/sites.xml";

            var seen = ClickClosingOthers(form, form.Button2);

            // Exactly one other window opened, and OK also closed and disposed the form itself.
            Assert.Equal(new[] { "Information" }, seen);
            Assert.True(form.IsDisposed);
            Settings.Reload(); // as a new start: reread what was saved
            using (var next = Open())
            {
                Assert.False(next.CheckBox2.Checked);
                Assert.True(next.RadioButton2.Checked);
                Assert.False(next.RadioButton1.Checked);
                Assert.Equal("/data/sites.xml", next.TextBox2.Text);
                // Left untouched: still saved as they were.
                Assert.True(next.CheckBox1.Checked && next.CheckBox3.Checked && next.CheckBox4.Checked);
                Assert.Equal("ctrl+shift+s", next.ComboBox1.Text);
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void CancelOrCloseThrowsEditsAway(bool cancel)
        {
            // Stored and held in memory before the form opens, so ctrl+g is the value the form
            // starts from.
            Settings.Keysname = "ctrl+g";
            Settings.Save();
            var form = Open();
            form.ComboBox1.Text = "ctrl+f";
            form.CheckBox1.Checked = false;
            // An edit reaches the shared settings at once, before any button is pressed.
            Assert.Equal("ctrl+f", Settings.Keysname);

            if (cancel)
                form.Button1.PerformClick();
            else
                form.Close();

            Assert.True(form.IsDisposed);
            // Cancelling or closing puts the in-memory values back, including keys, which was
            // unchecked on the form.
            Assert.Equal("ctrl+g", Settings.Keysname);
            Assert.True(Settings.keys);
            // Rereading the store shows that ctrl+f was never saved.
            Settings.Reload();
            Assert.Equal("ctrl+g", Settings.Keysname);
        }

        [Fact]
        public void BrowsePutsTheChosenFileInTheField()
        {
            using (var form = Open())
            {
                form.TextBox2.Text = "/old/sites.xml";
                var seen = ClickClosingOthers(form, form.Button3);
                Assert.Contains("Select the sites.xml file", seen);
                Assert.Equal("/old/sites.xml", form.TextBox2.Text);

                // The timer closed the file dialog without a choice, so the field kept its old
                // text; invoking OnFileOk through reflection acts as if the user had accepted this
                // file.
                form.OpenSites.FileName = "/new/sites.xml";
                typeof(FileDialog).GetMethod("OnFileOk", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form.OpenSites, new object[] { new CancelEventArgs() });

                Assert.Equal("/new/sites.xml", form.TextBox2.Text);
                // Accepting a file also writes it to Sitespath, with no Save called here.
                Assert.Equal("/new/sites.xml", Settings.Sitespath);
            }
        }
    }
}
