/*
 * Makes the base frame's grid editable and adds query and save toolbar buttons. Save drops new
 * rows that are entirely empty, then writes the bound table's changes through m_db.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Frame
{
    public class FrmEdit_QueryBase : FrmBaseFrame
    {
        protected DataGridView dataGridView1;

        public FrmEdit_QueryBase()
        {
            dataGridView1 = dataGridSingle1;
            dataGridView1.ReadOnly = false;
            dataGridView1.AllowUserToAddRows = true;
            toolStrip1.Items.Add("查询", null, delegate { LoadDataSet(); });
            toolStrip1.Items.Add("保存", null, delegate
            {
                // Clearing the current cell ends any edit in progress so its value reaches the
                // table before rows are checked.
                dataGridView1.CurrentCell = null;
                var table = ((DataView)dataGridView1.DataSource).Table;
                foreach (DataRow row in table.Select("", "", DataViewRowState.Added))
                    if (Array.TrueForAll(row.ItemArray, Convert.IsDBNull))
                        row.Delete();
                m_db.Update(table);
            });
        }
    }
}
