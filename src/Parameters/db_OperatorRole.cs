/*
 * Operator-to-role link data access, inheriting every behaviour from base_db unchanged.
 */
using Frame.Useful;

namespace Parameters
{
    public class db_OperatorRole : Frame.Database.base_db
    {
    }
}
