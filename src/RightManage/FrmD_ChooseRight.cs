using System.Windows.Forms;
using Frame;
using Parameters;


namespace RightManage
{
    public partial class FrmD_ChooseRight : FrmBaseDialog
    {
        public FrmD_ChooseRight()
        {

            // Fields are set to empty strings before InitializeComponent, so designer-wired code
            // never sees null.
            _strRightType = "";
            _strNoShowRights = "";
            _strRightIDs = "";
            InitializeComponent();  
        }

    }
}
