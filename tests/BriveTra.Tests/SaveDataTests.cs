/*
 * Checks SqlLiteService.SaveData on a new SQLite file that the constructor creates, with table t,
 * for each test instance. Each test runs a batch of SaveDbCommand objects and then reads t back
 * through GetDataInDataTable. The tests expect a batch to commit as one unit, so any failure,
 * including a row count that misses its fixed target, must leave no rows. The last test checks
 * CommonUtil.IsNumeric against double.Parse on the same inputs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using SATAlignTool.Models;
using SATAlignTool.Services;
using SATAlignTool.Util;
using Xunit;

namespace BriveTra.Tests
{
    public class SaveDataTests
    {
        private readonly SqlLiteService service;

        public SaveDataTests()
        {
            var file = Path.Combine(TestApp.NewFolder(), "save.db");
            service = new SqlLiteService("Data Source=" + file + ";Version=3;New=True;Compress=True;");
            // All four columns allow null, so most inserts below fill only i; a setup that fails
            // here fails the test at once.
            Assert.True(service.SaveData(Command("CREATE TABLE t(i INTEGER, f REAL, d TEXT, s TEXT)")).Result);
        }

        private static SaveDbCommand Command(string sql)
        {
            return new SaveDbCommand() { SQL = sql };
        }

        private long Rows()
        {
            return (long)service.GetDataInDataTable("SELECT COUNT(*) FROM t").Rows[0][0];
        }

        [Fact]
        public void AllCommandsCommitTogether()
        {
            var result = service.SaveData(new List<SaveDbCommand>() { Command("INSERT INTO t(i) VALUES (1)"), Command("INSERT INTO t(i) VALUES (2)") });

            Assert.True(result.Result);
            Assert.Equal(2, result.Value.CommandStatusList.Count);
            Assert.All(result.Value.CommandStatusList, s => Assert.True(s.CommandExecuted && s.Status && s.AffectedRows == 1));
            Assert.Equal(2, Rows());
        }

        [Fact]
        public void AFailingCommandRollsBackThoseBeforeIt()
        {
            var result = service.SaveData(new List<SaveDbCommand>() { Command("INSERT INTO t(i) VALUES (1)"), Command("INSERT INTO nowhere VALUES (2)") });

            Assert.False(result.Result);
            Assert.StartsWith("Error in save : ", result.ErrorMessage);
            Assert.Contains("nowhere", result.Value.LastSql);
            // No rows left means the valid first insert was undone along with the failing one.
            Assert.Equal(0, Rows());
        }

        [Fact]
        public void AFixedRowCountNotMetRollsBackAndStops()
        {
            var update = Command("UPDATE t SET s = 'x'");
            update.FixedUpdateOfRowsEnabled = true;
            update.FixedUpdateOfRowsCount = 1;

            // Trace: two inserts leave two rows, the update then changes both, 2 is not the
            // required 1, so the batch fails at the third command.
            var result = service.SaveData(new List<SaveDbCommand>() { Command("INSERT INTO t(i) VALUES (1)"), Command("INSERT INTO t(i) VALUES (2)"), update, Command("INSERT INTO t(i) VALUES (3)") });

            Assert.False(result.Result);
            Assert.Equal("Expected 1 records to be affected, Actually affected : 2", result.ErrorMessage);
            // Three statuses, not four: the last insert never runs once the count check fails.
            Assert.Equal(3, result.Value.CommandStatusList.Count);
            Assert.False(result.Value.CommandStatusList[2].Status);
            Assert.Equal(0, Rows());
        }

        [Fact]
        public void ParametersAreBoundByType()
        {
            var insert = Command("INSERT INTO t VALUES (@i, @f, @d, @s)");
            insert.Parameters.Add("@i", new DbParam() { ParamValue = 42, ParamType = eDbParamType.Integer });
            insert.Parameters.Add("@f", new DbParam() { ParamValue = 8.25, ParamType = eDbParamType.Float });
            insert.Parameters.Add("@d", new DbParam() { ParamValue = new DateTime(2026, 12, 14), ParamType = eDbParamType.Date });
            // The quote and semicolon would break a statement built by pasting text; reading them
            // back unchanged shows the value went in as a parameter.
            insert.Parameters.Add("@s", new DbParam() { ParamValue = "O'Neil; x", ParamType = eDbParamType.String });

            Assert.True(service.SaveData(insert).Result);

            // typeof() reports the storage class SQLite kept, so 'integer' and 'real' show each
            // value was bound as its declared type, not as text.
            DataRow row = service.GetDataInDataTable("SELECT i, typeof(i), f, typeof(f), CAST(d AS TEXT), s FROM t").Rows[0];
            Assert.Equal(42L, Convert.ToInt64(row[0]));
            Assert.Equal("integer", row[1]);
            Assert.Equal(8.25, Convert.ToDouble(row[2]));
            Assert.Equal("real", row[3]);
            Assert.StartsWith("2026-12-14", row[4].ToString());
            Assert.Equal("O'Neil; x", row[5]);
        }

        [Theory]
        [InlineData("9.5", true)]
        [InlineData(" 12 ", true)]
        [InlineData("1e3", true)]
        [InlineData("abc", false)]
        [InlineData("", false)]
        [InlineData(null, false)]
        [InlineData("NoSuchObject", false)]
        public void IsNumericAgreesWithParse(string text, bool numeric)
        {
            Assert.Equal(numeric, CommonUtil.IsNumeric(text));
            // Every input that IsNumeric accepts must also parse as a double, or double.Parse
            // throws and the case fails.
            if (numeric)
            {
                double.Parse(text);
            }
        }
    }
}
