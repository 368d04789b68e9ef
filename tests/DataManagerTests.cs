/*
 * These tests run the data-access helpers against a live ODBC database. The constructor sets the
 * DSN before each test, and `Request` builds each positional-parameter call. Each test writes rows
 * under a fresh GUID key, so runs neither see nor clash with earlier rows. Together they check
 * three things: the row counts and status codes that `ExecuteSQL` reports, how a result is mapped
 * into a DataSet, typed models or dynamic rows, and the side effects that app settings switch on,
 * namely error logging, debug SQL files and primary-key generation.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Response.Common;
using Xunit;

namespace EnterpriseApplications.Tests
{
    /// <summary>
    /// Row shape for the typed select test, which expects `api_node_name` to be filled by matching
    /// the property name and `Value` to be filled from column `api_node_value` through the `Names`
    /// attribute.
    /// </summary>
    public class ApiValueRow
    {
        public string api_node_name { get; set; }
        [Names(Values = new[] { "api_node_value" })]
        public string Value { get; set; }
    }

    public class DataManagerTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the `ZalreRoDSN` setting is written again
        /// before each one.
        /// </summary>
        public DataManagerTests() => Database.Use();

        /// <summary>
        /// Values bind to the `?` placeholders in the order given. An `int` becomes `OdbcType.Int`
        /// and everything else becomes `VarChar`, which is why the update calls pass the new value
        /// before the key.
        /// </summary>
        static DataManagerRequest Request(string sql, params object[] values) => new DataManagerRequest
        {
            SQL = sql,
            DSN = DataManagerFunctions.ZalreRoDSN,
            ProjectName = ProjectNames.NA,
            SQLParameters = values.Select(v => new ODBCParameter(v is int ? OdbcType.Int : OdbcType.VarChar, v)).ToList()
        };

        [Fact]
        public void ExecuteSQLReportsRowCountsAndZeroRowRules()
        {
            var key = Guid.NewGuid().ToString("N");
            var insert = DataManagerFunctions.ExecuteSQL(Request("insert into external_temp_api_values (retrieve_key_id, api_node_name, api_node_value) values (?, ?, ?)", key, "CorpCode", "7"));
            Assert.Equal((1, ServiceStatus.Success), (insert.Output, insert.ResponseCode));

            var update = DataManagerFunctions.ExecuteSQL(Request("update external_temp_api_values set api_node_value = ? where retrieve_key_id = ?", "8", key));
            Assert.Equal((1, ServiceStatus.Success), (update.Output, update.ResponseCode));

            var updateNothing = DataManagerFunctions.ExecuteSQL(Request("update external_temp_api_values set api_node_value = ? where retrieve_key_id = ?", "9", "no such key"));
            // An update that touches no row is not a success. The test expects an output of 0,
            // `Invalid` and the message "No rows found".
            Assert.Equal((0, ServiceStatus.Invalid, "No rows found"), (updateNothing.Output, updateNothing.ResponseCode, updateNothing.ErrorMessage));

            var delete = DataManagerFunctions.ExecuteSQL(Request("delete from external_temp_api_values where retrieve_key_id = ?", key));
            // Deletes report `Valid` rather than `Success`, and the second delete of the same key
            // still gets `Valid` with 0 rows.
            Assert.Equal((1, ServiceStatus.Valid), (delete.Output, delete.ResponseCode));

            var deleteNothing = DataManagerFunctions.ExecuteSQL(Request("delete from external_temp_api_values where retrieve_key_id = ?", key));
            Assert.Equal((0, ServiceStatus.Valid), (deleteNothing.Output, deleteNothing.ResponseCode));
        }

        [Fact]
        public void ABadStatementIsInvalidAndLogged()
        {
            // A table name that cannot exist forces the statement to fail, and the GUID makes it
            // findable in the shared log file.
            var marker = "no_such_table_" + Guid.NewGuid().ToString("N");
            var result = DataManagerFunctions.ExecuteSQL(Request($"update {marker} set x = ?", "1"));

            Assert.Equal(ServiceStatus.Invalid, result.ResponseCode);
            Assert.Contains(marker, result.ErrorMessage);
            // The log file sits in the application base directory and the test only checks that it
            // contains this statement. Earlier entries may remain in it.
            var log = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "DBConnectionError.txt");
            Assert.Contains("SQL=update " + marker, log);
        }

        [Fact]
        public void SelectsMapRowsToDataSetsModelsAndDynamicRows()
        {
            var key = Guid.NewGuid().ToString("N");
            // `Database.Run` throws on any error except "No rows found", so a failed seed stops
            // the test here. Both placeholders take the same key.
            Database.Run("insert into external_temp_api_values values (?, 'BuildNo', '42'), (?, 'LocCode', '3')", key, key);
            const string sql = "select api_node_name, api_node_value from external_temp_api_values where retrieve_key_id = ? order by api_node_name";

            var dataSet = DataManagerFunctions.ExecuteSELDataSet(Request(sql, key)).Output;
            Assert.Equal("42", dataSet.GetColumnValueFromRow(0, 0, "api_node_value"));
            // Asking for index 5 when only two rows exist yields null rather than an exception.
            Assert.Null(dataSet.GetColumnValueFromRow(0, 5, "api_node_value"));

            var models = DataManagerFunctions.ExecuteSELModel<ApiValueRow>(Request(sql, key)).Output;
            Assert.Equal(new[] { ("BuildNo", "42"), ("LocCode", "3") }, models.Select(x => (x.api_node_name, x.Value)));

            var rows = DataManagerFunctions.ExecuteSELModel(Request(sql, key)).Output;
            Assert.Equal("3", (string)((dynamic)rows[1]).api_node_value);

            // With no matching rows, both model calls return null instead of an empty list, while
            // the DataSet call still returns table 0 with no rows.
            Assert.Null(DataManagerFunctions.ExecuteSELModel<ApiValueRow>(Request(sql, "none")).Output);
            Assert.Null(DataManagerFunctions.ExecuteSELModel(Request(sql, "none")).Output);
            Assert.Empty(DataManagerFunctions.ExecuteSELDataSet(Request(sql, "none")).Output.Tables[0].Rows);
        }

        [Fact]
        public void NextPrimaryKeyIdsAreBuiltFromCorpLocAndTheSequence()
        {
            // A column name never seen before starts its sequence at 1. For corp 12, loc 3 and
            // sequence 1 the key is "012" + "003" + "000000000001", 18 digits in all.
            var column = "test_id_" + Guid.NewGuid().ToString("N");
            var first = DataManagerFunctions.GetNextPrimaryKeyId(column, Database.DSN, 12, 3);
            var second = DataManagerFunctions.GetNextPrimaryKeyId(column, Database.DSN, 12, 3);

            Assert.Equal("012003000000000001", first);
            Assert.Equal("012003000000000002", second);
        }

        [Fact]
        public void DebugSqlFilesAreWrittenOnlyWhenTheSettingIsOn()
        {
            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DebugSQL");
            // This lists only the files whose names start with "NA_" followed by this test's
            // method name, which is the pattern the test expects the debug writer to use.
            string[] Written() => Directory.Exists(folder) ? Directory.GetFiles(folder, "NA_" + nameof(DebugSqlFilesAreWrittenOnlyWhenTheSettingIsOn) + "_*") : new string[0];
            var key = Guid.NewGuid().ToString("N");
            // Clearing earlier files lets `Assert.Single` below count only the file this run
            // writes.
            foreach (var earlier in Written()) File.Delete(earlier);
            try
            {
                ConfigurationManager.AppSettings["CreateDebugSQLFiles"] = "N";
                DataManagerFunctions.ExecuteSELDataSet(Request("select * from dummy where ? = ?", key, key));
                Assert.Empty(Written());

                // The setting is read on each call, so turning it on between two identical selects
                // shows its effect. The debug file must hold the SQL text and the bound key value.
                ConfigurationManager.AppSettings["CreateDebugSQLFiles"] = "Y";
                DataManagerFunctions.ExecuteSELDataSet(Request("select * from dummy where ? = ?", key, key));
                var text = File.ReadAllText(Assert.Single(Written()));
                Assert.Contains("select * from dummy where ? = ?", text);
                Assert.Contains(key, text);
            }
            finally
            {
                // The setting is reset even when an assertion fails, so later tests do not write
                // debug files.
                ConfigurationManager.AppSettings["CreateDebugSQLFiles"] = "N";
            }
        }

        [Fact]
        public void AMissingSettingThrowsWithItsKey()
        {
            // `Assert.Throws<Exception>` requires exactly `System.Exception`, not a subclass, and
            // the message must name the missing key.
            var error = Assert.Throws<Exception>(() => DataManagerFunctions.GetAppSetting("NoSuchKey"));
            Assert.Contains("NoSuchKey", error.Message);
        }
    }
}
