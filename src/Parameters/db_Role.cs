/*
 * Role data access; all behaviour comes from base_db, with no additions.
 */
using Frame.Useful;

namespace Parameters
{
    public class db_Role : Frame.Database.base_db
    {
    }

}
