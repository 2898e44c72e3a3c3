/*
 * Checks the copy and open-folder buttons under the two lists. Copy must place every entry of its
 * list, tag included, on the clipboard with CRLF after each. Open-folder must need a selected row
 * and then start EXPLORER.EXE with a /select argument; the test puts a shell script of that name
 * first on PATH that appends its arguments to a file, and restores PATH afterwards.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ChkEnc.Tests
{
    public class ListButtonTests : FormTest
    {
        private static readonly byte[] Ascii = Encoding.ASCII.GetBytes("plain text\r\n");
        private static readonly byte[] Utf8WithBom = { 0xEF, 0xBB, 0xBF, 0x61 };

        [Fact]
        public void CopyPutsEachEntryWithItsTagAndCrlfOnTheClipboard()
        {
            string a = Write("a.txt", Ascii);
            string b = Write("b.txt", Ascii);
            string c = Write("c.txt", Utf8WithBom);
            using (var form = User.Open())
            {
                form.chkCheckOnly.Checked = true;
                form.Drop(a, b, c);
                form.cmdCopyWaiting.PerformClick();
                // The last entry is followed by CRLF too.
                Assert.Equal(a + "[ASCII]\r\n" + b + "[ASCII]\r\n", Clipboard.GetText());
                form.cmdCopyConverted.PerformClick();
                Assert.Equal(c + "[UTF-8 WITH BOM]\r\n", Clipboard.GetText());
            }
        }

        [Fact]
        public void OpenFolderNeedsARowAndStartsExplorerWithThePathWithoutItsTag()
        {
            // A recording EXPLORER.EXE, first on PATH, writes a line for each start.
            string bin = Directory.CreateDirectory(Path.Combine(Dir, "bin")).FullName;
            string record = Path.Combine(bin, "starts");
            string explorer = Path.Combine(bin, "EXPLORER.EXE");
            // "$*" writes all arguments of one start as a single line.
            File.WriteAllText(explorer, "#!/bin/sh\necho \"$*\" >> '" + record + "'\n");
            Process.Start("chmod", "+x " + explorer).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // The ':' separator and chmod mean this test runs on a Unix-like host.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                string a = Write("a.txt", Ascii);
                string c = Write("c.txt", Utf8WithBom);
                using (var form = User.Open())
                {
                    form.cmdFolderWaiting.PerformClick();
                    // With an empty list the click leaves the status unchanged and starts nothing.
                    Assert.Equal(User.StatusInit, form.sbrStatus.Text);
                    form.chkCheckOnly.Checked = true;
                    form.Drop(a, c);
                    form.cmdFolderConverted.PerformClick();
                    // Rows without a selection give this message and no start.
                    Assert.Equal("行を選択してください。", form.sbrStatus.Text);
                    form.lstConverted.SelectedIndex = 0;
                    form.cmdFolderConverted.PerformClick();
                    Assert.Equal(User.StatusInit, form.sbrStatus.Text);
                }
                // The start runs in its own process, so wait up to 5 seconds for the record, then
                // 500 ms more so an extra start would show up as an extra line.
                for (int i = 0; i < 50 && !File.Exists(record); i++)
                {
                    Thread.Sleep(100);
                }
                Thread.Sleep(500);
                // One line only: the first two clicks started nothing, and the path arrives
                // without its "[UTF-8 WITH BOM]" tag.
                Assert.Equal(new[] { "/select," + c }, File.ReadAllLines(record));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
