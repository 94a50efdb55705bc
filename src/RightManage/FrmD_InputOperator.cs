using System.Windows.Forms;
using Frame;

namespace RightManage
{
    public partial class FrmD_InputOperator : FrmBaseDialog
    {
        public FrmD_InputOperator()
        {
            // Set before InitializeComponent so designer code sees initialized fields.
            _strOperatorType = "";
            m_strName = "操作员";
            InitializeComponent();
        }
    }
}
