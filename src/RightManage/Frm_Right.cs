/*
 * Edit and query form for the Right table through db_Right, with dropping enabled on the grid.
 */
using System.Windows.Forms;
using Frame;
using Parameters;

namespace RightManage
{
    public partial class Frm_Right : FrmEdit_QueryBase
    {
        public Frm_Right()
        {
            InitializeComponent();
        }

        private void dataGridView1_DragEnter(object sender, DragEventArgs e)
        {
            // Any dragged data is accepted as a move.
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// The drop handler only sets the effect and changes no rows.
        /// </summary>
        private void dataGridView1_DragDrop(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void InitializeComponent()
        {
            m_db = new db_Right();
            Text = "权限";
            dataGridView1.AllowDrop = true;
            dataGridView1.DragEnter += dataGridView1_DragEnter;
            dataGridView1.DragDrop += dataGridView1_DragDrop;
        }
    }
}
