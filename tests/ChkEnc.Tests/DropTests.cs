/*
 * Checks drag-and-drop on the main form: which drags it accepts, how dropped paths are sorted into
 * the waiting and converted lists with an encoding tag, what a conversion writes and when nothing
 * is written. Each test writes sample files into Dir, opens the form with User.Open, drops paths
 * and checks list items, status-bar counts and file bytes after the form is disposed. One Japanese
 * text is encoded in several code pages, so results can be compared byte for byte.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ChkEnc.Tests
{
    public class DropTests : FormTest
    {
        /// <summary>
        /// Expected files are built from this same string, so a conversion must keep every
        /// character and the CRLF line ends.
        /// </summary>
        private const string Text = "日本語のテキストです。\r\nこんにちは、世界。ひらがなとカタカナ。\r\n";

        private static byte[] Bytes(int codePage)
        {
            return Encoding.GetEncoding(codePage).GetBytes(Text);
        }

        private static byte[] WithBom(Encoding encoding)
        {
            // The preamble is the BOM of an encoding created with one, so the file starts with it
            // and then the text.
            return encoding.GetPreamble().Concat(encoding.GetBytes(Text)).ToArray();
        }

        [Fact]
        public void DragEnterAcceptsFilesOnly()
        {
            using (var form = User.Open())
            {
                // Only file-drop data is accepted, as Copy; plain text naming a file is refused.
                Assert.Equal(DragDropEffects.Copy, form.Drag(new DataObject(DataFormats.FileDrop, new[] { "a.txt" })));
                Assert.Equal(DragDropEffects.None, form.Drag(new DataObject(DataFormats.Text, "a.txt")));
            }
        }

        [Fact]
        public void DropConvertsToShiftJisAndKeepsTheOriginalAsBak()
        {
            string ascii = Write("ascii.txt", Encoding.ASCII.GetBytes("plain text\r\n"));
            string sjis = Write("sjis.txt", Bytes(932));
            string euc = Write("euc.txt", Bytes(51932));
            string folder = Directory.CreateDirectory(Path.Combine(Dir, "folder")).FullName;
            using (var form = User.Open())
            {
                form.Drop(folder, ascii, sjis, euc);
                // A folder is tagged [UNKNOWN] and left waiting, and ASCII counts as already fine
                // for the default SJIS target, so only the EUC file is converted.
                Assert.Equal(new[] { folder + "[UNKNOWN]", ascii + "[ASCII]", sjis + "[SJIS]" }, form.lstWaiting.Items());
                Assert.Equal(new[] { euc + "[EUC]" }, form.lstConverted.Items());
                // Counts are input, waiting and converted: 4 = 3 + 1.
                Assert.Equal(new[] { "4", "3", "1" }, new[] { form.sbrInput.Text, form.sbrWaiting.Text, form.sbrConverted.Text });
            }
            Assert.Equal(Bytes(932), File.ReadAllBytes(euc));
            // The backup keeps the original bytes next to the file, named by swapping the
            // extension for .bak.
            Assert.Equal(Bytes(51932), File.ReadAllBytes(Path.Combine(Dir, "euc.bak")));
            Assert.Equal(Bytes(932), File.ReadAllBytes(sjis));
        }

        [Fact]
        public void ConvertingAgainToUtf8WritesNoBomAndReplacesTheOldBak()
        {
            string file = Write("a.txt", Bytes(51932));
            using (var form = User.Open())
            {
                form.Drop(file);
                form.rbtUTF8.Checked = true;
                // The first drop turned the EUC file into SJIS; with UTF-8 chosen, this drop
                // converts it again, and the converted list shows only this drop's entry, so each
                // drop replaces the lists.
                form.Drop(file);
                Assert.Equal(new[] { file + "[SJIS]" }, form.lstConverted.Items());
                // Now the file is already in the target encoding, so it is only listed as waiting.
                form.Drop(file);
                Assert.Equal(new[] { file + "[UTF-8 WITHOUT BOM]" }, form.lstWaiting.Items());
            }
            Assert.Equal(new UTF8Encoding(false).GetBytes(Text), File.ReadAllBytes(file));
            // a.bak holds the second conversion's input, replacing the backup from the first drop.
            Assert.Equal(Bytes(932), File.ReadAllBytes(Path.Combine(Dir, "a.bak")));
        }

        [Fact]
        public void CheckOnlyTagsTheFilesAndChangesNone()
        {
            string sjis = Write("sjis.txt", Bytes(932));
            string euc = Write("euc.txt", Bytes(51932));
            using (var form = User.Open())
            {
                form.chkCheckOnly.Checked = true;
                form.Drop(sjis, euc);
                Assert.Equal(new[] { sjis + "[SJIS]" }, form.lstWaiting.Items());
                Assert.Equal(new[] { euc + "[EUC]" }, form.lstConverted.Items());
            }
            // Only the two inputs exist, so check-only writes no .bak; the sort is there because
            // GetFiles returns no set order.
            Assert.Equal(new[] { euc, sjis }, Directory.GetFiles(Dir).OrderBy(f => f));
            Assert.Equal(Bytes(51932), File.ReadAllBytes(euc));
        }

        [Fact]
        public void DetectionRules()
        {
            // Under the default SJIS target, every other detected encoding lands in the converted
            // list, even in check-only mode.
            var converted = new[]
            {
                Write("utf16be.txt", WithBom(new UnicodeEncoding(true, true))) + "[UTF-16 BE]",
                Write("utf16le.txt", WithBom(new UnicodeEncoding(false, true))) + "[UTF-16 LE]",
                Write("utf32le.txt", WithBom(new UTF32Encoding(false, true))) + "[UTF-32 LE]",
                Write("utf32be.txt", WithBom(new UTF32Encoding(true, true))) + "[UTF-32 BE]",
                Write("utf8bom.txt", WithBom(new UTF8Encoding(true))) + "[UTF-8 WITH BOM]",
                Write("jis.txt", Bytes(50220)) + "[JIS]",
                Write("euc.txt", Bytes(51932)) + "[EUC]",
                Write("utf8.txt", Bytes(65001)) + "[UTF-8 WITHOUT BOM]",
            };
            var waiting = new[]
            {
                Write("ascii.txt", Encoding.ASCII.GetBytes("plain text\r\n")) + "[ASCII]",
                Write("sjis.txt", Bytes(932)) + "[SJIS]",
                Write("binary.bin", new byte[] { 0x4D, 0x5A, 0x90, 0x00, 0x03 }) + "[UNKNOWN]",
            };
            using (var form = User.Open())
            {
                form.chkCheckOnly.Checked = true;
                // Tags are cut at the last '[' to get the plain paths; converted files are dropped
                // first and each list keeps drop order.
                form.Drop(converted.Concat(waiting).Select(f => f.Substring(0, f.LastIndexOf('['))).ToArray());
                Assert.Equal(waiting, form.lstWaiting.Items());
                Assert.Equal(converted, form.lstConverted.Items());
            }
        }
    }
}
