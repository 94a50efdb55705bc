/*
 * Table-bound SQLite access: the subclass's type name, minus its first three characters, names the
 * table. One connection is opened on the first command, and a database with no schema objects
 * first runs RightManage.sql. Values are bound positionally as @0, @1 and so on.
 */
using System.Configuration;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace Frame.Database
{
    public class base_db
    {
        protected string m_strServiceUrl;
        private SqliteConnection m_conn;

        /// <summary>
        /// For example, a subclass named db_Right maps to [Right].
        /// </summary>
        private string TableName => "[" + GetType().Name.Substring(3) + "]";

        protected SqliteCommand GetCommand(string sql, params object[] values)
        {
            if (m_conn == null)
            {
                m_conn = new SqliteConnection(ConfigurationManager.ConnectionStrings[m_strServiceUrl ?? "local"].ConnectionString);
                m_conn.Open();
                if (new SqliteCommand("SELECT count(*) FROM sqlite_master", m_conn).ExecuteScalar().Equals(0L))
                    new SqliteCommand(File.ReadAllText("RightManage.sql"), m_conn).ExecuteNonQuery();
            }
            var cmd = new SqliteCommand(sql, m_conn);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@" + i, values[i]);
            return cmd;
        }

        protected DataSet Select(string sql, params object[] values)
        {
            var ds = new DataSet();
            new SqliteDataAdapter(GetCommand(sql, values)).Fill(ds);
            return ds;
        }

        public virtual DataSet SelectAll()
        {
            return SelectByCondition(null);
        }

        public virtual DataSet SelectByCondition(string strCondition)
        {
            // A null condition becomes WHERE 1, which matches every row.
            return Select("SELECT * FROM " + TableName + " WHERE " + (strCondition ?? "1"));
        }

        public void Update(DataTable table)
        {
            var adapter = new SqliteDataAdapter(GetCommand("SELECT * FROM " + TableName));
            // The builder derives insert, update and delete commands for the adapter from its
            // select.
            new SqliteCommandBuilder(adapter);
            adapter.Update(table);
        }

        public void UpdateRights(string strKeyColumn, string strKey, DataTable rights)
        {
            // Replaces the key's rows: all are deleted, then one (key, 权限ID) pair is inserted per
            // row of rights.
            GetCommand("DELETE FROM " + TableName + " WHERE " + strKeyColumn + " = @0", strKey).ExecuteNonQuery();
            foreach (DataRow row in rights.Rows)
                GetCommand("INSERT INTO " + TableName + " VALUES (@0, @1)", strKey, row["权限ID"]).ExecuteNonQuery();
        }
    }
}
