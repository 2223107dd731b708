/*
 * Exercises the SQLite helper, the developer menu of the registration form and the SQLite tool
 * form against a database that Ui.Run deletes before and after each test. ReadableWithoutPassword
 * is the shared probe: it opens the database file with no password and reports whether a plain
 * query works, so a test can tell an encrypted file from a plain one. The menu test depends on
 * order: a row is written first, the file is decrypted, then encrypted again, and the row must
 * survive both.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Microsoft.Data.Sqlite;
using Xunit;

namespace Avatar.Tests
{
    public class DatabaseTests
    {
        /// <summary>
        /// Returns true only when the file opens and its schema can be read without any key; a
        /// SqliteException, as from a file that is not a plain SQLite database, turns into false.
        /// </summary>
        private static bool ReadableWithoutPassword()
        {
            try
            {
                // Pooling=False lets the connection close fully at the end of the using block, so
                // each probe sees the file as it is now and keeps nothing open afterwards.
                using (SqliteConnection conn = new SqliteConnection("Data Source=" + DBHelper.DBFile + ";Pooling=False"))
                {
                    conn.Open();
                    new SqliteCommand("select count(*) from sqlite_master", conn).ExecuteScalar();
                    return true;
                }
            }
            catch (SqliteException)
            {
                return false;
            }
        }

        [Fact]
        public void ExecuteSqlRunsSeveralStatementsAndGetDataTableReadsThem()
        {
            Ui.Run(ui =>
            {
                // Three statements go in one call; the expected 2 is the number of rows the two
                // inserts add, since a create statement changes no rows.
                Assert.Equal(2, DBHelper.ExecuteSql(new StringBuilder("create table t(a, b); insert into t values(1, 'x'); insert into t values(2, 'y')")));
                Assert.Equal(1, DBHelper.Update(new StringBuilder("update t set b = 'z' where a = 2")));
                DataTable dt = DBHelper.GetDataTable("select * from t order by a");
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal("z", dt.Rows[1]["b"]);
                // Data written through DBHelper must leave the file unreadable without a password.
                Assert.False(ReadableWithoutPassword());
            });
        }

        [Fact]
        public void TheDeveloperMenuDecryptsAndEncryptsTheDatabase()
        {
            Ui.Run(ui =>
            {
                DBHelper.ExecuteSql(new StringBuilder("create table t(a); insert into t values(1)"));
                FrmRegMachine frm = new FrmRegMachine();
                frm.Show();
                // Today's dynamic password is typed into the license box before the developer item
                // is used.
                Ui.Get<Control>(frm, "txtUserLicense").Text = DESHelper.GetDynamicPassword();
                BarItem encrypt = Ui.Get<BarItem>(frm, "barBtnEncrypt");
                Assert.Equal("---解密数据库---", encrypt.Caption);

                // The first click is expected to leave the file plain and record Devuser under
                // Main/Developer in the settings file.
                Ui.Raise(encrypt, "ItemClick", new ItemClickEventArgs(encrypt, null));
                Assert.True(ReadableWithoutPassword());
                Assert.Equal("Devuser", IniHelper.GetString("Main", "Developer"));

                // A second click on the same item encrypts again, and the row written before
                // decryption must still be readable through DBHelper.
                Ui.Raise(encrypt, "ItemClick", new ItemClickEventArgs(encrypt, null));
                Assert.False(ReadableWithoutPassword());
                Assert.Equal(1, DBHelper.GetDataTable("select * from t").Rows.Count);
            });
        }

        [Fact]
        public void RegistrationHistoryIsStoredWithParameters()
        {
            Ui.Run(ui =>
            {
                // RegHistory holds the record in static fields; the license contains an
                // apostrophe, which would break a quoted SQL literal unless the values are passed
                // as parameters.
                RegHistory.Id = GuidHelper.NewGuid(true);
                RegHistory.CreateDate = DateTime.Now;
                RegHistory.Machine = RegMachineHelper.GetMachine();
                RegHistory.License = "O'Brien-1234";
                // GetSystemInfo fills the computer name that is checked against the stored row
                // below.
                RegMachineHelper.GetSystemInfo();
                RegMachineHelper.AddRegHistoryTable();
                RegMachineHelper.AddRegHistory();
                // AddRegHistoryTable runs before and after the insert; a single row read back
                // shows the second call neither drops nor duplicates the history.
                RegMachineHelper.AddRegHistoryTable();

                DataTable dt = DBHelper.GetDataTable("select * from tb_RegHistory");
                Assert.Equal(1, dt.Rows.Count);
                // The Id is compared with its single quotes trimmed, since the stored column is
                // expected to hold the bare value.
                Assert.Equal(RegHistory.Id.Trim('\''), dt.Rows[0]["Id"]);
                Assert.Equal("O'Brien-1234", dt.Rows[0]["License"]);
                Assert.Equal(RegHistory.ComputerName, dt.Rows[0]["ComputerName"]);
            });
        }

        [Fact]
        public void TheSqliteToolShowsRowsChangesAndErrors()
        {
            Ui.Run(ui =>
            {
                FrmSqliteTool frm = new FrmSqliteTool();
                frm.Show();
                Control sql = Ui.Get<Control>(frm, "memoSql");
                Button run = Ui.Get<Button>(frm, "btnRun");
                // The statements run one at a time through the button, as a user would enter them;
                // only the final select fills the grid.
                foreach (string statement in new[] { "create table t(a)", "insert into t values(1)", "select * from t" })
                {
                    sql.Text = statement;
                    run.PerformClick();
                }
                DataGridView grid = Ui.Get<DataGridView>(frm, "dgvResult");
                Assert.Equal(1, grid.RowCount);
                // SQLite returns integers as Int64, hence 1L.
                Assert.Equal(1L, grid.Rows[0].Cells[0].Value);

                sql.Text = "insert into nowhere values(1)";
                run.PerformClick();
                // A failing statement must be reported in a message box whose text names the
                // missing table; Ui collects that text when it closes the box.
                Assert.Contains("nowhere", string.Join("\n", ui.Messages));
            });
        }
    }
}
