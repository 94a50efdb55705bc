/*
 * Lets the user tick which rights a key, such as a role or operator, holds, then saves the ticked
 * set. ChooseRights fills the list with rights of the requested category, pre-checking the ones
 * already in the passed table. On OK it replaces that table's rows with the checked ones and hands
 * the table to db.UpdateRights.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;


namespace RightManage
{
    public partial class FrmD_ChooseRight : FrmBaseDialog
    {
        public FrmD_ChooseRight()
        {

            _strRightType = "";
            _strNoShowRights = "";
            _strRightIDs = "";
            InitializeComponent();  
        }

        private string _strRightType;
        private string _strNoShowRights;
        private string _strRightIDs;
        private CheckedListBox checkedListBox1;

        public static void ChooseRights(IWin32Window owner, Frame.Database.base_db db, string strKeyColumn, string strKey, string strRightType, DataTable rights)
        {
            var frm = new FrmD_ChooseRight();
            frm._strRightType = strRightType;
            // Builds a comma list of held IDs, so IDs 3 and 7 give ",3,7"; the leading comma makes
            // the first split element empty.
            foreach (DataRow row in rights.Rows)
                frm._strRightIDs += "," + row["权限ID"];
            // An empty _strRightType shows every category. Each item is the DataRowView itself,
            // shown through the 权限名称 display member.
            foreach (DataRowView row in new db_Right().SelectAll().Tables[0].DefaultView)
                if ((frm._strRightType == "" || frm._strRightType == row["权限类别"].ToString()) && Array.IndexOf(frm._strNoShowRights.Split(','), row["权限ID"]) < 0)
                    frm.checkedListBox1.Items.Add(row, Array.IndexOf(frm._strRightIDs.Split(','), row["权限ID"]) >= 0);
            // Cancelling leaves both the rights table and the database untouched.
            if (frm.ShowDialog(owner) != DialogResult.OK)
                return;
            // The caller's table is emptied and refilled with copies of the checked Right rows.
            rights.Clear();
            foreach (DataRowView row in frm.checkedListBox1.CheckedItems)
                rights.ImportRow(row.Row);
            db.UpdateRights(strKeyColumn, strKey, rights);
        }

        private void InitializeComponent()
        {
            checkedListBox1 = new CheckedListBox();
            checkedListBox1.Dock = DockStyle.Fill;
            checkedListBox1.CheckOnClick = true;
            checkedListBox1.DisplayMember = "权限名称";
            Controls.Add(checkedListBox1);
            checkedListBox1.BringToFront();
        }
    }
}
