/*
 * Base dialog with one bottom-docked OK button that returns DialogResult.OK and also responds to
 * Enter.
 */
using System.Windows.Forms;

namespace Frame
{
    public class FrmBaseDialog : Form
    {
        protected string m_strName;

        public FrmBaseDialog()
        {
            var btnOK = new Button { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(btnOK);
            AcceptButton = btnOK;
        }
    }
}
