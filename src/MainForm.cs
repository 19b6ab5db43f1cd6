/*
 * Builds the frameless main window: it titles itself and its header label from the software name
 * and version, lets the header drag the window, and hands the bottom progress bar and label to the
 * rename panel.
 */
using System;
using System.Windows.Forms;

namespace PhotoFileAssistant
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();

            this.Text = lblTitle.Text = Constant.SoftwareName + " " + Constant.Version;
            FormMoveUtils.InitPanel(pnlHeader, this);
            renameForm.ProgressBar = progressBar;
            renameForm.ProgressTips = lblProgressTips;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
