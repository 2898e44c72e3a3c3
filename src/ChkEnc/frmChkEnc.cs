/*
 * Detects the text encoding of files dropped onto the form and can re-encode them to Shift-JIS or
 * to UTF-8 without a BOM, keeping each original as a .bak file. A drop runs frmChkEnc_DragDrop,
 * which reads each file and asks DetectEncodingFromBOM, then GetCode, for one of the encoding-name
 * constants. Files that need converting go to ChangeEncode, which decodes the bytes and moves the
 * entry from the waiting list to the converted list. FORM_CONTROL disables the UI while this
 * synchronous loop runs. Window bounds, the target encoding and the check-only flag are read from
 * an ini file on Load and written back on FormClosing.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ChkEnc
{
	public partial class frmChkEnc
	{
		private const string STATUS_INIT = "テキスト・ファイルをドラッグ&&ドロップしてください。 [F1]バージョン情報";
		/// <summary>
		/// The encoding-name constants have three roles at once: they are what
		/// DetectEncodingFromBOM and GetCode return, the keys ChangeEncode branches on, and the
		/// text shown in the bracketed tags in both lists, so renaming one changes all three.
		/// </summary>
		private const string ENCODE_UTF_16_BE = "UTF-16 BE";
		private const string ENCODE_UTF_32_LE = "UTF-32 LE";
		private const string ENCODE_UTF_16_LE = "UTF-16 LE";
		private const string ENCODE_UTF_8_WITH_BOM = "UTF-8 WITH BOM";
		private const string ENCODE_UTF_32_BE = "UTF-32 BE";
		private const string ENCODE_RAW_UNICODE = "RAW UNICODE";
		private const string ENCODE_ASCII = "ASCII";
		private const string ENCODE_JIS = "JIS";
		private const string ENCODE_EUC = "EUC";
		private const string ENCODE_SJIS = "SJIS";
		private const string ENCODE_UTF_8_WITHOUT_BOM = "UTF-8 WITHOUT BOM";

        /// <summary>
        /// コンストラクタ
        /// </summary>
		public frmChkEnc()
		{
			// Form-level handlers are attached here; the designer's property setters also attach
			// DragDrop and DragEnter to the labels, list boxes and buttons, so a drop on any of
			// them reaches the same handler.
			DragEnter += frmChkEnc_DragEnter;
			Load += frmChkEnc_Load;
			DragDrop += frmChkEnc_DragDrop;
			KeyDown += frmChkEnc_KeyDown;
			FormClosing += frmChkEnc_FormClosing;
			InitializeComponent();
		}

        /// <summary>
        /// フォーム・イベント。キー押下
        /// </summary>
		private void frmChkEnc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			frmAbout objfrmAbout;
			// KeyPreview is set in the designer, so F1 is seen here even while a child control has
			// focus.
			switch (e.KeyCode)
			{
				case System.Windows.Forms.Keys.F1:
					objfrmAbout = new frmAbout();
					objfrmAbout.LogoPictureBox.Image = ChkEnc.My.Resources.Resources.egotadpLogo;
					objfrmAbout.pbxIcon.Image = ChkEnc.My.Resources.Resources._18206_H120;
					objfrmAbout.ShowDialog();
					// A form shown with ShowDialog is not disposed when it closes, so it is
					// disposed here.
					objfrmAbout.Dispose();
					break;
			}
		}

        /// <summary>
        /// フォーム・イベント。ロード
        /// </summary>
		private void frmChkEnc_Load(object sender, System.EventArgs e)
		{
            //アイコン
			Icon = My.Resources.Resources._18206_H120_2;
            //ステータス行
			sbrStatus.Text = STATUS_INIT;
            //ファイル数
			sbrInput.Text = "0";
			sbrWaiting.Text = "0";
			sbrConverted.Text = "0";

            //ウィンドウサイズ
            System.Drawing.Rectangle workingArea;
            int top;
            int left;
            int width;
            int height;
            top = 0;
            left = 0;
            width = 0;
            height = 0;
            workingArea = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
            string strHeight;
            string strWidth;
            // The ini file sits one folder above the per-user application data path and is named
            // after the product; every read and write in this class uses that path and a section
            // named after the product.
            string strTop = PrivateProfileString.GetIni(ProductName, "Top", string.Empty, System.Windows.Forms.Application.LocalUserAppDataPath + "\\..\\" + ProductName + ".ini");
            string strLeft = PrivateProfileString.GetIni(ProductName, "Left", string.Empty, System.Windows.Forms.Application.LocalUserAppDataPath + "\\..\\" + ProductName + ".ini");
            strWidth = PrivateProfileString.GetIni(ProductName, "Width", string.Empty, System.Windows.Forms.Application.LocalUserAppDataPath + "\\..\\" + ProductName + ".ini");
            strHeight = PrivateProfileString.GetIni(ProductName, "Height", string.Empty, System.Windows.Forms.Application.LocalUserAppDataPath + "\\..\\" + ProductName + ".ini");
            // Versioned.IsNumeric is false for the empty default returned for an absent key, so a
            // missing or non-numeric value leaves all four at zero.
            if (Versioned.IsNumeric(strTop) & Versioned.IsNumeric(strLeft) & Versioned.IsNumeric(strWidth) & Versioned.IsNumeric(strHeight))
            {
                top = Conversions.ToInteger(strTop);
                left = Conversions.ToInteger(strLeft);
                width = Conversions.ToInteger(strWidth);
                height = Conversions.ToInteger(strHeight);
            }
            // Bounds are restored only when all four values are greater than zero; otherwise the
            // designer's position and size stay.
            if (top > 0 & left > 0 & width > 0 & height > 0)
            {
                Top = top;
                Left = left;
                Width = width;
                Height = height;
                if (Top < workingArea.Top)
                {
                    Top = workingArea.Top;
                }
                else if (workingArea.Top + workingArea.Height < Top + Height)
                {
                    // Moves the window up so its bottom edge meets the working area's. Example:
                    // working area top 0 and height 1040, saved Top 900 and Height 615; 900 + 615
                    // = 1515 exceeds 1040, so Top becomes 1040 - 615 = 425. Only the primary
                    // screen is considered.
                    Top = workingArea.Top + workingArea.Height - Height;
                }
                if (Left < workingArea.Left)
                {
                    Left = workingArea.Left;
                }
                else if (workingArea.Left + workingArea.Width < Left + Width)
                {
                    // The same clamp applies horizontally: a window that hangs past the right edge
                    // is shifted left until its right edge meets the working area's.
                    Left = workingArea.Left + workingArea.Width - Width;
                }
            }

            //エンコード形式
			if (Operators.CompareString(PrivateProfileString.GetIni(ProductName, "ENCODE", string.Empty, System.Windows.Forms.Application.LocalUserAppDataPath + "\\..\\" + ProductName + ".ini"), "1", false) == 0)
			{
				// Only the exact value "1" selects UTF-8; a missing or different value falls back
				// to Shift-JIS, so one of the two radio buttons is always checked after load.
				rbtUTF8.Checked = true;
			}
			else
			{
				rbtSJIS.Checked = true;
			}
            //チェックオンリー
			if (Operators.CompareString(PrivateProfileString.GetIni(ProductName, "CHECKONLY", string.Empty, System.Windows.Forms.Application.LocalUserAppDataPath + "\\..\\" + ProductName + ".ini"), "1", false) == 0)
			{
				chkCheckOnly.Checked = true;
			}
			else
			{
				chkCheckOnly.Checked = false;
			}
		}

        /// <summary>
        /// フォーム・イベント。クローズ
        /// </summary>
		private void frmChkEnc_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
            //ウィンドウサイズ
			if (WindowState == System.Windows.Forms.FormWindowState.Normal)
			{
				// Bounds are saved only in the normal state, so closing while minimized or
				// maximized leaves the previously saved values in the file.
				PrivateProfileString.PutIni(ProductName, "Top", Conversions.ToString(Top), System.Windows.Forms.Application.LocalUserAppDataPath + "\\..\\" + ProductName + ".ini");
				PrivateProfileString.PutIni(ProductName, "Left", Conversions.ToString(Left), System.Windows.Forms.Application.LocalUserAppDataPath + "\\..\\" + ProductName + ".ini");
				PrivateProfileString.PutIni(ProductName, "Width", Conversions.ToString(Width), System.Windows.Forms.Application.LocalUserAppDataPath + "\\..\\" + ProductName + ".ini");
				PrivateProfileString.PutIni(ProductName, "Height", Conversions.ToString(Height), System.Windows.Forms.Application.LocalUserAppDataPath + "\\..\\" + ProductName + ".ini");
			}
            //エンコード形式
			if (rbtUTF8.Checked)
			{
				// Written as "1" or "0" to match the "1" test in frmChkEnc_Load.
				PrivateProfileString.PutIni(ProductName, "ENCODE", "1", System.Windows.Forms.Application.LocalUserAppDataPath + "\\..\\" + ProductName + ".ini");
			}
			else
			{
				PrivateProfileString.PutIni(ProductName, "ENCODE", "0", System.Windows.Forms.Application.LocalUserAppDataPath + "\\..\\" + ProductName + ".ini");
			}
            //チェックオンリー
			if (chkCheckOnly.Checked)
			{
				PrivateProfileString.PutIni(ProductName, "CHECKONLY", "1", System.Windows.Forms.Application.LocalUserAppDataPath + "\\..\\" + ProductName + ".ini");
			}
			else
			{
				PrivateProfileString.PutIni(ProductName, "CHECKONLY", "0", System.Windows.Forms.Application.LocalUserAppDataPath + "\\..\\" + ProductName + ".ini");
			}
		}

        /// <summary>
        ///  フォーム・イベント。ドラッグ・エンター
        /// </summary>
		private void frmChkEnc_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
            //ステータス行
			sbrStatus.Text = STATUS_INIT;
			// Only file-system drops are accepted, with a copy effect, so frmChkEnc_DragDrop can
			// cast the FileDrop data to a string array.
			if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
			{
				e.Effect = System.Windows.Forms.DragDropEffects.Copy;
			}
			else
			{
				e.Effect = System.Windows.Forms.DragDropEffects.None;
			}
		}

        /// <summary>
        ///  フォーム・イベント。ドラッグ・ドロップ
        /// </summary>
		private void frmChkEnc_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// The dropped paths are copied into lstWaiting, which then serves as the working
			// queue; the loop below reads each path back from that list.
			string[] fileName;
			byte[] bs;
			System.Text.Encoding enc;
			string target;
			int i;
			string folder;
			string bakFile;
			string fileNameW;
			string convertedText;
			string drEnc;

            //フォーム無効化
			FORM_CONTROL(false);
            //ファイル一括エンコードリスト クリア
			lstWaiting.Items.Clear();
            //ファイル変換後リスト クリア
			lstConverted.Items.Clear();

            //ドラッグ＆ドロップされたファイル一覧を配列で取得
			fileName = (string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop, false);
            //ファイル一括エンコードリストに追加
			for (i = 0; i <= fileName.Length - 1; i++)
			{
				// Every dropped path, whether file or folder, starts in the waiting list; the loop
				// below either tags it in place or moves it to the converted list.
				lstWaiting.Items.Add(fileName[i]);
			}
            // ファイル件数
			sbrInput.Text = Conversions.ToString(lstWaiting.Items.Count);

            //バイト配列
			bs = null;
            //一時的なファイル名
			target = string.Empty;
            //文字コード
			drEnc = string.Empty;
            //ファイル件数
			i = 0;
            //フォルダ
			folder = string.Empty;
            //ファイル名変更後
			bakFile = string.Empty;
            //変換後の文字列
			convertedText = string.Empty;
            //ファイル名
			fileNameW = string.Empty;
            //エンコーディング
			enc = null;

			// i advances only when an item is tagged and left in lstWaiting. When ChangeEncode
			// removes the item at i, the next one slides into that index, so i stays. Example:
			// waiting [a, b, c] where only b is converted: a is tagged and i becomes 1; b is
			// removed, leaving [a, c] with i still 1; c is tagged and i becomes 2, which equals
			// the count, so the loop ends.
			while (lstWaiting.Items.Count > i)
			{
                //一時的なファイル名
				target = Conversions.ToString(lstWaiting.Items[i]);
                //変換後の文字列
				convertedText = string.Empty;
				try
				{
					//ファイルを読み込んでバイト配列へ格納
					bs = System.IO.File.ReadAllBytes(target);

					//BOMによるエンコーディングの判定
					drEnc = DetectEncodingFromBOM(bs);
					//判別できない場合
					if (Operators.CompareString(drEnc, string.Empty, false) == 0)
					{
						//エンコーディングの判定
						drEnc = GetCode(bs);
					}
				}
				catch (System.Exception ex) when (ex is System.IO.IOException || ex is System.UnauthorizedAccessException)
				{
					// A folder, or a file that cannot be read, is shown as [UNKNOWN].
					drEnc = string.Empty;
				}
				//判別できない場合
				if (Operators.CompareString(drEnc, string.Empty, false) == 0)
				{
					//未処理ファイルに[UNKNOWN]
					lstWaiting.Items[i] = Operators.ConcatenateObject(lstWaiting.Items[i], "[UNKNOWN]");
					// An empty name covers a read failure, a control byte or 0xFF, and a tie in
					// GetCode's counts alike; all are tagged [UNKNOWN].
					i = i + 1;
				}
				else
				{
					if (rbtSJIS.Checked)
					{
						// In Shift-JIS mode, Shift-JIS and ASCII files are tagged and left; every
						// other detected encoding, including a BOM-marked one, is decoded and
						// queued for writing as Shift-JIS.
						if (Operators.CompareString(drEnc, ENCODE_SJIS, false) == 0 | Operators.CompareString(drEnc, ENCODE_ASCII, false) == 0)
						{
							//未処理ファイルに[変換対象外のエンコード名]
							lstWaiting.Items[i] = Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(lstWaiting.Items[i], "["), drEnc), "]");
							i = i + 1;
						}
						else
						{
							// ChangeEncode also moves entry i to lstConverted, which is why i is
							// not advanced on this branch; target was captured beforehand and is
							// still used for the file operations below.
							convertedText = ChangeEncode(i, drEnc, bs);
							enc = System.Text.Encoding.GetEncoding("shift_jis");
						}
					}
					else if (rbtUTF8.Checked)
					{
						// In UTF-8 mode, BOM-less UTF-8 and ASCII files are tagged and left; UTF-8
						// with a BOM is among the encodings that get rewritten.
						if (Operators.CompareString(drEnc, ENCODE_UTF_8_WITHOUT_BOM, false) == 0 | Operators.CompareString(drEnc, ENCODE_ASCII, false) == 0)
						{
							//未処理ファイルに[変換対象外のエンコード名]
							lstWaiting.Items[i] = Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(lstWaiting.Items[i], "["), drEnc), "]");
							i = i + 1;
						}
						else
						{
							convertedText = ChangeEncode(i, drEnc, bs);
							// The false argument keeps File.WriteAllText from writing a UTF-8 BOM.
							enc = new System.Text.UTF8Encoding(false);
						}
					}
					//チェックのみの場合と変換できない場合以外
					if (!chkCheckOnly.Checked & Operators.CompareString(convertedText, string.Empty, false) != 0)
					{
						// Reached only outside check-only mode and with non-empty decoded text; in
						// check-only mode ChangeEncode has still moved the entry to the converted
						// list, and only the disk is left untouched.
						folder = System.IO.Path.GetDirectoryName(target);
						fileNameW = System.IO.Path.GetFileNameWithoutExtension(target);
						// GetDirectoryName keeps the trailing separator for a root folder such as
						// "C:\", so a separator is added only when one is missing.
						if (Operators.CompareString(Strings.Right(folder, 1), "\\", false) != 0)
						{
							// The backup name drops the original extension, so "a.txt" and "a.csv"
							// in the same folder share "a.bak".
							bakFile = folder + "\\" + fileNameW + ".bak";
						}
						else
						{
							bakFile = folder + fileNameW + ".bak";
						}
						if (System.IO.File.Exists(bakFile))
						{
							// An existing backup is sent to the Recycle Bin with the shell's
							// dialogs. If the user cancels, nothing is thrown here and the backup
							// stays, so the file is left as it is.
							My.MyProject.Computer.FileSystem.DeleteFile(bakFile, Microsoft.VisualBasic.FileIO.UIOption.AllDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin, Microsoft.VisualBasic.FileIO.UICancelOption.DoNothing);
						}
						if (!System.IO.File.Exists(bakFile))
						{
							// The move comes first so that the original bytes survive as the
							// backup; the converted text is then written under the original name
							// with the encoding chosen above.
							System.IO.File.Move(target, bakFile);
							System.IO.File.WriteAllText(target, convertedText, enc);
						}
					}
				}
				// Counts are refreshed after each file: waiting includes the tagged items, and
				// converted counts the entries ChangeEncode has moved.
				sbrWaiting.Text = Conversions.ToString(lstWaiting.Items.Count);
				sbrConverted.Text = Conversions.ToString(lstConverted.Items.Count);
			}
			
			// Restores the default cursor and re-enables the controls disabled at the start of the
			// drop.
			FORM_CONTROL(true);
		}

        /// <summary>
        /// エンコーディングの変換。バイト配列を文字列へ
        /// </summary>
		private string ChangeEncode(int intNotConverted, string encName, byte[] bs)
		{
			int skipAmount;
			System.Text.Encoding targetEnc = null;
			string result;

            //バイト・オーダー・マーク分の開始位置
            skipAmount = 0;

            //結果
            result = string.Empty;
            //エンコーディング名に応じて文字列へ変換
            if (Operators.CompareString(encName, ENCODE_UTF_16_BE, false) == 0)
            {
                // The second argument asks for a BOM, so GetPreamble gives its length, and the BOM
                // bytes are skipped before decoding. Malformed bytes are replaced, not thrown.
                targetEnc = new System.Text.UnicodeEncoding(true, true);        //UTF-16BE (BOM付)
                // With a BOM enabled, UnicodeEncoding's preamble is 2 bytes, so decoding starts at
                // index 2; a 10-byte file leaves 8 bytes, which decode to 4 UTF-16 code units.
                skipAmount = targetEnc.GetPreamble().Length;
                result = targetEnc.GetString(bs, skipAmount, bs.Length - skipAmount);
            } else if (Operators.CompareString(encName, ENCODE_UTF_32_LE, false) == 0)
            {
                // The UTF-32 preamble is 4 bytes long, so the first four bytes are skipped.
                targetEnc = new System.Text.UTF32Encoding(false, true);         //UTF-32LE (BOM付)
                skipAmount = targetEnc.GetPreamble().Length;
                result = targetEnc.GetString(bs, skipAmount, bs.Length - skipAmount);
            } else if (Operators.CompareString(encName, ENCODE_UTF_16_LE, false) == 0)
            {
                targetEnc = new System.Text.UnicodeEncoding(false, true);       //UTF-16LE (BOM付)
                skipAmount = targetEnc.GetPreamble().Length;
                result = targetEnc.GetString(bs, skipAmount, bs.Length - skipAmount);
            } else if (Operators.CompareString(encName, ENCODE_UTF_8_WITH_BOM, false) == 0)
            {
                // The UTF-8 preamble is the 3-byte BOM that DetectEncodingFromBOM matched, so
                // decoding starts at index 3.
                targetEnc = new System.Text.UTF8Encoding(true, false);          //UTF-8 (BOM付)
                skipAmount = targetEnc.GetPreamble().Length;
                result = targetEnc.GetString(bs, skipAmount, bs.Length - skipAmount);
            } else if (Operators.CompareString(encName, ENCODE_UTF_32_BE, false) == 0)
            {
                targetEnc = new System.Text.UTF32Encoding(true, true);          //UTF-32BE (BOM付)
                skipAmount = targetEnc.GetPreamble().Length;
                result = targetEnc.GetString(bs, skipAmount, bs.Length - skipAmount);
            } else if (Operators.CompareString(encName, ENCODE_ASCII, false) == 0)
            {
                // These branches have no BOM to skip, so the whole array is decoded.
                targetEnc = System.Text.Encoding.ASCII;     //ASCII
                result = targetEnc.GetString(bs);
            } else if (Operators.CompareString(encName, ENCODE_JIS, false) == 0)
            {
                // The JIS, EUC and Shift-JIS branches look up their encoding by code page number
                // instead of using a built-in Encoding property.
                targetEnc = System.Text.Encoding.GetEncoding(50220);	//ISO-2022-JP
                result = targetEnc.GetString(bs);
            } else if (Operators.CompareString(encName, ENCODE_EUC, false) == 0)
            {
                targetEnc = System.Text.Encoding.GetEncoding(51932);	//EUC-JP
                result = targetEnc.GetString(bs);
            } else if (Operators.CompareString(encName, ENCODE_SJIS, false) == 0)
            {
                targetEnc = System.Text.Encoding.GetEncoding(932);		//Shift-jis
                result = targetEnc.GetString(bs);
            } else if (Operators.CompareString(encName, ENCODE_UTF_8_WITHOUT_BOM, false) == 0)
            {
                targetEnc = System.Text.Encoding.UTF8;		//UTF-8
                // This branch is reached only for bytes GetCode judged to be UTF-8 without a BOM,
                // so no preamble is stripped.
                result = targetEnc.GetString(bs);
            }
			//ファイル名変更後リストに[変換前のエンコード名]付きのファイル名
			lstConverted.Items.Add(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(lstWaiting.Items[intNotConverted], "["), encName), "]"));
            //未処理ファイルリストから削除
			lstWaiting.Items.RemoveAt(intNotConverted);
			// The entry text is read from lstWaiting before RemoveAt, so the tag carries the
			// original path. An encName that matches no branch still moves the entry, with an
			// empty result, which frmChkEnc_DragDrop treats as nothing to write.
			return result;
		}

        /// <summary>
        /// エンコーディングの判別。BOM判別
        /// </summary>
		private string DetectEncodingFromBOM(byte[] bytes)
		{
            //バイト配列の件数が0 or 1
            if (bytes.Length < 2)
			{
				// Fewer than two bytes cannot hold any of the BOMs checked here.
				return string.Empty;
			}
            //BOMがUTF-16BE
            if (bytes[0] == 0xFE && bytes[1] == 0xFF)
            {
                return ENCODE_UTF_16_BE;
            }
            //BOMがUTF-16LE or UTF-32LE
            if (bytes[0] == 0xFF && bytes[1] == 0xFE)
            {
                // The four-byte test has to come first because the UTF-32 LE BOM begins with the
                // UTF-16 LE one.
                if (4 <= bytes.Length && bytes[2] == 0 && bytes[3] == 0)
                    return ENCODE_UTF_32_LE;
                return ENCODE_UTF_16_LE;
            }
            //バイト配列の件数が2
            if (bytes.Length < 3)
			{
				// Each length check matches the next BOM's length, so no index ever runs past the
				// array.
				return string.Empty;
			}
            //BOMがUTF-8
            if (bytes[0] == 0xEF && bytes[1] == 0xBB && bytes[2] == 0xBF)
            {
                return ENCODE_UTF_8_WITH_BOM;
            }
            //バイト配列の件数が3以下
            if (bytes.Length < 4)
			{
				return string.Empty;
			}
            //BOMがUTF-32BE
            if (bytes[0] == 0x00 && bytes[1] == 0x00 && bytes[2] == 0xFE && bytes[3] == 0xFF)
				return ENCODE_UTF_32_BE;
			// An empty name means no BOM was found; frmChkEnc_DragDrop then falls back to GetCode.
			return string.Empty;
		}

        /// <summary>
        /// エンコーディングの判別。言語
        /// </summary>
		private string GetCode(byte[] bytes)
		{
			byte a;
			byte b;
			byte c;
			//Shift_JIS 2byte 文字カウント
			System.Int64 sjisCount;
			//EUC 2byte 文字カウント
			System.Int64 eucCount;
			//UTF-8 3byte 文字カウント
			System.Int64 utf8Count;
			byte d;
			//バイト配列の件数
			int byteSize;
			int i;
			bool control_code;
			bool isAscii;

			byteSize = bytes.Length;

			control_code = false;
			// This pass scans every byte without stopping early; any byte from 0 to 6, 0x7F or
			// 0xFF marks the data as non-text. An empty array passes every loop and is classed as
			// ASCII.
			for (i = 0; i <= byteSize - 1; i++)
			{
				a = bytes[i];
				if (a <= 6 || a == 0x7F || a == 0xFF)
				{
					control_code = true;
				}
			}
			if (control_code)
			{
				return string.Empty;
			}
			//ASCII文字のみか
			isAscii = true;
			// ESC (0x1B) counts as non-ASCII here so that 7-bit JIS text, which relies on escape
			// sequences, reaches the JIS scan below.
			for (i = 0; i <= byteSize - 1; i++)
			{
				a = bytes[i];
				//8bit使用されていたらASCIIではない
				if (a == 0x1B || 0x80 <= a)
				{
					isAscii = false;
					break;
				}
			}
			if (isAscii)
			{
				return ENCODE_ASCII;
			}

			//JIS
			for (i = 0; i <= byteSize - 3; i++)
			{
				a = bytes[i];
				b = bytes[i + 1];
				c = bytes[i + 2];
				// The first ESC followed by one of the listed designation sequences returns JIS,
				// whatever the rest of the data holds.
				if (a == 0x1B)
				{
					//ESC $ @
					if (b == 0x24 && c == 0x40)
					{
						return ENCODE_JIS;
					}
                    //ESC $ B
					if (b == 0x24 && c == 0x42)
					{
						return ENCODE_JIS;
					}
                    //ESC ( B or ESC ( J
                    if (b == 0x28)
					{
						if (c == 0x42 || c == 0x4A)
						{
							return ENCODE_JIS;
						}
					}
                    //ESC ( I
					if (b == 0x28 && c == 0x49)
					{
						return ENCODE_JIS;
					}
					// The bounds checks on i keep bytes[i + 3] and bytes[i + 5] in range for the
					// longer sequences.
					if (i < byteSize - 3)
					{
						d = bytes[i + 3];
                        //ESC $ ( D
						if (b == 0x24 && c == 0x28 && d == 0x44)
						{
							return ENCODE_JIS;
						}
                        //ESC & @ ESC $ B
                        if (i < byteSize - 5 && b == 0x26 && c == 0x40 && d == 0x1B && bytes[i + 4] == 0x24 && bytes[i + 5] == 0x42)
						{
							return ENCODE_JIS;
						}
					}
				}
			}

			// Three independent passes each count the bytes that form valid multi-byte sequences
			// for one encoding. Within a pass, a matched sequence is skipped so its bytes are not
			// counted twice, but the same bytes can score in several passes.
			sjisCount = 0;
			eucCount = 0;
			utf8Count = 0;
			//SJIS 2バイトチェック
			for (i = 0; i <= byteSize - 2; i++)
			{
				a = bytes[i];
				b = bytes[i + 1];
				//SJISの1バイト目
				if (0x81 <= a && a <= 0x9F || 0xE0 <= a && a <= 0xFC)
				{
					//SJISの2バイト目
					if (0x40 <= b && b <= 0x7E || 0x80 <= b && b <= 0xFC)
					{
						//SJISの2バイト
						sjisCount = sjisCount + 2;
						// Example for bytes 82 A0: 0x82 is a lead byte and 0xA0 a valid second
						// byte, so sjisCount becomes 2, while the EUC and UTF-8 passes find
						// nothing and SJIS wins.
						i = i + 1;
					}
				}
			}
			//EUC 2バイトチェック
			for (i = 0; i <= byteSize - 2; i++)
			{
				a = bytes[i];
				b = bytes[i + 1];
				// A two-byte EUC sequence is two bytes from A1 to FE, or 0x8E followed by A1 to
				// DF; the three-byte form, 0x8F followed by two bytes from A1 to FE, is tried only
				// when the two-byte test fails and a third byte exists.
				if (0xA1 <= a && a <= 0xFE && 0xA1 <= b && b <= 0xFE || a == 0x8E && 0xA1 <= b && b <= 0xDF)
				{
					//EUCの2バイト
					eucCount = eucCount + 2;
					i = i + 1;
					//3バイトチェック
				}
				else if (i < byteSize - 2)
				{
					c = bytes[i + 2];
					if (a == 0x8F && 0xA1 <= b && b <= 0xFE && 0xA1 <= c && c <= 0xFE)
					{
						eucCount = eucCount + 3;
						i = i + 2;
					}
				}
			}
			//EUC, SJIS 以外のUTF-8かASCII3バイトチェック
			for (i = 0; i <= byteSize - 2; i++)
			{
				a = bytes[i];
				b = bytes[i + 1];
				// A sequence counts as UTF-8 if it is a lead byte from C0 to DF with one
				// continuation byte from 80 to BF, or a lead from E0 to EF with two; four-byte
				// sequences are not counted.
				if (0xC0 <= a && a <= 0xDF && 0x80 <= b && b <= 0xBF)
				{
					utf8Count = utf8Count + 2;
					i = i + 1;
					//ASCIIでは無い文字かチェック
				}
				else if (i < byteSize - 2)
				{
					c = bytes[i + 2];
					if (0xE0 <= a && a <= 0xEF && 0x80 <= b && b <= 0xBF && 0x80 <= c && c <= 0xBF)
					{
						utf8Count = utf8Count + 3;
						i = i + 2;
					}
				}
			}
			// The winner must beat both others strictly; any tie for the top, including all zero,
			// returns empty. Example for E3 81 82: the SJIS pass pairs E3 81 for 2, EUC scores 0
			// because 81 is below A1, and UTF-8 counts all three bytes for 3, so UTF-8 WITHOUT BOM
			// is returned.
			if (eucCount > sjisCount && eucCount > utf8Count)
			{
				return ENCODE_EUC;
			}
			if (sjisCount > eucCount && sjisCount > utf8Count)
			{
				return ENCODE_SJIS;
			}
			if (utf8Count > eucCount && utf8Count > sjisCount)
			{
				return ENCODE_UTF_8_WITHOUT_BOM;
			}
			return string.Empty;
		}

        /// <summary>
        /// ボタン・イベント。[終了]クリック
        /// </summary>
		private void cmdExit_Click(object sender, System.EventArgs e)
		{
			// Close raises FormClosing, where the settings are saved.
			Close();
		}

        /// <summary>
        /// ボタン・イベント。[コピー]クリック
        /// </summary>
		private void cmdCopy_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Button Button;
			string parseText;
			int i;
			int intCnt;
			
			Button = (System.Windows.Forms.Button)sender;
			parseText = string.Empty;
			
			// One handler serves both copy buttons and tells them apart by the Name set in the
			// designer.
			switch (Button.Name)
			{
                //未処理ファイルの[コピー]
				case "cmdCopyWaiting":
					for (i = 0; i <= lstWaiting.Items.Count - 1; i++)
					{
						// Each item, tag included, is followed by CRLF, so the copied text ends
						// with a line break.
						parseText = Conversions.ToString(Operators.ConcatenateObject(parseText, Operators.ConcatenateObject(lstWaiting.Items[i], "\r\n")));
					}
					break;
				//変換済たファイル名の[コピー]
				case "cmdCopyConverted":
                    for (intCnt = 0; intCnt <= lstConverted.Items.Count - 1; intCnt++)
					{
						parseText = Conversions.ToString(Operators.ConcatenateObject(parseText, Operators.ConcatenateObject(lstConverted.Items[intCnt], "\r\n")));
					}
					break;
			}
            //コピー
			if (Operators.CompareString(parseText, string.Empty, false) != 0)
			{
				// An empty list leaves the clipboard as it was.
				System.Windows.Forms.Clipboard.SetText(parseText);
			}
		}

        /// <summary>
        /// ボタン・イベント。[フォルダを開く]クリック
        /// </summary>
		private void cmdFolder_Click(object sender, System.EventArgs e)
		{
            string parseText, folderText;
            System.Windows.Forms.Button Button = (System.Windows.Forms.Button)sender;
            parseText = string.Empty;
			
			// Shared by both folder buttons and told apart by Name; an empty list returns
			// silently, and a missing selection shows a hint in the status bar.
			switch (Button.Name)
			{
				//未処理ファイルの[フォルダを開く]
				case "cmdFolderWaiting":
					//リストなしの場合
					if (lstWaiting.Items.Count == 0)
					{
						return;
					}
					//未選択の場合
					if (lstWaiting.SelectedIndex < 0)
					{
						sbrStatus.Text = "行を選択してください。";
						return;
					}
                    //選択ファイル名の取得
                    parseText = Conversions.ToString(lstWaiting.SelectedItem);
					break;
				//変換済ファイルの[フォルダを開く]
				case "cmdFolderConverted":
					if (lstConverted.Items.Count == 0)
					{
						return;
					}
					if (lstConverted.SelectedIndex < 0)
					{
						sbrStatus.Text = "行を選択してください。";
						return;
					}
                    //選択ファイル名の取得
                    parseText = Conversions.ToString(lstConverted.SelectedItem);
					// After the switch, only the text before the last "[" is kept: for
					// "C:\a\b.txt[SJIS]", InStrRev gives 11 and Left takes 10 characters,
					// "C:\a\b.txt". Explorer's /select argument then opens that folder with the
					// file highlighted.
					break;
			}
            //ファイル名からフォルダ名までを切り出す
            folderText = Strings.Left(parseText, Strings.InStrRev(parseText, "[") - 1);
            //Winodwsのエクスプローラへ(ファイルを選択した状態で)フォルダを表示する
            System.Diagnostics.Process.Start("EXPLORER.EXE", "/select,\"" + folderText + "\"");
            //ステータス行
			sbrStatus.Text = STATUS_INIT;
		}

        /// <summary>
        /// サブ・ルーチン。フォーム制御
        /// </summary>
		private void FORM_CONTROL(bool blnCondition)
        {
            //マウス・カーソル
            if (blnCondition)
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
            else
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
            }
            //フォーム上のコントロールを順に処理する
            foreach (System.Windows.Forms.Control ctl in Controls)
            {
                // Only top-level controls are visited: the radio buttons are disabled through
                // their group box, while the check box and the status strip match none of these
                // types and stay enabled.
                if (ctl is System.Windows.Forms.ListBox || ctl is System.Windows.Forms.Button || ctl is System.Windows.Forms.RadioButton || ctl is System.Windows.Forms.GroupBox)
                {
                    ctl.Enabled = blnCondition;
                }
            }
            // DoEvents lets the cursor change and the new enabled state paint before the
            // synchronous conversion loop occupies the UI thread.
            System.Windows.Forms.Application.DoEvents();
        }
    }
}
