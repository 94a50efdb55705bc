using System.Windows.Forms;
using Frame;

namespace RightManage
{
    public partial class Frm_RoleRight : FrmBaseFrame
    {
        /// <summary>
        /// Role rights form; all of its behaviour comes from FrmBaseFrame and the designer.
        /// </summary>
        public Frm_RoleRight()
        {
            InitializeComponent();
        }


    }
}
