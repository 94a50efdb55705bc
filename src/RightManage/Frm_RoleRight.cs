/*
 * Role rights form over db_Role, whose button passes the selected role's ID to FrmD_ChooseRight.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace RightManage
{
    public partial class Frm_RoleRight : FrmBaseFrame
    {
        /// <summary>
        /// Role rights form: lists the roles; 设置权限 chooses the current role's menu rights.
        /// </summary>
        public Frm_RoleRight()
        {
            InitializeComponent();
        }

        private void btn_设置权限_Click(object sender, EventArgs e)
        {
            // With no row selected there is no role to edit, so nothing happens.
            if (dataGridSingle1.CurrentRow == null)
                return;
            var strRoleID = dataGridSingle1.CurrentRow.Cells[0].Value.ToString();
            // The first cell is taken as the role ID. Only 菜单 rights are offered, the role's
            // current menu rights are pre-checked, and the result is saved through db_RoleRight
            // keyed on 角色ID.
            FrmD_ChooseRight.ChooseRights(this, new db_RoleRight(), "角色ID", strRoleID, "菜单", new db_Right().SelectRoleRight(strRoleID).Tables[0]);
        }

        private void InitializeComponent()
        {
            m_db = new db_Role();
            Text = "角色权限";
            toolStrip1.Items.Add("设置权限", null, btn_设置权限_Click);
        }
    }
}
