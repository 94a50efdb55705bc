/*
 * Dialog that shows one operator row in a property grid for editing; the caller brackets it with
 * BeginEdit and EndEdit.
 */
using System.Data;
using System.Windows.Forms;
using Frame;

namespace RightManage
{
    public partial class FrmD_InputOperator : FrmBaseDialog
    {
        public FrmD_InputOperator()
        {
            _strOperatorType = "";
            m_strName = "操作员";
            InitializeComponent();
        }

        public FrmD_InputOperator(DataRowView row, string strOperatorType) : this()
        {
            // Writes the operator type into the row before display, so a freshly added row already
            // carries its category.
            row["操作员类别"] = _strOperatorType = strOperatorType;
            propertyGrid1.SelectedObject = row;
        }

        private string _strOperatorType;
        private PropertyGrid propertyGrid1;

        private void InitializeComponent()
        {
            propertyGrid1 = new PropertyGrid();
            propertyGrid1.Dock = DockStyle.Fill;
            propertyGrid1.ToolbarVisible = false;
            Controls.Add(propertyGrid1);
            propertyGrid1.BringToFront();
            Text = m_strName;
        }
    }
}
