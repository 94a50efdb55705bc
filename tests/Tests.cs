/*
 * Runs one end-to-end test after deleting the database file. It edits rights, assigns them to an
 * operator and a role, checks the query counts, then opens forms and saves a grid edit.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using RightManage;
using Xunit;

public class Tests
{
    public Tests() => File.Delete("RightManage.db");

    static DataGridView Grid(Form frame, int index = 0)
    {
        // Showing the form fires Load, which binds the grid.
        frame.Show();
        return frame.Controls.OfType<DataGridView>().ElementAt(index);
    }

    static int Count(DataSet rights) => rights.Tables[0].Rows.Count;

    [Fact]
    public void RightsAndFrames()
    {
        var db = new db_Right();
        var rights = db.SelectAll().Tables[0];
        rights.Rows.Add("b");
        rights.Rows[0][2] = "x";
        db.Update(rights);
        new db_OperatorRight().UpdateRights("操作员ID", "a", rights);
        new db_RoleRight().UpdateRights("角色ID", "a", rights);
        Assert.Equal(4, Count(db.SelectAllMenu("a")));
        Assert.Equal(4, Count(db.SelectRoleRight("a")));
        Assert.Equal(6, Count(db.SelectAllByOperator("a")));
        Assert.Equal(6, Count(db.SelectAllByOperator_强制读取("a")));
        Assert.False(db.DeleteByCond(null));
        Assert.Equal("admin", Grid(new FrmQ_Operator())[0, 0].Value);
        Assert.Equal(5, Grid(new Frm_OperatorRight(), 1).RowCount);
        var right = new Frm_Right();
        var grid = Grid(right);
        // Typing into row 6, past the six stored rows, starts a new row, which clicking the second
        // toolbar item is expected to save.
        grid.CurrentCell = grid[0, 6];
        grid[0, 6].Value = "r";
        right.Controls.OfType<ToolStrip>().Single().Items[1].PerformClick();
        Assert.Equal(7, Count(new db_Right().SelectAll()));
    }
}
