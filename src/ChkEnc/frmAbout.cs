/*
 * Fills the About dialog at load time from the metadata of the assembly that holds frmAbout, and
 * closes it on OK.
 */
namespace ChkEnc
{
	public partial class frmAbout
	{
        /// <summary>
        /// コンストラクタ
        /// </summary>
		public frmAbout()
		{
			// Only Load is hooked here; the OK click is wired by the OKButton property setter when
			// InitializeComponent assigns the button.
			Load += frmAbout_Load;
			InitializeComponent();
		}

        /// <summary>
        /// フォーム・イベント。ロード
        /// </summary>
		private void frmAbout_Load(object sender, System.EventArgs e)
		{
			System.Reflection.Assembly info;

            //アセンブリ情報
			info = typeof(frmAbout).Assembly;
			Text = "バージョン情報 " + ProductName;
			LabelProductName.Text = ProductName;
			LabelVersion.Text = "バージョン " + info.GetName().Version.ToString();
			LabelCopyright.Text = ((System.Reflection.AssemblyCopyrightAttribute)System.Attribute.GetCustomAttribute(info, typeof(System.Reflection.AssemblyCopyrightAttribute))).Copyright;
			LabelCompanyName.Text = ((System.Reflection.AssemblyCompanyAttribute)System.Attribute.GetCustomAttribute(info, typeof(System.Reflection.AssemblyCompanyAttribute))).Company;
		}

        /// <summary>
        /// ボタン・イベント。[OK]クリック
        /// </summary>
		private void OKButton_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
