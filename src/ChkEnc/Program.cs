/*
 * Turns on visual styles with GDI text rendering by default, then runs frmChkEnc until it closes.
 */
namespace ChkEnc
{
	internal static class Program
	{
		/// <summary>
		/// スタートアップ。メイン・フォームを表示
		/// </summary>
		[System.STAThread]
		private static void Main()
		{
			System.Windows.Forms.Application.EnableVisualStyles();
			System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
			System.Windows.Forms.Application.Run(new frmChkEnc());
		}
	}
}
