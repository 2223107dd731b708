/*
 * Wraps all access to the SQLite file kept beside the ini file. Open gives each query, command and
 * rekey its own unpooled connection, applies the key first when the database is marked as
 * encrypted, and the caller disposes the connection before returning. GetDataTable returns a
 * detached DataTable, ExecuteSql and Update return row counts, and EncryptSQLite and DecryptSQLite
 * both go through Rekey.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using Microsoft.Data.Sqlite;

namespace Avatar
{
    /// <summary>
    /// SQLite数据库帮助类，数据库文件与 Config.ini 放在同一目录
    /// </summary>
    public class DBHelper
    {
        #region 连接

        /// <summary>
        /// 数据库密码
        /// </summary>
        private const string DB_PWD = "Avatar#Db@2020";

        /// <summary>
        /// 数据库文件
        /// </summary>
        public static string DBFile
        {
            // With IniHelper.file at C:\App\Config.ini, for example, this yields C:\App\Avatar.db.
            get { return Path.Combine(Path.GetDirectoryName(IniHelper.file), "Avatar.db"); }
        }

        /// <summary>
        /// 打开连接，ALLHelper.IsDBPwdEmpty 为 false 时使用密码
        /// </summary>
        private static SqliteConnection Open()
        {
            // Pooling=False gives every call a fresh physical connection, so the key statement
            // below runs on each one, and disposing the connection releases the file.
            SqliteConnection conn = new SqliteConnection("Data Source=" + DBFile + ";Pooling=False");
            conn.Open();
            if (!ALLHelper.IsDBPwdEmpty)
            {
                // 密钥必须是连接上的第一条语句；PRAGMA 不能带参数，密码是本软件的常量
                using (SqliteCommand cmd = new SqliteCommand("PRAGMA key = '" + DB_PWD + "'", conn))
                    cmd.ExecuteNonQuery();
            }
            return conn;
        }

        #endregion

        #region 查询与执行

        /// <summary>
        /// 查询，返回数据表
        /// </summary>
        public static DataTable GetDataTable(string sql)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                DataTable dt = new DataTable();
                // Load reads every row before the reader and connection are disposed, so the
                // returned table stays usable afterwards; errors such as a wrong key reach the
                // caller as exceptions.
                dt.Load(reader);
                return dt;
            }
        }

        /// <summary>
        /// 执行一条或多条以 ; 分隔的语句，返回影响的行数
        /// </summary>
        public static int ExecuteSql(StringBuilder sql, params SqliteParameter[] parameters)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = new SqliteCommand(sql.ToString(), conn))
            {
                // When no parameters are passed, the params array is empty and nothing is added.
                cmd.Parameters.AddRange(parameters);
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        public static int Update(StringBuilder sql)
        {
            return ExecuteSql(sql);
        }

        #endregion

        #region 加密解密数据库

        /// <summary>
        /// 给数据库设置密码
        /// </summary>
        public static void EncryptSQLite()
        {
            Rekey(DB_PWD);
        }

        /// <summary>
        /// 去掉数据库密码
        /// </summary>
        public static void DecryptSQLite()
        {
            Rekey("");
        }

        private static void Rekey(string password)
        {
            // Open keys this connection only when ALLHelper.IsDBPwdEmpty is false, so that flag
            // must describe the file's current state or the rekey cannot read it.
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = new SqliteCommand("select quote(@Password)", conn))
            {
                // PRAGMA 不能带参数，先用 quote 得到转义后的文本
                cmd.Parameters.AddWithValue("@Password", password);
                // quote turns the value into an SQL string literal: abc becomes 'abc', and an
                // empty password becomes '', which clears the key.
                cmd.CommandText = "PRAGMA rekey = " + cmd.ExecuteScalar();
                cmd.Parameters.Clear();
                cmd.ExecuteNonQuery();
            }
        }

        #endregion
    }
}
