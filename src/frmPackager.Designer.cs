namespace JarisFLVPackager
{
    partial class frmPackager
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtVideoPath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnBrowseVideo;
        private System.Windows.Forms.Label lblLogo;
        private System.Windows.Forms.TextBox txtLogoPath;
        private System.Windows.Forms.Button btnBrowseLogo;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TrackBar tbAlpha;
        private System.Windows.Forms.Label lblAlphaLabel;
        private System.Windows.Forms.Label lblAlphaValue;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblThumbnail;
        private System.Windows.Forms.TextBox txtThumbPath;
        private System.Windows.Forms.Button btnThumbBrowse;
        private System.Windows.Forms.Button btnPackage;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.CheckBox chkThumbnail;
        private System.Windows.Forms.CheckBox chkLogo;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ComboBox cboVideoSize;
        private System.Windows.Forms.Label lblProcessingMsg;
        private System.Windows.Forms.RadioButton radTopLeft;
        private System.Windows.Forms.GroupBox grpAspect;
        private System.Windows.Forms.RadioButton rad43;
        private System.Windows.Forms.RadioButton rad169;
        private System.Windows.Forms.RadioButton rad32;
        private System.Windows.Forms.GroupBox grpPosition;
        private System.Windows.Forms.RadioButton radTopRight;
        private System.Windows.Forms.RadioButton radBottomRight;
        private System.Windows.Forms.RadioButton radBottomLeft;
        private System.Windows.Forms.GroupBox grpAutoStart;
        private System.Windows.Forms.RadioButton radAutostartTrue;
        private System.Windows.Forms.RadioButton radAutostartFalse;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtVideoPath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnBrowseVideo = new System.Windows.Forms.Button();
            this.lblLogo = new System.Windows.Forms.Label();
            this.txtLogoPath = new System.Windows.Forms.TextBox();
            this.btnBrowseLogo = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tbAlpha = new System.Windows.Forms.TrackBar();
            this.lblAlphaLabel = new System.Windows.Forms.Label();
            this.lblAlphaValue = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblThumbnail = new System.Windows.Forms.Label();
            this.txtThumbPath = new System.Windows.Forms.TextBox();
            this.btnThumbBrowse = new System.Windows.Forms.Button();
            this.btnPackage = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.chkThumbnail = new System.Windows.Forms.CheckBox();
            this.chkLogo = new System.Windows.Forms.CheckBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.cboVideoSize = new System.Windows.Forms.ComboBox();
            this.lblProcessingMsg = new System.Windows.Forms.Label();
            this.radTopLeft = new System.Windows.Forms.RadioButton();
            this.grpAspect = new System.Windows.Forms.GroupBox();
            this.rad43 = new System.Windows.Forms.RadioButton();
            this.rad169 = new System.Windows.Forms.RadioButton();
            this.rad32 = new System.Windows.Forms.RadioButton();
            this.grpPosition = new System.Windows.Forms.GroupBox();
            this.radTopRight = new System.Windows.Forms.RadioButton();
            this.radBottomLeft = new System.Windows.Forms.RadioButton();
            this.radBottomRight = new System.Windows.Forms.RadioButton();
            this.grpAutoStart = new System.Windows.Forms.GroupBox();
            this.radAutostartTrue = new System.Windows.Forms.RadioButton();
            this.radAutostartFalse = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.tbAlpha)).BeginInit();
            this.grpAspect.SuspendLayout();
            this.grpPosition.SuspendLayout();
            this.grpAutoStart.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtVideoPath
            // 
            this.txtVideoPath.Location = new System.Drawing.Point(70, 20);
            this.txtVideoPath.Name = "txtVideoPath";
            this.txtVideoPath.Size = new System.Drawing.Size(493, 20);
            this.txtVideoPath.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Video File:";
            // 
            // btnBrowseVideo
            // 
            this.btnBrowseVideo.Location = new System.Drawing.Point(569, 18);
            this.btnBrowseVideo.Name = "btnBrowseVideo";
            this.btnBrowseVideo.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseVideo.TabIndex = 2;
            this.btnBrowseVideo.Text = "Browse...";
            this.btnBrowseVideo.UseVisualStyleBackColor = true;
            this.btnBrowseVideo.Click += new System.EventHandler(this.btnBrowseVideo_Click);
            // 
            // lblLogo
            // 
            this.lblLogo.AutoSize = true;
            this.lblLogo.Enabled = false;
            this.lblLogo.Location = new System.Drawing.Point(144, 153);
            this.lblLogo.Name = "lblLogo";
            this.lblLogo.Size = new System.Drawing.Size(66, 13);
            this.lblLogo.TabIndex = 3;
            this.lblLogo.Text = "Logo Image:";
            // 
            // txtLogoPath
            // 
            this.txtLogoPath.Enabled = false;
            this.txtLogoPath.Location = new System.Drawing.Point(216, 150);
            this.txtLogoPath.Name = "txtLogoPath";
            this.txtLogoPath.Size = new System.Drawing.Size(347, 20);
            this.txtLogoPath.TabIndex = 4;
            // 
            // btnBrowseLogo
            // 
            this.btnBrowseLogo.Enabled = false;
            this.btnBrowseLogo.Location = new System.Drawing.Point(569, 148);
            this.btnBrowseLogo.Name = "btnBrowseLogo";
            this.btnBrowseLogo.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseLogo.TabIndex = 5;
            this.btnBrowseLogo.Text = "Browse...";
            this.btnBrowseLogo.UseVisualStyleBackColor = true;
            this.btnBrowseLogo.Click += new System.EventHandler(this.btnBrowseLogo_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // tbAlpha
            // 
            this.tbAlpha.Enabled = false;
            this.tbAlpha.LargeChange = 10;
            this.tbAlpha.Location = new System.Drawing.Point(206, 188);
            this.tbAlpha.Maximum = 100;
            this.tbAlpha.Name = "tbAlpha";
            this.tbAlpha.Size = new System.Drawing.Size(399, 45);
            this.tbAlpha.TabIndex = 6;
            this.tbAlpha.TickFrequency = 10;
            this.tbAlpha.Value = 30;
            this.tbAlpha.Scroll += new System.EventHandler(this.tbAlpha_Scroll);
            // 
            // lblAlphaLabel
            // 
            this.lblAlphaLabel.AutoSize = true;
            this.lblAlphaLabel.Enabled = false;
            this.lblAlphaLabel.Location = new System.Drawing.Point(144, 188);
            this.lblAlphaLabel.Name = "lblAlphaLabel";
            this.lblAlphaLabel.Size = new System.Drawing.Size(64, 13);
            this.lblAlphaLabel.TabIndex = 7;
            this.lblAlphaLabel.Text = "Logo Alpha:";
            // 
            // lblAlphaValue
            // 
            this.lblAlphaValue.AutoSize = true;
            this.lblAlphaValue.Enabled = false;
            this.lblAlphaValue.Location = new System.Drawing.Point(611, 188);
            this.lblAlphaValue.Name = "lblAlphaValue";
            this.lblAlphaValue.Size = new System.Drawing.Size(19, 13);
            this.lblAlphaValue.TabIndex = 8;
            this.lblAlphaValue.Text = "30";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 298);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Video Size: ";
            // 
            // lblThumbnail
            // 
            this.lblThumbnail.AutoSize = true;
            this.lblThumbnail.Enabled = false;
            this.lblThumbnail.Location = new System.Drawing.Point(144, 121);
            this.lblThumbnail.Name = "lblThumbnail";
            this.lblThumbnail.Size = new System.Drawing.Size(91, 13);
            this.lblThumbnail.TabIndex = 13;
            this.lblThumbnail.Text = "Thumbnail Image:";
            // 
            // txtThumbPath
            // 
            this.txtThumbPath.Enabled = false;
            this.txtThumbPath.Location = new System.Drawing.Point(241, 118);
            this.txtThumbPath.Name = "txtThumbPath";
            this.txtThumbPath.Size = new System.Drawing.Size(322, 20);
            this.txtThumbPath.TabIndex = 14;
            // 
            // btnThumbBrowse
            // 
            this.btnThumbBrowse.Enabled = false;
            this.btnThumbBrowse.Location = new System.Drawing.Point(569, 116);
            this.btnThumbBrowse.Name = "btnThumbBrowse";
            this.btnThumbBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnThumbBrowse.TabIndex = 15;
            this.btnThumbBrowse.Text = "Browse...";
            this.btnThumbBrowse.UseVisualStyleBackColor = true;
            this.btnThumbBrowse.Click += new System.EventHandler(this.btnThumbBrowse_Click);
            // 
            // btnPackage
            // 
            this.btnPackage.Location = new System.Drawing.Point(476, 335);
            this.btnPackage.Name = "btnPackage";
            this.btnPackage.Size = new System.Drawing.Size(75, 23);
            this.btnPackage.TabIndex = 16;
            this.btnPackage.Text = "Package";
            this.btnPackage.UseVisualStyleBackColor = true;
            this.btnPackage.Click += new System.EventHandler(this.btnPackage_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(557, 335);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkThumbnail
            // 
            this.chkThumbnail.AutoSize = true;
            this.chkThumbnail.Location = new System.Drawing.Point(12, 120);
            this.chkThumbnail.Name = "chkThumbnail";
            this.chkThumbnail.Size = new System.Drawing.Size(113, 17);
            this.chkThumbnail.TabIndex = 18;
            this.chkThumbnail.Text = "Include Thumbnail";
            this.chkThumbnail.UseVisualStyleBackColor = true;
            this.chkThumbnail.CheckedChanged += new System.EventHandler(this.chkThumbnail_CheckedChanged);
            // 
            // chkLogo
            // 
            this.chkLogo.AutoSize = true;
            this.chkLogo.Location = new System.Drawing.Point(12, 152);
            this.chkLogo.Name = "chkLogo";
            this.chkLogo.Size = new System.Drawing.Size(88, 17);
            this.chkLogo.TabIndex = 19;
            this.chkLogo.Text = "Include Logo";
            this.chkLogo.UseVisualStyleBackColor = true;
            this.chkLogo.CheckedChanged += new System.EventHandler(this.chkLogo_CheckedChanged);
            // 
            // cboVideoSize
            // 
            this.cboVideoSize.FormattingEnabled = true;
            this.cboVideoSize.Location = new System.Drawing.Point(77, 295);
            this.cboVideoSize.Name = "cboVideoSize";
            this.cboVideoSize.Size = new System.Drawing.Size(160, 21);
            this.cboVideoSize.TabIndex = 24;
            this.cboVideoSize.SelectedIndexChanged += new System.EventHandler(this.cboVideoSize_SelectedIndexChanged);
            // 
            // lblProcessingMsg
            // 
            this.lblProcessingMsg.AutoSize = true;
            this.lblProcessingMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProcessingMsg.Location = new System.Drawing.Point(358, 301);
            this.lblProcessingMsg.Name = "lblProcessingMsg";
            this.lblProcessingMsg.Size = new System.Drawing.Size(119, 24);
            this.lblProcessingMsg.TabIndex = 25;
            this.lblProcessingMsg.Text = "Processing...";
            this.lblProcessingMsg.Visible = false;
            // 
            // radTopLeft
            // 
            this.radTopLeft.AutoSize = true;
            this.radTopLeft.Checked = true;
            this.radTopLeft.Location = new System.Drawing.Point(15, 21);
            this.radTopLeft.Name = "radTopLeft";
            this.radTopLeft.Size = new System.Drawing.Size(65, 17);
            this.radTopLeft.TabIndex = 26;
            this.radTopLeft.TabStop = true;
            this.radTopLeft.Text = "Top Left";
            this.radTopLeft.UseVisualStyleBackColor = true;
            // 
            // grpAspect
            // 
            this.grpAspect.Controls.Add(this.rad43);
            this.grpAspect.Controls.Add(this.rad169);
            this.grpAspect.Controls.Add(this.rad32);
            this.grpAspect.Location = new System.Drawing.Point(12, 322);
            this.grpAspect.Name = "grpAspect";
            this.grpAspect.Size = new System.Drawing.Size(200, 37);
            this.grpAspect.TabIndex = 28;
            this.grpAspect.TabStop = false;
            this.grpAspect.Text = "Aspect Ratio";
            // 
            // rad43
            // 
            this.rad43.AutoSize = true;
            this.rad43.Checked = true;
            this.rad43.Location = new System.Drawing.Point(56, 16);
            this.rad43.Name = "rad43";
            this.rad43.Size = new System.Drawing.Size(40, 17);
            this.rad43.TabIndex = 24;
            this.rad43.TabStop = true;
            this.rad43.Text = "4:3";
            this.rad43.UseVisualStyleBackColor = true;
            // 
            // rad169
            // 
            this.rad169.AutoSize = true;
            this.rad169.Location = new System.Drawing.Point(148, 16);
            this.rad169.Name = "rad169";
            this.rad169.Size = new System.Drawing.Size(46, 17);
            this.rad169.TabIndex = 25;
            this.rad169.TabStop = true;
            this.rad169.Text = "16:9";
            this.rad169.UseVisualStyleBackColor = true;
            this.rad169.CheckedChanged += new System.EventHandler(this.radAspectRatio_CheckedChanged);
            // 
            // rad32
            // 
            this.rad32.AutoSize = true;
            this.rad32.Location = new System.Drawing.Point(102, 16);
            this.rad32.Name = "rad32";
            this.rad32.Size = new System.Drawing.Size(40, 17);
            this.rad32.TabIndex = 26;
            this.rad32.TabStop = true;
            this.rad32.Text = "3:2";
            this.rad32.UseVisualStyleBackColor = true;
            this.rad32.CheckedChanged += new System.EventHandler(this.radAspectRatio_CheckedChanged);
            // 
            // grpPosition
            // 
            this.grpPosition.Controls.Add(this.radBottomRight);
            this.grpPosition.Controls.Add(this.radBottomLeft);
            this.grpPosition.Controls.Add(this.radTopRight);
            this.grpPosition.Controls.Add(this.radTopLeft);
            this.grpPosition.Enabled = false;
            this.grpPosition.Location = new System.Drawing.Point(147, 230);
            this.grpPosition.Name = "grpPosition";
            this.grpPosition.Size = new System.Drawing.Size(356, 53);
            this.grpPosition.TabIndex = 29;
            this.grpPosition.TabStop = false;
            this.grpPosition.Text = "Logo Position";
            // 
            // radTopRight
            // 
            this.radTopRight.AutoSize = true;
            this.radTopRight.Location = new System.Drawing.Point(86, 21);
            this.radTopRight.Name = "radTopRight";
            this.radTopRight.Size = new System.Drawing.Size(72, 17);
            this.radTopRight.TabIndex = 27;
            this.radTopRight.Text = "Top Right";
            this.radTopRight.UseVisualStyleBackColor = true;
            // 
            // radBottomLeft
            // 
            this.radBottomLeft.AutoSize = true;
            this.radBottomLeft.Location = new System.Drawing.Point(172, 21);
            this.radBottomLeft.Name = "radBottomLeft";
            this.radBottomLeft.Size = new System.Drawing.Size(79, 17);
            this.radBottomLeft.TabIndex = 28;
            this.radBottomLeft.Text = "Bottom Left";
            this.radBottomLeft.UseVisualStyleBackColor = true;
            // 
            // radBottomRight
            // 
            this.radBottomRight.AutoSize = true;
            this.radBottomRight.Location = new System.Drawing.Point(257, 21);
            this.radBottomRight.Name = "radBottomRight";
            this.radBottomRight.Size = new System.Drawing.Size(86, 17);
            this.radBottomRight.TabIndex = 29;
            this.radBottomRight.Text = "Bottom Right";
            this.radBottomRight.UseVisualStyleBackColor = true;
            // 
            // grpAutoStart
            // 
            this.grpAutoStart.Controls.Add(this.radAutostartFalse);
            this.grpAutoStart.Controls.Add(this.radAutostartTrue);
            this.grpAutoStart.Location = new System.Drawing.Point(70, 46);
            this.grpAutoStart.Name = "grpAutoStart";
            this.grpAutoStart.Size = new System.Drawing.Size(153, 52);
            this.grpAutoStart.TabIndex = 30;
            this.grpAutoStart.TabStop = false;
            this.grpAutoStart.Text = "Start Movie Automatically?";
            // 
            // radAutostartTrue
            // 
            this.radAutostartTrue.AutoSize = true;
            this.radAutostartTrue.Checked = true;
            this.radAutostartTrue.Location = new System.Drawing.Point(26, 23);
            this.radAutostartTrue.Name = "radAutostartTrue";
            this.radAutostartTrue.Size = new System.Drawing.Size(43, 17);
            this.radAutostartTrue.TabIndex = 0;
            this.radAutostartTrue.TabStop = true;
            this.radAutostartTrue.Text = "Yes";
            this.radAutostartTrue.UseVisualStyleBackColor = true;
            // 
            // radAutostartFalse
            // 
            this.radAutostartFalse.AutoSize = true;
            this.radAutostartFalse.Location = new System.Drawing.Point(76, 23);
            this.radAutostartFalse.Name = "radAutostartFalse";
            this.radAutostartFalse.Size = new System.Drawing.Size(39, 17);
            this.radAutostartFalse.TabIndex = 1;
            this.radAutostartFalse.TabStop = true;
            this.radAutostartFalse.Text = "No";
            this.radAutostartFalse.UseVisualStyleBackColor = true;
            // 
            // frmPackager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 374);
            this.Controls.Add(this.grpAutoStart);
            this.Controls.Add(this.grpPosition);
            this.Controls.Add(this.grpAspect);
            this.Controls.Add(this.lblProcessingMsg);
            this.Controls.Add(this.cboVideoSize);
            this.Controls.Add(this.chkLogo);
            this.Controls.Add(this.chkThumbnail);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPackage);
            this.Controls.Add(this.btnThumbBrowse);
            this.Controls.Add(this.txtThumbPath);
            this.Controls.Add(this.lblThumbnail);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblAlphaValue);
            this.Controls.Add(this.lblAlphaLabel);
            this.Controls.Add(this.tbAlpha);
            this.Controls.Add(this.btnBrowseLogo);
            this.Controls.Add(this.txtLogoPath);
            this.Controls.Add(this.lblLogo);
            this.Controls.Add(this.btnBrowseVideo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtVideoPath);
            this.Name = "frmPackager";
            this.Text = "Jaris FLV Player Packaging Utility";
            this.Load += new System.EventHandler(this.frmPackager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbAlpha)).EndInit();
            this.grpAspect.ResumeLayout(false);
            this.grpAspect.PerformLayout();
            this.grpPosition.ResumeLayout(false);
            this.grpPosition.PerformLayout();
            this.grpAutoStart.ResumeLayout(false);
            this.grpAutoStart.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
