using System;

namespace ChkEnc
{
    
    
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmChkEnc : global::System.Windows.Forms.Form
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

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("gbxEncode")]
        private System.Windows.Forms.GroupBox _gbxEncode;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("rbtUTF8")]
        private System.Windows.Forms.RadioButton _rbtUTF8;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("rbtSJIS")]
        private System.Windows.Forms.RadioButton _rbtSJIS;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblConverted")]
        private System.Windows.Forms.Label _lblConverted;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("cmdExit")]
        private System.Windows.Forms.Button _cmdExit;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblWaiting")]
        private System.Windows.Forms.Label _lblWaiting;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("StatusStrip1")]
        private System.Windows.Forms.StatusStrip _StatusStrip1;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lstWaiting")]
        private System.Windows.Forms.ListBox _lstWaiting;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lstConverted")]
        private System.Windows.Forms.ListBox _lstConverted;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("cmdCopyWaiting")]
        private System.Windows.Forms.Button _cmdCopyWaiting;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("cmdCopyConverted")]
        private System.Windows.Forms.Button _cmdCopyConverted;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("sbrStatus")]
        private System.Windows.Forms.ToolStripStatusLabel _sbrStatus;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("sbrInput")]
        private System.Windows.Forms.ToolStripStatusLabel _sbrInput;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("sbrWaiting")]
        private System.Windows.Forms.ToolStripStatusLabel _sbrWaiting;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("sbrConverted")]
        private System.Windows.Forms.ToolStripStatusLabel _sbrConverted;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("cmdFolderWaiting")]
        private System.Windows.Forms.Button _cmdFolderWaiting;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("cmdFolderConverted")]
        private System.Windows.Forms.Button _cmdFolderConverted;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("chkCheckOnly")]
        private System.Windows.Forms.CheckBox _chkCheckOnly;

        //メモ:　以下のプロシージャは Windows フォーム デザイナーで必要です。
        //Windows フォーム デザイナーを使用して変更してください。  コード エディターを使って変更しないでください。
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.gbxEncode = new System.Windows.Forms.GroupBox();
            this.rbtUTF8 = new System.Windows.Forms.RadioButton();
            this.rbtSJIS = new System.Windows.Forms.RadioButton();
            this.lblConverted = new System.Windows.Forms.Label();
            this.cmdExit = new System.Windows.Forms.Button();
            this.lblWaiting = new System.Windows.Forms.Label();
            this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
            this.sbrStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbrInput = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbrWaiting = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbrConverted = new System.Windows.Forms.ToolStripStatusLabel();
            this.lstWaiting = new System.Windows.Forms.ListBox();
            this.lstConverted = new System.Windows.Forms.ListBox();
            this.cmdCopyWaiting = new System.Windows.Forms.Button();
            this.cmdCopyConverted = new System.Windows.Forms.Button();
            this.cmdFolderWaiting = new System.Windows.Forms.Button();
            this.cmdFolderConverted = new System.Windows.Forms.Button();
            this.chkCheckOnly = new System.Windows.Forms.CheckBox();
            this.gbxEncode.SuspendLayout();
            this.StatusStrip1.SuspendLayout();
            this.SuspendLayout();
            // gbxEncode
            this.gbxEncode.Controls.Add(this.rbtUTF8);
            this.gbxEncode.Controls.Add(this.rbtSJIS);
            this.gbxEncode.Location = new System.Drawing.Point(13, 13);
            this.gbxEncode.Name = "gbxEncode";
            this.gbxEncode.Size = new System.Drawing.Size(272, 58);
            this.gbxEncode.TabIndex = 0;
            this.gbxEncode.TabStop = false;
            this.gbxEncode.Text = "一括エンコード(&E)";
            // rbtUTF8
            this.rbtUTF8.AllowDrop = true;
            this.rbtUTF8.AutoSize = true;
            this.rbtUTF8.Location = new System.Drawing.Point(118, 26);
            this.rbtUTF8.Name = "rbtUTF8";
            this.rbtUTF8.Size = new System.Drawing.Size(117, 19);
            this.rbtUTF8.TabIndex = 1;
            this.rbtUTF8.TabStop = true;
            this.rbtUTF8.Text = "&UTF-8(BOMなし)";
            this.rbtUTF8.UseVisualStyleBackColor = true;
            // rbtSJIS
            this.rbtSJIS.AllowDrop = true;
            this.rbtSJIS.AutoSize = true;
            this.rbtSJIS.Location = new System.Drawing.Point(38, 26);
            this.rbtSJIS.Name = "rbtSJIS";
            this.rbtSJIS.Size = new System.Drawing.Size(74, 19);
            this.rbtSJIS.TabIndex = 0;
            this.rbtSJIS.TabStop = true;
            this.rbtSJIS.Text = "&Shift-JIS";
            this.rbtSJIS.UseVisualStyleBackColor = true;
            // lblConverted
            this.lblConverted.AllowDrop = true;
            this.lblConverted.AutoSize = true;
            this.lblConverted.Location = new System.Drawing.Point(12, 355);
            this.lblConverted.Name = "lblConverted";
            this.lblConverted.Size = new System.Drawing.Size(97, 15);
            this.lblConverted.TabIndex = 5;
            this.lblConverted.Text = "エンコード済ファイル";
            // cmdExit
            this.cmdExit.AllowDrop = true;
            this.cmdExit.Location = new System.Drawing.Point(518, 12);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(120, 24);
            this.cmdExit.TabIndex = 9;
            this.cmdExit.Text = "閉じる [Alt]+[F4]";
            this.cmdExit.UseVisualStyleBackColor = true;
            // lblWaiting
            this.lblWaiting.AllowDrop = true;
            this.lblWaiting.AutoSize = true;
            this.lblWaiting.Location = new System.Drawing.Point(12, 106);
            this.lblWaiting.Name = "lblWaiting";
            this.lblWaiting.Size = new System.Drawing.Size(259, 15);
            this.lblWaiting.TabIndex = 1;
            this.lblWaiting.Text = "未処理ファイル(一括エンコードできないファイルを含む)";
            // StatusStrip1
            this.StatusStrip1.AllowDrop = true;
            this.StatusStrip1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sbrStatus,
            this.sbrInput,
            this.sbrWaiting,
            this.sbrConverted});
            this.StatusStrip1.Location = new System.Drawing.Point(0, 591);
            this.StatusStrip1.Name = "StatusStrip1";
            this.StatusStrip1.Size = new System.Drawing.Size(651, 24);
            this.StatusStrip1.SizingGrip = false;
            this.StatusStrip1.TabIndex = 10;
            this.StatusStrip1.Text = "StatusStrip1";
            // sbrStatus
            this.sbrStatus.Name = "sbrStatus";
            this.sbrStatus.Size = new System.Drawing.Size(219, 19);
            this.sbrStatus.Spring = true;
            this.sbrStatus.Text = "ToolStripStatusLabel1";
            this.sbrStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // sbrInput
            this.sbrInput.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.sbrInput.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.sbrInput.Name = "sbrInput";
            this.sbrInput.Size = new System.Drawing.Size(139, 19);
            this.sbrInput.Text = "ToolStripStatusLabel1";
            this.sbrInput.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // sbrWaiting
            this.sbrWaiting.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.sbrWaiting.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.sbrWaiting.Name = "sbrWaiting";
            this.sbrWaiting.Size = new System.Drawing.Size(139, 19);
            this.sbrWaiting.Text = "ToolStripStatusLabel1";
            this.sbrWaiting.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // sbrConverted
            this.sbrConverted.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.sbrConverted.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.sbrConverted.Name = "sbrConverted";
            this.sbrConverted.Size = new System.Drawing.Size(139, 19);
            this.sbrConverted.Text = "ToolStripStatusLabel1";
            this.sbrConverted.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // lstWaiting
            this.lstWaiting.AllowDrop = true;
            this.lstWaiting.FormattingEnabled = true;
            this.lstWaiting.ItemHeight = 15;
            this.lstWaiting.Location = new System.Drawing.Point(13, 131);
            this.lstWaiting.Name = "lstWaiting";
            this.lstWaiting.Size = new System.Drawing.Size(626, 199);
            this.lstWaiting.TabIndex = 2;
            // lstConverted
            this.lstConverted.AllowDrop = true;
            this.lstConverted.FormattingEnabled = true;
            this.lstConverted.ItemHeight = 15;
            this.lstConverted.Location = new System.Drawing.Point(12, 380);
            this.lstConverted.Name = "lstConverted";
            this.lstConverted.Size = new System.Drawing.Size(626, 199);
            this.lstConverted.TabIndex = 6;
            // cmdCopyWaiting
            this.cmdCopyWaiting.AllowDrop = true;
            this.cmdCopyWaiting.Location = new System.Drawing.Point(518, 101);
            this.cmdCopyWaiting.Name = "cmdCopyWaiting";
            this.cmdCopyWaiting.Size = new System.Drawing.Size(120, 24);
            this.cmdCopyWaiting.TabIndex = 4;
            this.cmdCopyWaiting.Text = "コピー(&C)";
            this.cmdCopyWaiting.UseVisualStyleBackColor = true;
            // cmdCopyConverted
            this.cmdCopyConverted.AllowDrop = true;
            this.cmdCopyConverted.Location = new System.Drawing.Point(518, 350);
            this.cmdCopyConverted.Name = "cmdCopyConverted";
            this.cmdCopyConverted.Size = new System.Drawing.Size(120, 24);
            this.cmdCopyConverted.TabIndex = 8;
            this.cmdCopyConverted.Text = "コピー(&O)";
            this.cmdCopyConverted.UseVisualStyleBackColor = true;
            // cmdFolderWaiting
            this.cmdFolderWaiting.AllowDrop = true;
            this.cmdFolderWaiting.Location = new System.Drawing.Point(392, 101);
            this.cmdFolderWaiting.Name = "cmdFolderWaiting";
            this.cmdFolderWaiting.Size = new System.Drawing.Size(120, 24);
            this.cmdFolderWaiting.TabIndex = 3;
            this.cmdFolderWaiting.Text = "フォルダを開く(&F)";
            this.cmdFolderWaiting.UseVisualStyleBackColor = true;
            // cmdFolderConverted
            this.cmdFolderConverted.AllowDrop = true;
            this.cmdFolderConverted.Location = new System.Drawing.Point(392, 350);
            this.cmdFolderConverted.Name = "cmdFolderConverted";
            this.cmdFolderConverted.Size = new System.Drawing.Size(120, 24);
            this.cmdFolderConverted.TabIndex = 7;
            this.cmdFolderConverted.Text = "フォルダを開く(&L)";
            this.cmdFolderConverted.UseVisualStyleBackColor = true;
            // chkCheckOnly
            this.chkCheckOnly.AutoSize = true;
            this.chkCheckOnly.Location = new System.Drawing.Point(312, 12);
            this.chkCheckOnly.Name = "chkCheckOnly";
            this.chkCheckOnly.Size = new System.Drawing.Size(97, 19);
            this.chkCheckOnly.TabIndex = 11;
            this.chkCheckOnly.Text = "チェックのみ(&H)";
            this.chkCheckOnly.UseVisualStyleBackColor = true;
            // frmChkEnc
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7.0F, 15.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 615);
            this.Controls.Add(this.chkCheckOnly);
            this.Controls.Add(this.cmdFolderConverted);
            this.Controls.Add(this.cmdFolderWaiting);
            this.Controls.Add(this.cmdCopyConverted);
            this.Controls.Add(this.cmdCopyWaiting);
            this.Controls.Add(this.lstConverted);
            this.Controls.Add(this.lstWaiting);
            this.Controls.Add(this.StatusStrip1);
            this.Controls.Add(this.lblWaiting);
            this.Controls.Add(this.lblConverted);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.gbxEncode);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "frmChkEnc";
            this.Text = "Encode Checker";
            this.gbxEncode.ResumeLayout(false);
            this.gbxEncode.PerformLayout();
            this.StatusStrip1.ResumeLayout(false);
            this.StatusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal virtual System.Windows.Forms.GroupBox gbxEncode
        {
            get
            {
                return this._gbxEncode;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._gbxEncode = value;
            }
        }
        internal virtual System.Windows.Forms.RadioButton rbtUTF8
        {
            get
            {
                return this._rbtUTF8;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._rbtUTF8 = value;
            }
        }
        internal virtual System.Windows.Forms.RadioButton rbtSJIS
        {
            get
            {
                return this._rbtSJIS;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._rbtSJIS = value;
            }
        }
        internal virtual System.Windows.Forms.Label lblConverted
        {
            get
            {
                return this._lblConverted;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Forms.DragEventHandler DragDropEventHandler = this.frmChkEnc_DragDrop;
                System.Windows.Forms.DragEventHandler DragEnterEventHandler = this.frmChkEnc_DragEnter;
                if (this._lblConverted != null)
                {
                    this._lblConverted.DragDrop -= DragDropEventHandler;
                    this._lblConverted.DragEnter -= DragEnterEventHandler;
                }
                this._lblConverted = value;
                if (this._lblConverted != null)
                {
                    this._lblConverted.DragDrop += DragDropEventHandler;
                    this._lblConverted.DragEnter += DragEnterEventHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.Button cmdExit
        {
            get
            {
                return this._cmdExit;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler ClickEventHandler = this.cmdExit_Click;
                System.Windows.Forms.DragEventHandler DragDropEventHandler = this.frmChkEnc_DragDrop;
                System.Windows.Forms.DragEventHandler DragEnterEventHandler = this.frmChkEnc_DragEnter;
                if (this._cmdExit != null)
                {
                    this._cmdExit.Click -= ClickEventHandler;
                    this._cmdExit.DragDrop -= DragDropEventHandler;
                    this._cmdExit.DragEnter -= DragEnterEventHandler;
                }
                this._cmdExit = value;
                if (this._cmdExit != null)
                {
                    this._cmdExit.Click += ClickEventHandler;
                    this._cmdExit.DragDrop += DragDropEventHandler;
                    this._cmdExit.DragEnter += DragEnterEventHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.Label lblWaiting
        {
            get
            {
                return this._lblWaiting;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Forms.DragEventHandler DragDropEventHandler = this.frmChkEnc_DragDrop;
                System.Windows.Forms.DragEventHandler DragEnterEventHandler = this.frmChkEnc_DragEnter;
                if (this._lblWaiting != null)
                {
                    this._lblWaiting.DragDrop -= DragDropEventHandler;
                    this._lblWaiting.DragEnter -= DragEnterEventHandler;
                }
                this._lblWaiting = value;
                if (this._lblWaiting != null)
                {
                    this._lblWaiting.DragDrop += DragDropEventHandler;
                    this._lblWaiting.DragEnter += DragEnterEventHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.StatusStrip StatusStrip1
        {
            get
            {
                return this._StatusStrip1;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._StatusStrip1 = value;
            }
        }
        internal virtual System.Windows.Forms.ListBox lstWaiting
        {
            get
            {
                return this._lstWaiting;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Forms.DragEventHandler DragDropEventHandler = this.frmChkEnc_DragDrop;
                System.Windows.Forms.DragEventHandler DragEnterEventHandler = this.frmChkEnc_DragEnter;
                if (this._lstWaiting != null)
                {
                    this._lstWaiting.DragDrop -= DragDropEventHandler;
                    this._lstWaiting.DragEnter -= DragEnterEventHandler;
                }
                this._lstWaiting = value;
                if (this._lstWaiting != null)
                {
                    this._lstWaiting.DragDrop += DragDropEventHandler;
                    this._lstWaiting.DragEnter += DragEnterEventHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.ListBox lstConverted
        {
            get
            {
                return this._lstConverted;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Forms.DragEventHandler DragDropEventHandler = this.frmChkEnc_DragDrop;
                System.Windows.Forms.DragEventHandler DragEnterEventHandler = this.frmChkEnc_DragEnter;
                if (this._lstConverted != null)
                {
                    this._lstConverted.DragDrop -= DragDropEventHandler;
                    this._lstConverted.DragEnter -= DragEnterEventHandler;
                }
                this._lstConverted = value;
                if (this._lstConverted != null)
                {
                    this._lstConverted.DragDrop += DragDropEventHandler;
                    this._lstConverted.DragEnter += DragEnterEventHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.Button cmdCopyWaiting
        {
            get
            {
                return this._cmdCopyWaiting;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler ClickEventHandler = this.cmdCopy_Click;
                System.Windows.Forms.DragEventHandler DragDropEventHandler = this.frmChkEnc_DragDrop;
                System.Windows.Forms.DragEventHandler DragEnterEventHandler = this.frmChkEnc_DragEnter;
                if (this._cmdCopyWaiting != null)
                {
                    this._cmdCopyWaiting.Click -= ClickEventHandler;
                    this._cmdCopyWaiting.DragDrop -= DragDropEventHandler;
                    this._cmdCopyWaiting.DragEnter -= DragEnterEventHandler;
                }
                this._cmdCopyWaiting = value;
                if (this._cmdCopyWaiting != null)
                {
                    this._cmdCopyWaiting.Click += ClickEventHandler;
                    this._cmdCopyWaiting.DragDrop += DragDropEventHandler;
                    this._cmdCopyWaiting.DragEnter += DragEnterEventHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.Button cmdCopyConverted
        {
            get
            {
                return this._cmdCopyConverted;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler ClickEventHandler = this.cmdCopy_Click;
                System.Windows.Forms.DragEventHandler DragDropEventHandler = this.frmChkEnc_DragDrop;
                System.Windows.Forms.DragEventHandler DragEnterEventHandler = this.frmChkEnc_DragEnter;
                if (this._cmdCopyConverted != null)
                {
                    this._cmdCopyConverted.Click -= ClickEventHandler;
                    this._cmdCopyConverted.DragDrop -= DragDropEventHandler;
                    this._cmdCopyConverted.DragEnter -= DragEnterEventHandler;
                }
                this._cmdCopyConverted = value;
                if (this._cmdCopyConverted != null)
                {
                    this._cmdCopyConverted.Click += ClickEventHandler;
                    this._cmdCopyConverted.DragDrop += DragDropEventHandler;
                    this._cmdCopyConverted.DragEnter += DragEnterEventHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.ToolStripStatusLabel sbrStatus
        {
            get
            {
                return this._sbrStatus;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._sbrStatus = value;
            }
        }
        internal virtual System.Windows.Forms.ToolStripStatusLabel sbrInput
        {
            get
            {
                return this._sbrInput;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._sbrInput = value;
            }
        }
        internal virtual System.Windows.Forms.ToolStripStatusLabel sbrWaiting
        {
            get
            {
                return this._sbrWaiting;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._sbrWaiting = value;
            }
        }
        internal virtual System.Windows.Forms.ToolStripStatusLabel sbrConverted
        {
            get
            {
                return this._sbrConverted;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._sbrConverted = value;
            }
        }
        internal virtual System.Windows.Forms.Button cmdFolderWaiting
        {
            get
            {
                return this._cmdFolderWaiting;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler ClickEventHandler = this.cmdFolder_Click;
                System.Windows.Forms.DragEventHandler DragDropEventHandler = this.frmChkEnc_DragDrop;
                System.Windows.Forms.DragEventHandler DragEnterEventHandler = this.frmChkEnc_DragEnter;
                if (this._cmdFolderWaiting != null)
                {
                    this._cmdFolderWaiting.Click -= ClickEventHandler;
                    this._cmdFolderWaiting.DragDrop -= DragDropEventHandler;
                    this._cmdFolderWaiting.DragEnter -= DragEnterEventHandler;
                }
                this._cmdFolderWaiting = value;
                if (this._cmdFolderWaiting != null)
                {
                    this._cmdFolderWaiting.Click += ClickEventHandler;
                    this._cmdFolderWaiting.DragDrop += DragDropEventHandler;
                    this._cmdFolderWaiting.DragEnter += DragEnterEventHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.Button cmdFolderConverted
        {
            get
            {
                return this._cmdFolderConverted;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler ClickEventHandler = this.cmdFolder_Click;
                System.Windows.Forms.DragEventHandler DragDropEventHandler = this.frmChkEnc_DragDrop;
                System.Windows.Forms.DragEventHandler DragEnterEventHandler = this.frmChkEnc_DragEnter;
                if (this._cmdFolderConverted != null)
                {
                    this._cmdFolderConverted.Click -= ClickEventHandler;
                    this._cmdFolderConverted.DragDrop -= DragDropEventHandler;
                    this._cmdFolderConverted.DragEnter -= DragEnterEventHandler;
                }
                this._cmdFolderConverted = value;
                if (this._cmdFolderConverted != null)
                {
                    this._cmdFolderConverted.Click += ClickEventHandler;
                    this._cmdFolderConverted.DragDrop += DragDropEventHandler;
                    this._cmdFolderConverted.DragEnter += DragEnterEventHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkCheckOnly
        {
            get
            {
                return this._chkCheckOnly;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._chkCheckOnly = value;
            }
        }
    }
}
