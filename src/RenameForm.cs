/*
 * Hosts the rename options, turns them into a RenameSettings and runs photo then video renaming on
 * a BackgroundWorker. While it runs the control is disabled, and that disabled state is also what
 * blocks the parent form from closing. The worker sizes the progress bar through Invoke, the
 * rename helpers step it, and all per-file errors collect in one shared StringBuilder that the
 * completion handler shows and clears. The host must set ProgressBar and ProgressTips before a
 * rename starts.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using PhotoFileAssistant.Utils;

namespace PhotoFileAssistant
{
    public partial class RenameForm : UserControl
    {
        /// <summary>
        /// Shared with both rename helpers; filled on the worker thread and read only after the
        /// worker completes.
        /// </summary>
        private StringBuilder sbError = new StringBuilder();

        public ProgressBar ProgressBar { get; set; }
        public Label ProgressTips { get; set; }

        public RenameForm()
        {
            InitializeComponent();

            this.Text = "照片文件管理助手 v0.09";
        }

        private void RenameForm_Load(object sender, EventArgs e)
        {
            txtPath.Text = GlobalData.WorkDirectory;
            // Subscribed here rather than in the constructor because ParentForm is set only once
            // the control sits on a form.
            this.ParentForm.FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
         }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string srcfilepath = txtPath.Text;
            // Accepts a single file as well as a folder, matching the one-file case of the photo
            // scan.
            if (!Directory.Exists(srcfilepath) && !File.Exists(srcfilepath))
            {
                txtPath.Focus();
                MessageBox.Show(this, "请输入正确的路径！", "照片文件助手", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show(this, "立刻开始改名，是否继续？", "照片文件助手", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            RenameSettings setting = new RenameSettings();
            setting.SrcFilePath = txtPath.Text;
            setting.ContainsSubFolder = chkContainsSubFolder.Checked;
            setting.Prefix = txtPrefix.Text;
            setting.Suffix = txtSuffix.Text;

            // The radio button text is used directly as the date format string, so editing a label
            // changes the file names.
            if (rdoFileNameDateTimePattern1.Checked)
            {
                setting.FileNameDateTimePattern = rdoFileNameDateTimePattern1.Text;
            }
            else if (rdoFileNameDateTimePattern2.Checked)
            {
                setting.FileNameDateTimePattern = rdoFileNameDateTimePattern2.Text;
            }
            else if (rdoFileNameDateTimePattern3.Checked)
            {
                setting.FileNameDateTimePattern = rdoFileNameDateTimePattern3.Text;
            }

            // When the third option is chosen, SubDirectoryDatePattern stays null and files stay
            // in their own folder.
            if (rdoSubDirectoryDatePattern1.Checked)
            {
                setting.SubDirectoryDatePattern = rdoSubDirectoryDatePattern1.Text;
            }
            else if (rdoSubDirectoryDatePattern2.Checked)
            {
                setting.SubDirectoryDatePattern = rdoSubDirectoryDatePattern2.Text;
            }

            setting.PrefixUseOrgFileName = chkUseOrgFileNameForPrefix.Checked;
            setting.SuffixUseOrgFileName = chkUseOrgFileNameForSuffix.Checked;
            setting.VideoFileRename = chkRenameVideoFile.Checked;

            // Disabling the control also tells MainForm_FormClosing that a rename is in progress.
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
    
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(Bw_DoWork);
            bw.RunWorkerAsync(setting);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bw_RunWorkerCompleted);
        }

        void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Enabled = true;
            this.Cursor = Cursors.Default;

            // e.Error holds an exception thrown outside the per-file handling, such as one raised
            // while scanning folders.
            if (e.Error != null)
            {
                sbError.AppendLine(e.Error.Message);
            }
            if (sbError.Length > 0)
            {
                MessageBox.Show(this, "改名出错：" + Environment.NewLine + sbError.ToString(), "照片文件管理助手", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Cleared so the next run starts with no old messages.
                sbError.Clear();
            }
            else
            {
                MessageBox.Show(this, "已经全部改名结束！", "照片文件管理助手", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            ProgressBar.Value = 0;
            ProgressTips.Text = string.Empty;
            ProgressBar.Visible = false;
        }

        private delegate void InitProgressBar(int maximum);

        /// <summary>   
        /// 初始化进度条.   
        /// </summary>   
        public void DoInitProgressBar(int maximum)
        {
            ProgressBar.Visible = true;
            ProgressTips.Text = string.Empty;
            ProgressBar.Value = 0;
            ProgressBar.Minimum = 0;
            // Maximum equals the total file count, since each file advances the bar by exactly one
            // step.
            ProgressBar.Maximum = maximum;
        }

        void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            RenameSettings setting = e.Argument as RenameSettings;

            // PhotoFileUtils scans the folders in its constructor, so the scan also runs on the
            // worker thread.
            PhotoFileUtils photoFileUtils = new PhotoFileUtils(setting);
            VideoFileUtils videoFileUtils = new VideoFileUtils(setting);

            int totalCount = photoFileUtils.PhotoFileList.Count + videoFileUtils.VideoFileList.Count;
            // Control updates must happen on the UI thread, so the bar is initialised through
            // Invoke before any step is made.
            this.Invoke(new InitProgressBar(DoInitProgressBar), new object[] { totalCount });

            photoFileUtils.ProgressBar = ProgressBar;
            videoFileUtils.ProgressBar = ProgressBar;

            photoFileUtils.ProgressTips = ProgressTips;
            videoFileUtils.ProgressTips = ProgressTips;

            photoFileUtils.ErrorMessages = sbError;
            videoFileUtils.ErrorMessages = sbError;

            photoFileUtils.RenamePhotoFiles();
            videoFileUtils.RenameVideoFiles();
        }

        #region 注册到系统右键菜单
        private void btnRegistToSystem_Click(object sender, EventArgs e)
        {
            // %L is the shell placeholder for the selected item's path, which arrives as the
            // single argument read in Program.Main.
            string cmd = string.Format("\"{0}\" \"%L\"", Application.ExecutablePath);
            CommonUtils.Register("jpegfile", "PhotoFileAssistant", "照片文件改名", cmd);
            CommonUtils.Register("Directory", "PhotoFileAssistant", "照片文件改名", cmd);
        }

        private void btnUnRegistToSystem_Click(object sender, EventArgs e)
        {
            CommonUtils.Unregister("jpegfile", "PhotoFileAssistant");
            CommonUtils.Unregister("Directory", "PhotoFileAssistant");
        }
        #endregion 注册到系统右键菜单

        private void btnBrowser_Click(object sender, EventArgs e)
        {
            if (fbdSelectFolder.ShowDialog(this.FindForm()) == DialogResult.OK)
            {
                txtPath.Text = fbdSelectFolder.SelectedPath;
            }
        }

        private void btnAppDonate_Click(object sender, EventArgs e)
        {
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.Enabled)
            {
                e.Cancel = true;
                MessageBox.Show(this, "正在改名中，请稍候！", "照片文件管理助手", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void chkUseOrgFileNameForPrefix_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseOrgFileNameForPrefix.Checked)
            {
                // Only one side may use the original name; unchecking the other fires its handler,
                // which makes its text box editable again.
                chkUseOrgFileNameForSuffix.Checked = false;
            }
            txtPrefix.ReadOnly = chkUseOrgFileNameForPrefix.Checked;
        }

        private void chkUseOrgFileNameForSuffix_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseOrgFileNameForSuffix.Checked)
            {
                chkUseOrgFileNameForPrefix.Checked = false;
            }
            txtSuffix.ReadOnly = chkUseOrgFileNameForSuffix.Checked;
        }
    }
}
