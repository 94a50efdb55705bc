/*
 * Base window with a docked grid below a toolbar. On Load it fills the grid from m_db's SelectAll,
 * so subclasses must set m_db before the form loads.
 */
using System.Windows.Forms;
using Frame.Useful;

namespace Frame
{
    public class FrmBaseFrame : Form
    {
        protected string m_strName;
        protected Database.base_db m_db;
        protected DataGridSingle dataGridSingle1 = new DataGridSingle();
        protected ToolStrip toolStrip1 = new ToolStrip();

        public FrmBaseFrame()
        {
            Width = 760;
            Controls.Add(dataGridSingle1);
            Controls.Add(toolStrip1);
            Load += delegate { LoadDataSet(); };
        }

        protected virtual void LoadDataSet()
        {
            // Only the first table of the result is shown.
            dataGridSingle1.DataSource = m_db.SelectAll().Tables[0].DefaultView;
        }
    }
}
