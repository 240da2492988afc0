/*
 * Checks data helpers after UI.Start: a deleted database is rebuilt with its seed rows, a list of
 * inserts that fails part way leaves no row, and INI writes keep the other keys.
 */
using System.Collections;
using System.IO;
using System.Text;
using Xunit;

namespace Avatar.Tests
{
    public class DataTests
    {
        [Fact]
        public void MissingDatabase_IsCreatedFromSchemaWithSeedRows()
        {
            UI.Start();
            // The file is removed after start, so the query must rebuild the database. The seed
            // has two users and a 标准收据 template whose IsDefault reads back as the text True.
            File.Delete(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Avatar.db"));
            Assert.Equal(2, UI.Query("select * from tb_User").Rows.Count);
            Assert.Equal("True", UI.Query("select IsDefault from tb_Template where Title = @p0", "标准收据").Rows[0][0]);
        }

        [Fact]
        public void ListInsertFailingPartWay_LeavesNoRow()
        {
            UI.Start();
            // The second statement fails, so the first must be rolled back too.
            ArrayList sqls = new ArrayList { new StringBuilder("insert into tb_Cycle values ('半年付')"), new StringBuilder("insert into tb_Nothing values (1)") };
            Assert.False(DBHelper.Insert(sqls));
            Assert.Equal(0, UI.Query("select * from tb_Cycle where Content = '半年付'").Rows.Count);
            Assert.NotEmpty(UI.Tips());
        }

        [Fact]
        public void Ini_KeepsOtherKeysWhenWriting()
        {
            UI.Start("admin", "[Main]", "Decimals=3", "[ReceiptNo]", "Prefix=A");
            IniHelper.WriteString("Main", "Cycle", "月付");
            IniHelper.WriteString("Other", "Key", "1");
            Assert.Equal("3", IniHelper.GetString("Main", "Decimals", "", null));
            Assert.Equal("月付", IniHelper.GetString("Main", "Cycle", "", null));
            Assert.Equal("A", IniHelper.GetString("ReceiptNo", "Prefix", "", null));
            Assert.Equal("1", IniHelper.GetString("Other", "Key", "", null));
            // A missing key returns the default given, x.
            Assert.Equal("x", IniHelper.GetString("Other", "Missing", "x", null));
        }
    }
}
