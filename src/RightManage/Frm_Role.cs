/*
 * Role maintenance form: binds FrmEdit_QueryBase to db_Role under the 角色 title.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace RightManage
{
    public partial class Frm_Role : FrmEdit_QueryBase
    {
        public Frm_Role()
        {
            InitializeComponent();
        }

        private void ShowRecord同时更新主界面(object sender, EventArgs e)
        {
        }

        private void InitializeComponent()
        {
            m_db = new db_Role();
            Text = "角色";
        }
    }
}
