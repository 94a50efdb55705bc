/*
 * Grid that fills its parent, is read-only by default and selects one whole row at a time. Rows
 * the user adds go into the bound table.
 */
using System.Data;
using System.Windows.Forms;

namespace Frame.Useful
{
    public class DataGridSingle : DataGridView
    {
        public DataGridSingle()
        {
            Dock = DockStyle.Fill;
            ReadOnly = true;
            AllowUserToAddRows = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        // Mono's grid adds the new row twice: add it to the table once.
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            // This assumes DataSource is a DataView. The new row is last, so Count - 1 indexes it
            // for both the binding position and the cell.
            var view = (DataView)DataSource;
            view.Table.Rows.Add();
            BindingContext[view].Position = view.Count - 1;
            CurrentCell = this[CurrentCell.ColumnIndex, view.Count - 1];
        }
    }
}
