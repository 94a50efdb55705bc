using System;
using System.Windows.Forms;
using Frame;

namespace RightManage
{
    public partial class Frm_OperatorRight : FrmBaseFrame
    {
        public Frm_OperatorRight()
        {
            InitializeComponent();
        }

        private void btn_复制到操作员_Click(object sender, EventArgs e)
        {
            // The copy logic, including choosing the target operator, lives in CopyToOperator.
            CopyToOperator();
        }

        private void ShowCurrentOperatorStatus(int intIndex)
        {
            // Passes the row index straight through to ShowCurrentOperatorStatus_1.
            ShowCurrentOperatorStatus_1(intIndex);
        }
    }
}
