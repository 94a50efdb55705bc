/*
 * Operator list form. Its toolbar queries, creates or edits EOrder operators, and changes
 * passwords. Every edit goes through EditOperator, which opens FrmD_InputOperator on a grid row
 * and writes the table back through m_db on OK. Double-clicking a cell acts like the password
 * button.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;

namespace RightManage
{
    public partial class FrmQ_Operator : FrmBaseFrame
    {
        #region Constructors
        public FrmQ_Operator()
        {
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
            ModifyPassword();
        }

        private void OperateEOrderUser(bool blnModify)
        {
            // Modify edits the current grid row; create adds a new row to the grid's DataView.
            // Both are forced to category EOrder.
            EditOperator(blnModify ? (DataRowView)dataGridSingle1.CurrentRow.DataBoundItem : ((DataView)dataGridSingle1.DataSource).AddNew(), "EOrder");
        }

        private void ModifyPassword()
        {
            var row = (DataRowView)dataGridSingle1.CurrentRow.DataBoundItem;
            // A password change keeps the row's existing category instead of forcing EOrder.
            EditOperator(row, row["操作员类别"].ToString());
        }

        private void EditOperator(DataRowView row, string strOperatorType)
        {
            // Opening an edit lets CancelEdit restore the old values, or drop a row that AddNew
            // just created.
            row.BeginEdit();
            if (new FrmD_InputOperator(row, strOperatorType).ShowDialog(this) == DialogResult.OK)
            {
                row.EndEdit();
                // Update is given the whole table, not just this row.
                m_db.Update(row.Row.Table);
            }
            else
                row.CancelEdit();
            // Reloads whether the dialog was accepted or cancelled, so the grid always reflects
            // the stored data.
            LoadDataSet();
        }
        #endregion Private Methods

        #endregion 重载函数

        private void InitializeComponent()
        {
            m_db = new Parameters.db_Operator();
            Text = m_strName;
            dataGridSingle1.CellDoubleClick += dataGridSingle1_CellDoubleClick;
            toolStrip1.Items.Add("查询", null, btnQuery_Click);
            toolStrip1.Items.Add("新建EOrder用户", null, btn_新建EOrder用户_Click);
            toolStrip1.Items.Add("修改EOrder用户", null, btn_修改EOrder用户_Click);
            toolStrip1.Items.Add("修改密码", null, btn_ModifyPassword_Click);
        }

    }

}
