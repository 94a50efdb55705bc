/*
 * Role-to-right link data access, inheriting all behaviour from base_db unchanged.
 */
using Frame.Useful;

namespace Parameters
{
    public class db_RoleRight : Frame.Database.base_db
    {
    }

}
