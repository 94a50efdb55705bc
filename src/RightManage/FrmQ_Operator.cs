using System;
using System.Windows.Forms;
using Frame;

namespace RightManage
{
    public partial class FrmQ_Operator : FrmBaseFrame
    {
        #region Constructors
        public FrmQ_Operator()
        {
            // Name is set before InitializeComponent, so the designer and base frame can already
            // use it.
            m_strName = "操作员";
            InitializeComponent();
        }
        #endregion Constructors

        #region 重载函数
        #region Private Methods
        private void btnQuery_Click(object sender, EventArgs e)
        {
            LoadDataSet();
        }

        private void btn_新建EOrder用户_Click(object sender, EventArgs e)
        {
            // false creates a new order-system user; true edits the selected one.
            OperateEOrderUser(false);
        }

        private void btn_修改EOrder用户_Click(object sender, EventArgs e)
        {
            OperateEOrderUser(true);
        }

        private void btn_ModifyPassword_Click(object sender, EventArgs e)
        {
            ModifyPassword();
        }

        private void dataGridSingle1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a row does the same as the change-password button.
            ModifyPassword();
        }
        #endregion Private Methods

        #endregion 重载函数


    }

}
