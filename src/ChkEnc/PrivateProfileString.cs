/*
 * Reads and writes single values in INI text files by loading every line into a list, finding the
 * key with FindKey and, for writes, rewriting the whole file. FindKey both locates the key line
 * and reports where its section ends, so PutIni can replace, insert or append in one pass. Section
 * and key names are trimmed and matched without regard to case, and files are read and written
 * with Encoding.Default.
 */
namespace ChkEnc
{
	/// <summary>
	/// INIファイルの読み書き。[セクション]行とキー=値行、名前の大文字・小文字は区別しない
	/// </summary>
	internal static class PrivateProfileString
	{
		/// <summary>
		/// INIファイルから値を取得。ファイル、セクション、キーがない場合は既定値
		/// </summary>
		public static string GetIni(string section, string key, string defaultValue, string path)
		{
			System.Collections.Generic.List<string> lines;
			int keyLine;
			int sectionEnd;

			if (!System.IO.File.Exists(path))
			{
				return defaultValue;
			}
			lines = new System.Collections.Generic.List<string>(System.IO.File.ReadAllLines(path, System.Text.Encoding.Default));
			keyLine = FindKey(lines, section, key, out sectionEnd);
			if (keyLine < 0)
			{
				return defaultValue;
			}
			// Everything after the first '=' is the value, trimmed, so " Top = 100 " gives "100"
			// and a value may itself contain '='.
			return lines[keyLine].Substring(lines[keyLine].IndexOf('=') + 1).Trim();
		}

		/// <summary>
		/// INIファイルへ値を書き込み。ほかの行はそのまま残す
		/// </summary>
		public static void PutIni(string section, string key, string value, string path)
		{
			System.Collections.Generic.List<string> lines;
			int keyLine;
			int sectionEnd;

			lines = new System.Collections.Generic.List<string>();
			if (System.IO.File.Exists(path))
			{
				lines.AddRange(System.IO.File.ReadAllLines(path, System.Text.Encoding.Default));
			}
			keyLine = FindKey(lines, section, key, out sectionEnd);
			if (keyLine >= 0)
			{
				//キーの値を置き換え
				lines[keyLine] = key + "=" + value;
			}
			else if (sectionEnd >= 0)
			{
				//セクションの最後にキーを追加
				lines.Insert(sectionEnd, key + "=" + value);
			}
			else
			{
				//セクションとキーを追加
				lines.Add("[" + section + "]");
				// With no such section, the new section goes at the end of the file; a missing
				// file becomes a file with just these two lines.
				lines.Add(key + "=" + value);
			}
			// All lines are written back, so lines other than the touched one keep their text and
			// order.
			System.IO.File.WriteAllLines(path, lines, System.Text.Encoding.Default);
		}

		/// <summary>
		/// キー行の検索。見つからない場合は-1。sectionEndはセクションの最後の行の次(セクションがない場合は-1)
		/// </summary>
		private static int FindKey(System.Collections.Generic.List<string> lines, string section, string key, out int sectionEnd)
		{
			int i;
			int pos;
			string line;
			bool inSection;

			sectionEnd = -1;
			inSection = false;
			for (i = 0; i <= lines.Count - 1; i++)
			{
				line = lines[i].Trim();
				pos = line.IndexOf(']');
				// A line is a header only if it starts with '[' and has a ']' after it; text after
				// the ']' is ignored.
				if (line.StartsWith("[") && pos > 0)
				{
					//[セクション]行
					inSection = string.Compare(line.Substring(1, pos - 1).Trim(), section, true) == 0;
					if (inSection)
					{
						// For an empty section this puts a new key directly under its header.
						sectionEnd = i + 1;
					}
				}
				else if (inSection && line.Length > 0)
				{
					// Blank lines don't move sectionEnd, so a new key goes right after the
					// section's last non-blank line, before any trailing blank lines.
					sectionEnd = i + 1;
					//キー=値行
					pos = line.IndexOf('=');
					// pos > 0 skips lines with no '=' or starting with '='; the first matching key
					// wins.
					if (pos > 0 && string.Compare(line.Substring(0, pos).Trim(), key, true) == 0)
					{
						return i;
					}
				}
			}
			return -1;
		}
	}
}
