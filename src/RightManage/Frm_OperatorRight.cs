/*
 * Lists operators on the main grid and shows the entered operator's rights on a second grid.
 * 复制到操作员 sends the displayed rights to UpdateRights under an operator ID typed into an input box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Frame.Useful;
using Microsoft.VisualBasic;
using Parameters;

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
            CopyToOperator();
        }

        private void ShowCurrentOperatorStatus(int intIndex)
        {
            // Passes the row index straight through to ShowOperatorRights.
            ShowOperatorRights(intIndex);
        }

        private void ShowOperatorRights(int intIndex)
        {
            // The entered row's first column is taken as the operator ID.
            dataGridSingle2.DataSource = new db_Right().SelectAllByOperator_强制读取(dataGridSingle1[0, intIndex].Value.ToString()).Tables[0].DefaultView;
        }

        private void CopyToOperator()
        {
            string strOperatorID = Interaction.InputBox("操作员ID");
            // InputBox returns an empty string on cancel, so cancelling or leaving it blank skips
            // the update.
            if (strOperatorID != "")
                new db_OperatorRight().UpdateRights("操作员ID", strOperatorID, ((DataView)dataGridSingle2.DataSource).Table);
        }

        private DataGridSingle dataGridSingle2;

        private void InitializeComponent()
        {
            m_db = new db_Operator();
            dataGridSingle2 = new DataGridSingle();
            dataGridSingle2.Dock = DockStyle.Right;
            Controls.Add(dataGridSingle2);
            dataGridSingle1.RowEnter += (sender, e) => ShowCurrentOperatorStatus(e.RowIndex);
            toolStrip1.Items.Add("复制到操作员", null, btn_复制到操作员_Click);
            Text = "操作员权限";
        }
    }
}
