/*
 * Reads permission rows from the Right table. It can return all rows, rows matching a condition,
 * or only the rights linked to one operator or one role through the OperatorRight or RoleRight
 * tables. SelectAll and the overridden SelectByCondition both end in base_db.SelectByCondition.
 * The operator and role lookups send a parameterised subquery through Select.
 */
using System.Data;
using System.Windows.Forms;
using Frame.Useful;

namespace Parameters
{
    public class db_Right : Frame.Database.base_db
    {
        public db_Right()
        {
            m_strServiceUrl = "www.softvendor.example";
        }

        public bool DeleteByCond(string strCondition)
        {
            return false;
        }

        //获取所有的记录
        public override DataSet SelectAll()
        {
            return AllMenuInXML();
        }

        //根据条件查询
        public override DataSet SelectByCondition(string strQuery)
        {
            return SelectRightMain(strQuery);
        }

        public DataSet SelectAllMenu(string strOperatorID)
        {
            // Limits the operator's rights to the menu category by passing the filter as the extra
            // condition.
            return SelectOperatorRightByCond(strOperatorID, "权限类别 = '菜单'");
        }

        public DataSet SelectAllByOperator(string strOperatorID)
        {
            return SelectOperatorRightByCond(strOperatorID, null);

        }

        public DataSet SelectAllByOperator_强制读取(string strOperatorID)
        {
            return SelectOperatorRightByCond(strOperatorID, null, true);

        }

        public DataSet SelectRoleRight(string strRoleID)
        {
            return SelectRoleRightByCond(strRoleID, "权限类别 = '菜单'");
        }

        public DataSet SelectOperatorRightByCond(string strOperatorID, string strCondition)
        {
            // The two-argument overload always passes false for the flag.
            return SelectOperatorRightByCond(strOperatorID, strCondition, false);
        }

        public DataSet AllMenuInXML()
        {
            return SelectRightMain(null);
        }

        public DataSet SelectRightMain(string strQuery)
        {
            // This calls base explicitly because the override of SelectByCondition calls this
            // method, so a plain virtual call would recurse without end.
            return base.SelectByCondition(strQuery);
        }

        public DataSet SelectOperatorRightByCond(string strOperatorID, string strCondition, bool bln强制读取)
        {
            // Reads are always fresh.
            return Select("SELECT * FROM [Right] WHERE 权限ID IN (SELECT 权限ID FROM [OperatorRight] WHERE 操作员ID = @0) AND ("
                + (strCondition ?? "1") + ")", strOperatorID);
        }

        /// <summary>
        /// Same shape as the operator query, but the subquery goes through RoleRight keyed on 角色ID.
        /// </summary>
        public DataSet SelectRoleRightByCond(string strRoleID, string strCondition)
        {
            return Select("SELECT * FROM [Right] WHERE 权限ID IN (SELECT 权限ID FROM [RoleRight] WHERE 角色ID = @0) AND ("
                + (strCondition ?? "1") + ")", strRoleID);
        }
    }
}
