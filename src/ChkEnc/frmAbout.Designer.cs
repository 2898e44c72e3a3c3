using System;

namespace ChkEnc
{
    
    
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmAbout : global::System.Windows.Forms.Form
    {
        
        //フォームはコンポーネントの一覧をクリーンアップするために dispose をオーバーライドします。
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }
        
        //Windows フォーム デザイナーで必要です。
        private System.ComponentModel.IContainer components;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("LogoPictureBox")]
        private System.Windows.Forms.PictureBox _LogoPictureBox;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("pbxIcon")]
        private System.Windows.Forms.PictureBox _pbxIcon;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("LabelProductName")]
        private System.Windows.Forms.Label _LabelProductName;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("LabelVersion")]
        private System.Windows.Forms.Label _LabelVersion;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("LabelCopyright")]
        private System.Windows.Forms.Label _LabelCopyright;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("LabelCompanyName")]
        private System.Windows.Forms.Label _LabelCompanyName;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("OKButton")]
        private System.Windows.Forms.Button _OKButton;

        //メモ:　以下のプロシージャは Windows フォーム デザイナーで必要です。
        //Windows フォーム デザイナーを使用して変更してください。  コード エディターを使って変更しないでください。
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.LogoPictureBox = new System.Windows.Forms.PictureBox();
            this.pbxIcon = new System.Windows.Forms.PictureBox();
            this.LabelProductName = new System.Windows.Forms.Label();
            this.LabelVersion = new System.Windows.Forms.Label();
            this.LabelCopyright = new System.Windows.Forms.Label();
            this.LabelCompanyName = new System.Windows.Forms.Label();
            this.OKButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxIcon)).BeginInit();
            this.SuspendLayout();
            // LogoPictureBox
            this.LogoPictureBox.Location = new System.Drawing.Point(12, 12);
            this.LogoPictureBox.Name = "LogoPictureBox";
            this.LogoPictureBox.Size = new System.Drawing.Size(120, 120);
            this.LogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.LogoPictureBox.TabIndex = 0;
            this.LogoPictureBox.TabStop = false;
            // pbxIcon
            this.pbxIcon.Location = new System.Drawing.Point(144, 12);
            this.pbxIcon.Name = "pbxIcon";
            this.pbxIcon.Size = new System.Drawing.Size(120, 120);
            this.pbxIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxIcon.TabIndex = 1;
            this.pbxIcon.TabStop = false;
            // LabelProductName
            this.LabelProductName.AutoSize = true;
            this.LabelProductName.Location = new System.Drawing.Point(276, 12);
            this.LabelProductName.Name = "LabelProductName";
            this.LabelProductName.Size = new System.Drawing.Size(53, 15);
            this.LabelProductName.TabIndex = 2;
            this.LabelProductName.Text = "製品名";
            // LabelVersion
            this.LabelVersion.AutoSize = true;
            this.LabelVersion.Location = new System.Drawing.Point(276, 36);
            this.LabelVersion.Name = "LabelVersion";
            this.LabelVersion.Size = new System.Drawing.Size(53, 15);
            this.LabelVersion.TabIndex = 3;
            this.LabelVersion.Text = "バージョン";
            // LabelCopyright
            this.LabelCopyright.AutoSize = true;
            this.LabelCopyright.Location = new System.Drawing.Point(276, 60);
            this.LabelCopyright.Name = "LabelCopyright";
            this.LabelCopyright.Size = new System.Drawing.Size(53, 15);
            this.LabelCopyright.TabIndex = 4;
            this.LabelCopyright.Text = "著作権";
            // LabelCompanyName
            this.LabelCompanyName.AutoSize = true;
            this.LabelCompanyName.Location = new System.Drawing.Point(276, 84);
            this.LabelCompanyName.Name = "LabelCompanyName";
            this.LabelCompanyName.Size = new System.Drawing.Size(53, 15);
            this.LabelCompanyName.TabIndex = 5;
            this.LabelCompanyName.Text = "会社名";
            // OKButton
            this.OKButton.Location = new System.Drawing.Point(401, 108);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 24);
            this.OKButton.TabIndex = 6;
            this.OKButton.Text = "OK(&O)";
            this.OKButton.UseVisualStyleBackColor = true;
            // frmAbout
            this.AcceptButton = this.OKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7.0F, 15.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.OKButton;
            this.ClientSize = new System.Drawing.Size(488, 144);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.LabelCompanyName);
            this.Controls.Add(this.LabelCopyright);
            this.Controls.Add(this.LabelVersion);
            this.Controls.Add(this.LabelProductName);
            this.Controls.Add(this.pbxIcon);
            this.Controls.Add(this.LogoPictureBox);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmAbout";
            ((System.ComponentModel.ISupportInitialize)(this.LogoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal virtual System.Windows.Forms.PictureBox LogoPictureBox
        {
            get
            {
                return this._LogoPictureBox;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LogoPictureBox = value;
            }
        }
        internal virtual System.Windows.Forms.PictureBox pbxIcon
        {
            get
            {
                return this._pbxIcon;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._pbxIcon = value;
            }
        }
        internal virtual System.Windows.Forms.Label LabelProductName
        {
            get
            {
                return this._LabelProductName;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LabelProductName = value;
            }
        }
        internal virtual System.Windows.Forms.Label LabelVersion
        {
            get
            {
                return this._LabelVersion;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LabelVersion = value;
            }
        }
        internal virtual System.Windows.Forms.Label LabelCopyright
        {
            get
            {
                return this._LabelCopyright;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LabelCopyright = value;
            }
        }
        internal virtual System.Windows.Forms.Label LabelCompanyName
        {
            get
            {
                return this._LabelCompanyName;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LabelCompanyName = value;
            }
        }
        internal virtual System.Windows.Forms.Button OKButton
        {
            get
            {
                return this._OKButton;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler ClickEventHandler = this.OKButton_Click;
                if (this._OKButton != null)
                {
                    this._OKButton.Click -= ClickEventHandler;
                }
                this._OKButton = value;
                if (this._OKButton != null)
                {
                    this._OKButton.Click += ClickEventHandler;
                }
            }
        }
    }
}
