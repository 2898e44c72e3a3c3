using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

// Mono's Windows Forms is not made for several threads, and the tests share one ini file.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ChkEnc.Tests
{
    /// <summary>The program's main form, shown, with its own events raised as a user's actions raise them.</summary>
    internal static class User
    {
        public const string StatusInit = "テキスト・ファイルをドラッグ&&ドロップしてください。 [F1]バージョン情報";

        public static frmChkEnc Open()
        {
            var form = new frmChkEnc();
            form.Show();
            return form;
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        public static DragDropEffects Drag(this frmChkEnc form, IDataObject data)
        {
            var e = new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            Raise(form, "OnDragEnter", e);
            return e.Effect;
        }

        public static void Drop(this frmChkEnc form, params string[] files)
        {
            Raise(form, "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        public static void Press(this frmChkEnc form, Keys key)
        {
            Raise(form, "OnKeyDown", new KeyEventArgs(key));
        }

        public static string[] Items(this ListBox list)
        {
            var items = new string[list.Items.Count];
            list.Items.CopyTo(items, 0);
            return items;
        }
    }

    /// <summary>Each test starts without the program's ini file and with an empty folder of its own.</summary>
    public abstract class FormTest : IDisposable
    {
        // The folder above LocalUserAppDataPath, where the program keeps ChkEnc.ini.
        protected readonly string IniPath = Path.Combine(Path.GetDirectoryName(Application.LocalUserAppDataPath), "ChkEnc.ini");
        protected readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        protected FormTest()
        {
            File.Delete(IniPath);
        }

        protected string Write(string name, byte[] bytes)
        {
            string path = Path.Combine(Dir, name);
            File.WriteAllBytes(path, bytes);
            return path;
        }

        public void Dispose()
        {
            File.Delete(IniPath);
            Directory.Delete(Dir, true);
        }
    }
}
