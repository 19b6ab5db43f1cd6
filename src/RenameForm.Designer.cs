namespace PhotoFileAssistant
{
    partial class RenameForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPrefix = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSuffix = new System.Windows.Forms.TextBox();
            this.chkRenameVideoFile = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.rdoFileNameDateTimePattern1 = new System.Windows.Forms.RadioButton();
            this.rdoFileNameDateTimePattern2 = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.rdoSubDirectoryDatePattern1 = new System.Windows.Forms.RadioButton();
            this.rdoSubDirectoryDatePattern2 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdoSubDirectoryDatePattern3 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdoFileNameDateTimePattern3 = new System.Windows.Forms.RadioButton();
            this.btnBrowser = new System.Windows.Forms.Button();
            this.fbdSelectFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.chkUseOrgFileNameForPrefix = new System.Windows.Forms.CheckBox();
            this.chkUseOrgFileNameForSuffix = new System.Windows.Forms.CheckBox();
            this.chkContainsSubFolder = new System.Windows.Forms.CheckBox();
            this.btnRegistToSystem = new System.Windows.Forms.Button();
            this.btnUnRegistToSystem = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackColor = System.Drawing.Color.Chartreuse;
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Aqua;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(558, 218);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(117, 44);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "改名";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "照片文件路径：";
            // 
            // txtPath
            // 
            this.txtPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPath.Location = new System.Drawing.Point(115, 16);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(523, 21);
            this.txtPath.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "文件名前缀文字：";
            // 
            // txtPrefix
            // 
            this.txtPrefix.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrefix.Location = new System.Drawing.Point(115, 68);
            this.txtPrefix.MaxLength = 50;
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(560, 21);
            this.txtPrefix.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 158);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "文件名后缀文字：";
            // 
            // txtSuffix
            // 
            this.txtSuffix.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSuffix.Location = new System.Drawing.Point(115, 155);
            this.txtSuffix.MaxLength = 50;
            this.txtSuffix.Name = "txtSuffix";
            this.txtSuffix.Size = new System.Drawing.Size(560, 21);
            this.txtSuffix.TabIndex = 6;
            // 
            // chkRenameVideoFile
            // 
            this.chkRenameVideoFile.AutoSize = true;
            this.chkRenameVideoFile.Checked = true;
            this.chkRenameVideoFile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRenameVideoFile.Location = new System.Drawing.Point(118, 241);
            this.chkRenameVideoFile.Name = "chkRenameVideoFile";
            this.chkRenameVideoFile.Size = new System.Drawing.Size(96, 16);
            this.chkRenameVideoFile.TabIndex = 9;
            this.chkRenameVideoFile.Text = "视频文件改名";
            this.chkRenameVideoFile.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 131);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "文件名日期格式：";
            // 
            // rdoFileNameDateTimePattern1
            // 
            this.rdoFileNameDateTimePattern1.AutoSize = true;
            this.rdoFileNameDateTimePattern1.Checked = true;
            this.rdoFileNameDateTimePattern1.Location = new System.Drawing.Point(3, 3);
            this.rdoFileNameDateTimePattern1.Name = "rdoFileNameDateTimePattern1";
            this.rdoFileNameDateTimePattern1.Size = new System.Drawing.Size(137, 16);
            this.rdoFileNameDateTimePattern1.TabIndex = 5;
            this.rdoFileNameDateTimePattern1.TabStop = true;
            this.rdoFileNameDateTimePattern1.Text = "yyyy-MM-dd HH.mm.ss";
            this.rdoFileNameDateTimePattern1.UseVisualStyleBackColor = true;
            // 
            // rdoFileNameDateTimePattern2
            // 
            this.rdoFileNameDateTimePattern2.AutoSize = true;
            this.rdoFileNameDateTimePattern2.Location = new System.Drawing.Point(148, 3);
            this.rdoFileNameDateTimePattern2.Name = "rdoFileNameDateTimePattern2";
            this.rdoFileNameDateTimePattern2.Size = new System.Drawing.Size(125, 16);
            this.rdoFileNameDateTimePattern2.TabIndex = 5;
            this.rdoFileNameDateTimePattern2.Text = "yyyyMMdd HH.mm.ss";
            this.rdoFileNameDateTimePattern2.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 215);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "按日期创建目录：";
            // 
            // rdoSubDirectoryDatePattern1
            // 
            this.rdoSubDirectoryDatePattern1.AutoSize = true;
            this.rdoSubDirectoryDatePattern1.Checked = true;
            this.rdoSubDirectoryDatePattern1.Location = new System.Drawing.Point(3, 3);
            this.rdoSubDirectoryDatePattern1.Name = "rdoSubDirectoryDatePattern1";
            this.rdoSubDirectoryDatePattern1.Size = new System.Drawing.Size(71, 16);
            this.rdoSubDirectoryDatePattern1.TabIndex = 8;
            this.rdoSubDirectoryDatePattern1.TabStop = true;
            this.rdoSubDirectoryDatePattern1.Text = "yyyyMMdd";
            this.rdoSubDirectoryDatePattern1.UseVisualStyleBackColor = true;
            // 
            // rdoSubDirectoryDatePattern2
            // 
            this.rdoSubDirectoryDatePattern2.AutoSize = true;
            this.rdoSubDirectoryDatePattern2.Location = new System.Drawing.Point(86, 3);
            this.rdoSubDirectoryDatePattern2.Name = "rdoSubDirectoryDatePattern2";
            this.rdoSubDirectoryDatePattern2.Size = new System.Drawing.Size(59, 16);
            this.rdoSubDirectoryDatePattern2.TabIndex = 8;
            this.rdoSubDirectoryDatePattern2.Text = "yyyyMM";
            this.rdoSubDirectoryDatePattern2.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.rdoSubDirectoryDatePattern1);
            this.panel1.Controls.Add(this.rdoSubDirectoryDatePattern3);
            this.panel1.Controls.Add(this.rdoSubDirectoryDatePattern2);
            this.panel1.Location = new System.Drawing.Point(115, 210);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(347, 21);
            this.panel1.TabIndex = 7;
            // 
            // rdoSubDirectoryDatePattern3
            // 
            this.rdoSubDirectoryDatePattern3.AutoSize = true;
            this.rdoSubDirectoryDatePattern3.Location = new System.Drawing.Point(178, 3);
            this.rdoSubDirectoryDatePattern3.Name = "rdoSubDirectoryDatePattern3";
            this.rdoSubDirectoryDatePattern3.Size = new System.Drawing.Size(59, 16);
            this.rdoSubDirectoryDatePattern3.TabIndex = 8;
            this.rdoSubDirectoryDatePattern3.Text = "不创建";
            this.rdoSubDirectoryDatePattern3.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.rdoFileNameDateTimePattern3);
            this.panel2.Controls.Add(this.rdoFileNameDateTimePattern2);
            this.panel2.Controls.Add(this.rdoFileNameDateTimePattern1);
            this.panel2.Location = new System.Drawing.Point(115, 125);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(560, 23);
            this.panel2.TabIndex = 4;
            // 
            // rdoFileNameDateTimePattern3
            // 
            this.rdoFileNameDateTimePattern3.AutoSize = true;
            this.rdoFileNameDateTimePattern3.Location = new System.Drawing.Point(280, 4);
            this.rdoFileNameDateTimePattern3.Name = "rdoFileNameDateTimePattern3";
            this.rdoFileNameDateTimePattern3.Size = new System.Drawing.Size(107, 16);
            this.rdoFileNameDateTimePattern3.TabIndex = 5;
            this.rdoFileNameDateTimePattern3.Text = "yyyyMMddHHmmss";
            this.rdoFileNameDateTimePattern3.UseVisualStyleBackColor = true;
            // 
            // btnBrowser
            // 
            this.btnBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowser.Location = new System.Drawing.Point(642, 16);
            this.btnBrowser.Name = "btnBrowser";
            this.btnBrowser.Size = new System.Drawing.Size(33, 22);
            this.btnBrowser.TabIndex = 1;
            this.btnBrowser.Text = "...";
            this.btnBrowser.UseVisualStyleBackColor = true;
            this.btnBrowser.Click += new System.EventHandler(this.btnBrowser_Click);
            // 
            // fbdSelectFolder
            // 
            this.fbdSelectFolder.Description = "请选择照片文件路径：";
            this.fbdSelectFolder.RootFolder = System.Environment.SpecialFolder.MyComputer;
            this.fbdSelectFolder.ShowNewFolderButton = false;
            // 
            // chkUseOrgFileNameForPrefix
            // 
            this.chkUseOrgFileNameForPrefix.AutoSize = true;
            this.chkUseOrgFileNameForPrefix.Location = new System.Drawing.Point(115, 95);
            this.chkUseOrgFileNameForPrefix.Name = "chkUseOrgFileNameForPrefix";
            this.chkUseOrgFileNameForPrefix.Size = new System.Drawing.Size(96, 16);
            this.chkUseOrgFileNameForPrefix.TabIndex = 4;
            this.chkUseOrgFileNameForPrefix.Text = "使用原文件名";
            this.chkUseOrgFileNameForPrefix.UseVisualStyleBackColor = true;
            this.chkUseOrgFileNameForPrefix.CheckedChanged += new System.EventHandler(this.chkUseOrgFileNameForPrefix_CheckedChanged);
            // 
            // chkUseOrgFileNameForSuffix
            // 
            this.chkUseOrgFileNameForSuffix.AutoSize = true;
            this.chkUseOrgFileNameForSuffix.Location = new System.Drawing.Point(115, 182);
            this.chkUseOrgFileNameForSuffix.Name = "chkUseOrgFileNameForSuffix";
            this.chkUseOrgFileNameForSuffix.Size = new System.Drawing.Size(96, 16);
            this.chkUseOrgFileNameForSuffix.TabIndex = 7;
            this.chkUseOrgFileNameForSuffix.Text = "使用原文件名";
            this.chkUseOrgFileNameForSuffix.UseVisualStyleBackColor = true;
            this.chkUseOrgFileNameForSuffix.CheckedChanged += new System.EventHandler(this.chkUseOrgFileNameForSuffix_CheckedChanged);
            // 
            // chkContainsSubFolder
            // 
            this.chkContainsSubFolder.AutoSize = true;
            this.chkContainsSubFolder.Checked = true;
            this.chkContainsSubFolder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkContainsSubFolder.Location = new System.Drawing.Point(115, 43);
            this.chkContainsSubFolder.Name = "chkContainsSubFolder";
            this.chkContainsSubFolder.Size = new System.Drawing.Size(84, 16);
            this.chkContainsSubFolder.TabIndex = 2;
            this.chkContainsSubFolder.Text = "包含子目录";
            this.chkContainsSubFolder.UseVisualStyleBackColor = true;
            // 
            // btnRegistToSystem
            // 
            this.btnRegistToSystem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRegistToSystem.Location = new System.Drawing.Point(360, 239);
            this.btnRegistToSystem.Name = "btnRegistToSystem";
            this.btnRegistToSystem.Size = new System.Drawing.Size(93, 23);
            this.btnRegistToSystem.TabIndex = 11;
            this.btnRegistToSystem.Text = "注册右键菜单";
            this.btnRegistToSystem.UseVisualStyleBackColor = true;
            this.btnRegistToSystem.Click += new System.EventHandler(this.btnRegistToSystem_Click);
            // 
            // btnUnRegistToSystem
            // 
            this.btnUnRegistToSystem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnRegistToSystem.Location = new System.Drawing.Point(459, 239);
            this.btnUnRegistToSystem.Name = "btnUnRegistToSystem";
            this.btnUnRegistToSystem.Size = new System.Drawing.Size(93, 23);
            this.btnUnRegistToSystem.TabIndex = 12;
            this.btnUnRegistToSystem.Text = "取消右键菜单";
            this.btnUnRegistToSystem.UseVisualStyleBackColor = true;
            this.btnUnRegistToSystem.Click += new System.EventHandler(this.btnUnRegistToSystem_Click);
            // 
            // RenameForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.OldLace;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkUseOrgFileNameForSuffix);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.chkRenameVideoFile);
            this.Controls.Add(this.chkUseOrgFileNameForPrefix);
            this.Controls.Add(this.chkContainsSubFolder);
            this.Controls.Add(this.txtPrefix);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnBrowser);
            this.Controls.Add(this.txtSuffix);
            this.Controls.Add(this.btnRegistToSystem);
            this.Controls.Add(this.btnUnRegistToSystem);
            this.Name = "RenameForm";
            this.Size = new System.Drawing.Size(680, 270);
            this.Load += new System.EventHandler(this.RenameForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPrefix;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSuffix;
        private System.Windows.Forms.CheckBox chkRenameVideoFile;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rdoFileNameDateTimePattern1;
        private System.Windows.Forms.RadioButton rdoFileNameDateTimePattern2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton rdoSubDirectoryDatePattern1;
        private System.Windows.Forms.RadioButton rdoSubDirectoryDatePattern2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rdoSubDirectoryDatePattern3;
        private System.Windows.Forms.Button btnBrowser;
        private System.Windows.Forms.FolderBrowserDialog fbdSelectFolder;
        private System.Windows.Forms.RadioButton rdoFileNameDateTimePattern3;
        private System.Windows.Forms.CheckBox chkUseOrgFileNameForPrefix;
        private System.Windows.Forms.CheckBox chkUseOrgFileNameForSuffix;
        private System.Windows.Forms.CheckBox chkContainsSubFolder;
        private System.Windows.Forms.Button btnRegistToSystem;
        private System.Windows.Forms.Button btnUnRegistToSystem;
    }
}
