using System.Windows.Forms;

namespace PhotoFileAssistant
{
    public class RenameBaseUtil
    {
        //声明一个委托
        private delegate void PerformStep();

        public ProgressBar ProgressBar { get; set; }
        public Label ProgressTips { get; set; }

        public void DoPerformStep()
        {
            ProgressBar.PerformStep();
            ProgressTips.Text = ProgressBar.Value.ToString() + "/" + ProgressBar.Maximum.ToString();
        }

        public void InvokeDoPerformStep()
        {
            ProgressBar.Invoke(new PerformStep(DoPerformStep));
        }
    }
}
