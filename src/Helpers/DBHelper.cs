/*
 * Every call opens its own connection through Open and disposes it when done. Queries go through
 * GetDataTable with @p0, @p1… parameters, and write statements go through Insert(ArrayList) inside
 * one transaction. Errors are shown through MT and become an empty table or false, so callers do
 * not see exceptions.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace Avatar
{
    /// <summary>
    /// SQLite 数据库访问。数据库文件为 INI Main/Database（默认程序目录下的 Avatar.db），
    /// 文件不存在时按程序目录下的 Avatar.sql 建立。出错时提示并返回空表或 false。
    /// </summary>
    public static class DBHelper
    {
        static SqliteConnection Open()
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            // If the INI value is an absolute path, Path.Combine returns it as it is.
            string file = Path.Combine(baseDir, IniHelper.GetString("Main", "Database", "Avatar.db", null));
            // This is checked before opening, because opening creates the file.
            bool isNew = !File.Exists(file);
            SqliteConnection conn = new SqliteConnection("Data Source=" + file);
            conn.Open();
            if (isNew)
            {
                // The whole script runs as one command.
                using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(Path.Combine(baseDir, "Avatar.sql"), Encoding.UTF8), conn))
                    cmd.ExecuteNonQuery();
            }
            return conn;
        }

        /// <summary> 查询，values 依次对应 SQL 中的 @p0、@p1… </summary>
        public static DataTable GetDataTable(StringBuilder sql, params object[] values)
        {
            DataTable dt = new DataTable();
            try
            {
                using (SqliteConnection conn = Open())
                using (SqliteCommand cmd = new SqliteCommand(sql.ToString(), conn))
                {
                    // Parameter names follow the array position. For example, values {"A", 5} bind
                    // @p0 to "A" and @p1 to 5.
                    for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                    using (SqliteDataAdapter da = new SqliteDataAdapter(cmd)) da.Fill(dt);
                }
            }
            catch (Exception ex)
            {
                // A failed open or query returns the empty table created above.
                MT.Error(ex.Message);
            }
            return dt;
        }

        public static bool Update(StringBuilder sql)
        {
            // Update and the single-statement Insert both wrap the statement in a list and share
            // the transaction path.
            return Insert(new ArrayList { sql });
        }

        public static bool Insert(StringBuilder sql)
        {
            return Insert(new ArrayList { sql });
        }

        /// <summary> 在一个事务中依次执行，任何一句出错则全部撤销 </summary>
        public static bool Insert(ArrayList sqls)
        {
            try
            {
                using (SqliteConnection conn = Open())
                using (SqliteTransaction tran = conn.BeginTransaction())
                {
                    // ToString lets the list hold either strings or StringBuilders.
                    foreach (object sql in sqls)
                    {
                        using (SqliteCommand cmd = new SqliteCommand(sql.ToString(), conn, tran))
                            cmd.ExecuteNonQuery();
                    }
                    // Commit is reached only after every statement has run. If any statement
                    // throws first, the transaction is disposed without being committed.
                    tran.Commit();
                }
                return true;
            }
            catch (Exception ex)
            {
                MT.Error(ex.Message);
                return false;
            }
        }
    }
}
