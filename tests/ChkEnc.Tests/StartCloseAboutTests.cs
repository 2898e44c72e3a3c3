/*
 * Checks start-up and shutdown against the INI file at IniPath, the INI helper itself, and the
 * About dialog opened with F1. Start-up must restore position, size, target encoding and the
 * check-only flag from section ChkEnc, keep defaults for unusable values and bring the window back
 * inside the primary screen's working area. Closing must write these values back.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ChkEnc.Tests
{
    public class StartCloseAboutTests : FormTest
    {
        [Fact]
        public void StartRestoresTheIniAndShowsTheStartValues()
        {
            File.WriteAllText(IniPath, "[ChkEnc]\r\nTop=100\r\nLeft=120\r\nWidth=700\r\nHeight=650\r\nENCODE=1\r\nCHECKONLY=1\r\n");
            using (var form = User.Open())
            {
                Assert.Equal(new[] { 100, 120, 700, 650 }, new[] { form.Top, form.Left, form.Width, form.Height });
                // ENCODE=1 selects UTF-8 and CHECKONLY=1 ticks check-only; without an INI, SJIS
                // and unchecked are the defaults.
                Assert.True(form.rbtUTF8.Checked);
                Assert.True(form.chkCheckOnly.Checked);
                Assert.Equal(User.StatusInit, form.sbrStatus.Text);
                Assert.Equal(new[] { "0", "0", "0" }, new[] { form.sbrInput.Text, form.sbrWaiting.Text, form.sbrConverted.Text });
            }
        }

        [Fact]
        public void StartWithoutUsableValuesKeepsTheDefaultsAndPullsTheWindowOnScreen()
        {
            System.Drawing.Size designerSize;
            using (var form = User.Open())
            {
                Assert.True(form.rbtSJIS.Checked);
                Assert.False(form.chkCheckOnly.Checked);
                designerSize = form.Size;
            }
            File.WriteAllText(IniPath, "[ChkEnc]\r\nTop=100\r\nLeft=120\r\nWidth=abc\r\nHeight=650\r\n");
            using (var form = User.Open())
            {
                // A non-numeric Width keeps the whole designer size, so Height=650 is not applied
                // either.
                Assert.Equal(designerSize, form.Size);
            }
            File.WriteAllText(IniPath, "[ChkEnc]\r\nTop=99999\r\nLeft=99999\r\nWidth=700\r\nHeight=650\r\n");
            using (var form = User.Open())
            {
                var area = Screen.PrimaryScreen.WorkingArea;
                // Off-screen positions are pulled back so the bottom-right corner meets the
                // working area's: with a bottom of 1040, Top becomes 1040 - 650 = 390.
                Assert.Equal(area.Bottom - 650, form.Top);
                Assert.Equal(area.Right - 700, form.Left);
            }
        }

        [Fact]
        public void CloseWritesTheValuesToTheIni()
        {
            var form = User.Open();
            form.Top = 110;
            form.Left = 130;
            form.rbtUTF8.Checked = true;
            form.chkCheckOnly.Checked = true;
            int width = form.Width;
            // No using block here: Close itself must write the INI.
            form.Close();

            Assert.Equal("110", PrivateProfileString.GetIni("ChkEnc", "Top", "", IniPath));
            Assert.Equal("130", PrivateProfileString.GetIni("ChkEnc", "Left", "", IniPath));
            // Width was not changed, so the saved value must equal the width read before closing.
            Assert.Equal(width.ToString(), PrivateProfileString.GetIni("ChkEnc", "Width", "", IniPath));
            Assert.Equal("1", PrivateProfileString.GetIni("ChkEnc", "ENCODE", "", IniPath));
            Assert.Equal("1", PrivateProfileString.GetIni("ChkEnc", "CHECKONLY", "", IniPath));
        }

        [Fact]
        public void IniRules()
        {
            string path = Path.Combine(Dir, "rules.ini");
            Assert.Equal("default", PrivateProfileString.GetIni("App", "Key", "default", path));

            PrivateProfileString.PutIni("App", "Key", "1", path);
            PrivateProfileString.PutIni("Other", "Key", "2", path);
            // The file is now [App] Key=1, [Other] Key=2; Second is inserted right after Key=1,
            // inside App, not at the end.
            PrivateProfileString.PutIni("App", "Second", "3", path);
            Assert.Equal("1", PrivateProfileString.GetIni("app", "KEY", "", path));
            Assert.Equal("default", PrivateProfileString.GetIni("App", "Missing", "default", path));

            // The key matches without regard to case, and the line is rewritten with the key as
            // passed ("key"), while the header stays "[App]".
            PrivateProfileString.PutIni("APP", "key", "4", path);
            Assert.Equal(new[] { "[App]", "key=4", "Second=3", "[Other]", "Key=2" }, File.ReadAllLines(path));
        }

        [Fact]
        public void F1OpensTheAboutDialogWithItsImagesAndVersion()
        {
            string version = null;
            bool images = false;
            using (var form = User.Open())
            using (var timer = new Timer { Interval = 200 })
            {
                // The timer ticks on the UI thread while the dialog is open; it reads the dialog
                // once, then clicks OK so the dialog closes and Press returns.
                timer.Tick += (s, e) =>
                {
                    var about = Application.OpenForms.OfType<frmAbout>().FirstOrDefault();
                    if (about == null) return;
                    timer.Stop();
                    version = about.LabelVersion.Text;
                    images = about.LogoPictureBox.Image != null && about.pbxIcon.Image != null;
                    about.OKButton.PerformClick();
                };
                timer.Start();
                form.Press(Keys.F1);
            }
            // The label shows the assembly version after "バージョン ".
            Assert.Equal("バージョン 1.0.7619.20672", version);
            Assert.True(images);
        }
    }
}
