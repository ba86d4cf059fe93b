// Stands in for the outside PWLib library: a tool window that is made once and only hidden when
// the user closes it, so its owner can show the same window again.
using System.Windows.Forms;

namespace PWLib.Forms
{
    public class SingleInstanceForm : Form
    {
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
