/*
 * Operator-to-right link data access, inheriting every behaviour from base_db unchanged.
 */
using Frame.Useful;

namespace Parameters
{
    public class db_OperatorRight : Frame.Database.base_db
    {
    }
}
