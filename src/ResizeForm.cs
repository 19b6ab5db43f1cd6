/*
 * An empty user control; the constructor only builds the designer layout.
 */
using System.Windows.Forms;

namespace PhotoFileAssistant
{
    public partial class ResizeForm : UserControl
    {
        public ResizeForm()
        {
            InitializeComponent();
        }
    }
}
