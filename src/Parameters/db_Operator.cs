/*
 * Operator data access; all behaviour comes from base_db, constructor empty.
 */
using Frame.Useful;

namespace Parameters
{
    public class db_Operator : Frame.Database.base_db
    {
        #region Constructors
        public db_Operator()
        {
        }
        #endregion Constructors
    }

}
