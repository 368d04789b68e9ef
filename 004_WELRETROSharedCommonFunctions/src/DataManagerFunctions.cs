/*
 * Static data-access helpers that read settings from the application config, open ODBC or SQL
 * Server connections, run SQL and turn results into DataSets, typed lists or dynamic JSON objects.
 * Each public Execute method takes a DataManagerRequest and passes the SQL and the stringified
 * parameter values to GenericFunctions.CreateDebugSQLFile. It then opens either an ODBC connection
 * through GetODBCConnection or a SqlConnection built from the DSN text, binds the parameters in
 * list order and runs the command on a connection that lasts only for that call. Database failures
 * inside those methods are appended to DBConnectionError.txt and returned as an Invalid response
 * carrying the exception message. The franchisor lookup and primary-key generation are built on
 * ExecuteSELDataSet against the ZalreRoDSN setting.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Dynamic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Response.Common;
using Newtonsoft.Json;
using Formatting = Newtonsoft.Json.Formatting;
using System.Globalization;

namespace WELRETRO.Shared.CommonFunctions
{
  public static class DataManagerFunctions
  {
    /// <summary>
    /// Reads the key from appSettings on every call, with no caching. A missing key (null result)
    /// is turned into an exception whose message names the key, so callers learn which setting is
    /// absent instead of receiving a null.
    /// </summary>
    public static string GetAppSetting(string key)
    {
      try
      {
        var result = ConfigurationManager.AppSettings[key];
        // The exception thrown here is caught just below and rewrapped, so every failure from this
        // method reaches the caller with a message starting "Unable to read setting for key".
        if (result == null) throw new Exception("");
        return result;
      }
      catch (Exception e)
      {
        throw new Exception("Unable to read setting for key: " + key + ". Details: " + (e.GetBaseException()?.Message ?? e.Message));
      }
    }

    /// <summary>
    /// Each of these properties calls GetAppSetting on every access, so a missing key throws at the
    /// point of use, not when the class is first touched.
    /// </summary>
    public static string Host => GetAppSetting("Host");
    public static string EnableSsl => GetAppSetting("EnableSsl");
    public static string UserName => GetAppSetting("UserName");
    public static string Password => GetAppSetting("Password");
    public static string Port => GetAppSetting("Port");
    public static string TextMessage_OTP_SMS_CorpCode => GetAppSetting("TextMessage_OTP_SMS_CorpCode");
    public static string TextMessage_OTP_SMS_LocCode => GetAppSetting("TextMessage_OTP_SMS_LocCode");
    public static string CustomerPortalAppName => GetAppSetting("CustomerPortalAppName");
    public static string EmployeePortalAppName => GetAppSetting("EmployeePortalAppName");
    public static string GoogleMapLink => GetAppSetting("GoogleMapLink");
    public static string DocViewerURL => GetAppSetting("DocViewerURL");
    public static string ZalreRoDSN => GetAppSetting("ZalreRoDSN");
    public static string BPLogixDSN => GetAppSetting("BPLogixDSN");
    public static string WebsiteDSN => GetAppSetting("WebsiteDSN");
    public static string WebServicesDSN => GetAppSetting("WebServicesDSN");
    public static string SupportITDSN => GetAppSetting("SupportITDSN");
    public static string SupportITZalreRoDSN => GetAppSetting("SupportITZalreRoDSN");
    public static string SMSDSN => GetAppSetting("SMSDSN");
    /// <summary>
    /// The property name and the key are spelled differently; the key actually read is
    /// FranchisorWSLocationId.
    /// </summary>
    public static string FranchiserWSLocationId => GetAppSetting("FranchisorWSLocationId");
    public static string OTPValidSeconds => GetAppSetting("OTP_VALID_SECONDS");
    public static string QARecipientName => GetAppSetting("QA_RecipientName");
    public static string QARecipientEmail => GetAppSetting("QA_RecipientEmail");
    public static string QASenderName => GetAppSetting("QA_SenderName");
    public static string QASenderEmail => GetAppSetting("QA_SenderEmail");
    public static string QAInternalTrustedDestinations => GetAppSetting("QA_InternalTrustedDestinations");
    public static string GoogleTimeZoneLink => GetAppSetting("GoogleTimeZoneLink");
    public static string GoogleMapKey => GetAppSetting("GoogleMapKey");
    public static string CreateDebugSQLFiles => GetAppSetting("CreateDebugSQLFiles");
    public static string ElectronicQuote => GetAppSetting("ELECTRONIC_QUOTE_1.0");
    public static string AppNotificationOneSignalAPIKey => GetAppSetting("AppNotificationOneSignalAPIKey");
    public static string AppNotificationOneSignalAppID => GetAppSetting("AppNotificationOneSignalAppID");
    public static string ErrorRecipientEmails => GetAppSetting("ErrorRecipientEmails");

    /// <summary>
    /// Maps a column type name as the callers write it ("VARCHAR", "INTEGER") to its OdbcType.
    /// </summary>
    public static OdbcType GetOdbcType(string typeName)
    {
      // OdbcType has no member named Integer, so that name is mapped to Int by hand. Any other
      // name is trimmed and parsed case-insensitively, for example " varchar " gives
      // OdbcType.VarChar. An unknown name makes Enum.Parse throw, and a null name passes the first
      // test and then throws on Trim.
      return typeName?.Trim().ToUpper() == "INTEGER" ? OdbcType.Int : (OdbcType)Enum.Parse(typeof(OdbcType), typeName.Trim(), true);
    }

    /// <summary>
    /// Appends the exception to ExceptionError.txt beside DBConnectionError.txt.
    /// </summary>
    public static void WriteExceptionError(Exception ex)
    {
      // Each entry is two newlines, the local time and ex.ToString(), which includes inner
      // exceptions and the stack trace. The file lives in the application's base directory and is
      // created on first write.
      System.IO.File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + "ExceptionError.txt", "\n\n" + DateTime.Now.ToString() + "\n" + ex);
    }

    /// <summary>
    /// Mails the request's body to its recipients with the Host, Port, UserName, Password, EnableSsl
    /// and ErrorSenderEmail settings; without a recipient name, ErrorRecipientName names them.
    /// </summary>
    public static BaseResponse SendEmailDBConnectionError(SendEmailFromPortalRequest request)
    {
      // ErrorSenderEmail goes through GetAppSetting and throws when missing, while
      // ErrorRecipientName is read directly from AppSettings and becomes null when absent.
      return EmailFunctions.SendEmail(new SendEmailCriteria
      {
        SenderEmail = GetAppSetting("ErrorSenderEmail"),
        SenderName = "",
        RecipientEmail = request.RecipientEmail,
        RecipientName = string.IsNullOrWhiteSpace(request.RecipientName) ? ConfigurationManager.AppSettings["ErrorRecipientName"] : request.RecipientName,
        CCEmail = request.CCEmail,
        Subject = request.EmailSubject,
        RawMessage = request.EmailBody,
        IsBodyHtml = true,
        Host = Host,
        Port = Port,
        UserName = UserName,
        Password = Password,
        EnableSSL = EnableSsl
      }, "", "", "", "");
    }
    
    /// <summary>
    /// Reports whether the connection is no longer Open after Close. Any exception, including one
    /// from a null connection, gives false instead of propagating.
    /// </summary>
    static bool CloseConnection(OdbcConnection odbcConnection)
    {
      try
      {
        odbcConnection.Close();
        if(odbcConnection.State.ToString().ToUpper() != "OPEN") 
          return true;
        return false;
      }
      catch (Exception be)
      {
        return false;
      }
    }

    /// <summary>
    /// True only when the state reads Open. A null connection throws inside the try and yields
    /// false, which lets the finally blocks below call this even when the SQL Server branch never
    /// assigned an ODBC connection.
    /// </summary>
    static bool IsConnected(OdbcConnection odbcConnection)
    {
      try
      {
        if(odbcConnection.State.ToString().ToUpper() == "OPEN") 
          return true;
        return false;
      }
      catch (Exception be)
      {
        return false;
      }
    }
    /// <summary>
    /// Builds the connection string from the DSN text plus fixed driver options, adds UID and PWD
    /// only when a user ID is given, and tags it with CON= followed by the project name and the
    /// open time. A blank DSN or a null project name throws before anything opens. If Open throws,
    /// the message, caller and DSN are appended to DBConnectionError.txt and the unopened
    /// connection is still returned, so the caller's first command on it fails and is handled
    /// there. The caller owns the returned connection and must dispose it.
    /// </summary>
    public static OdbcConnection GetODBCConnection(string dsn, ProjectNames? currentProjectName = null, [CallerMemberName] string caller = null, string userID = null, string password = null)
    {
      if (string.IsNullOrWhiteSpace(dsn))
        throw new Exception("DSN cannot be empty or blank");
      if (currentProjectName == null)
        throw new Exception("Project name cannot be empty or blank");
      // hh is the 12-hour clock and ff gives hundredths of a second; the invariant culture keeps
      // the separators fixed whatever the server locale.
      string strTime = DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss:ff", CultureInfo.InvariantCulture);
      var odbcConnection = new OdbcConnection();
      var connectionString = $"{dsn};autostop=YES;integrated=NO;debug=NO;disablemultirowfetch=NO;compress=NO";
      // The password is appended only together with a user ID; a password without a user ID is
      // ignored.
      if (!string.IsNullOrWhiteSpace(userID))
        connectionString += $";UID={userID};PWD={password}";
      odbcConnection.ConnectionString = connectionString + ";CON="+Enum.GetName(typeof(ProjectNames),currentProjectName)+" " + strTime;
      try
      {
        odbcConnection.Open();
        if (IsConnected(odbcConnection))
        {
          // Runs on the just-opened connection through the private ExecuteSQL, which neither opens
          // nor closes it. Its response is discarded, so a failure of this statement is only
          // logged by that method and the connection is still returned open.
          ExecuteSQL(new DataManagerRequest() { SQL = "SET TEMPORARY OPTION connection_authentication = 'Company=Example Staffing Co;Application=ZalreRo;Signature=YOUR_CONNECTION_AUTHENTICATION_SIGNATURE'", DSN = dsn, ProjectName = ProjectNames.NA }, odbcConnection, "GetODBCConnection");
        }
      }
      catch (Exception ex)
      {
        // The caller comes from CallerMemberName unless passed in; the public Execute methods pass
        // their own names so the log shows which one failed to connect.
        System.IO.File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + "DBConnectionError.txt", "\r\n\r\n" + DateTime.Now.ToString() + "\r\n" + caller + "\r\n" + ex.Message + "\r\n" + dsn + "\r\n");
        return odbcConnection;
      }

      return odbcConnection;
    }
    static DataManagerResponse<int> ExecuteSQL(DataManagerRequest input, OdbcConnection connection, [CallerMemberName] string caller = null)
    {
      var output = new DataManagerResponse<int>();
      try
      {
        // The identifier joins the project name, or NoProjectName, with the calling member; the
        // statement issued by GetODBCConnection yields NA_GetODBCConnection.
        var executionIdentifier = (input.ProjectName?.ToString() ?? "NoProjectName") + "_" + caller;
        var sql = input.SQL;
        // Parameter values are turned into strings only for the debug file.
        var sqlParameters = input?.SQLParameters?.Select(x => x.Value?.ToString())?.ToArray();
        GenericFunctions.CreateDebugSQLFile(executionIdentifier, sql, sqlParameters);
        using (var sqlCommand = new OdbcCommand(input.SQL, connection))
        {
          if (input.SQLParameters != null && input.SQLParameters.Count > 0)
          {
            for (int i = 0; i < input.SQLParameters.Count; i++)
            {
              sqlCommand.Parameters.Add(string.Format("@param{0}", i), input.SQLParameters[i].ODBCType).Value = input.SQLParameters[i].Value;
            }
          }
          var result = sqlCommand.ExecuteNonQuery();
          output.Output = result;
          if (result == 0)
          {
            output.ResponseCode = ServiceStatus.Invalid;
            output.ErrorMessage = "No rows found";
          }
        }
      }
      catch (Exception ex)
      {
        var errorMessage = ex.Message;
        var sql = input.SQL;
        var sqlParameters = input?.SQLParameters?.Select(x => x.Value?.ToString())?.ToArray();
        WriteDBConnectionError(errorMessage, sql, sqlParameters);
        output.ResponseCode = ServiceStatus.Invalid;
        output.ErrorMessage = ex.Message;
      }
      return output;
    }

    
    /// <summary>
    /// Runs a non-query on a connection opened for this call alone: ODBC through GetODBCConnection
    /// unless IsSQLServer is set, in which case DSN is used as a SQL Server connection string. The
    /// affected-row count goes into Output. A DELETE counts as Valid even when it removes nothing,
    /// while any other statement affecting zero rows is Invalid with "No rows found".
    /// </summary>
    public static DataManagerResponse<int> ExecuteSQL(DataManagerRequest input, [CallerMemberName] string caller = null)
    {
      var output = new DataManagerResponse<int>();
      OdbcConnection odbcConnection = null;
      try
      {
        var executionIdentifier = (input.ProjectName?.ToString() ?? "NoProjectName") + "_" + caller;
        var sql = input.SQL;
        var sqlParameters = input?.SQLParameters?.Select(x => x.Value?.ToString())?.ToArray();
        GenericFunctions.CreateDebugSQLFile(executionIdentifier, sql, sqlParameters);

        if (!input.IsSQLServer)
        {
          // The using block disposes the connection when it ends; the finally below then finds it
          // no longer Open and skips closing it again.
          using (odbcConnection = GetODBCConnection(input.DSN, input.ProjectName, "ExecuteSQL", input.UserID, input.Password))
          {
            using (var sqlCommand = new OdbcCommand(input.SQL, odbcConnection))
            {
              if (input.SQLParameters != null && input.SQLParameters.Count > 0)
              {
                for (int i = 0; i < input.SQLParameters.Count; i++)
                {
                  sqlCommand.Parameters.Add(string.Format("@param{0}", i), input.SQLParameters[i].ODBCType).Value = input.SQLParameters[i].Value;
                }
              }
              var result = sqlCommand.ExecuteNonQuery();
              output.Output = result;
              // Only the first six characters after trimming are compared, upper-cased, so "delete
              // from ..." in any letter case takes this branch regardless of the row count.
              if (input.SQL.Trim().Substring(0, 6).ToUpper() == "DELETE")
              {
                output.ResponseCode = ServiceStatus.Valid;
              }
              else if (result == 0)
              {
                output.ResponseCode = ServiceStatus.Invalid;
                output.ErrorMessage = "No rows found";
              }
            }
          }
        }

        else
        {
          // On this path input.DSN must be a SQL Server connection string, and UserID and Password
          // from the request are not used.
          using (SqlConnection sqlConnection = new SqlConnection(input.DSN))
          {
            sqlConnection.Open();

            if (input.SQLParameters != null && input.SQLParameters.Count > 0)
            {
              for (int i = 0; i < input.SQLParameters.Count; i++)
              {
                // Each pass rewrites the first remaining ? into the next @paramN, changing the
                // request's SQL in place. For example, "UPDATE t SET a=? WHERE b=?" with two
                // parameters becomes "UPDATE t SET a=@param0 WHERE b=@param1". With fewer ? marks
                // than parameters, IndexOf returns -1, Substring throws and the catch reports it.
                var result = input.SQL.IndexOf("?");
                input.SQL = input.SQL.Substring(0, result) + string.Format("@param{0}", i) + input.SQL.Substring(result + 1);
              }
            }

            using (SqlCommand sqlCommand = new SqlCommand(input.SQL, sqlConnection))
            {
              if (input.SQLParameters != null && input.SQLParameters.Count > 0)
              {
                for (int i = 0; i < input.SQLParameters.Count; i++)
                {
                  // AddWithValue infers the SQL type from the value's .NET type, so the ODBCType
                  // set on each parameter has no effect on this path.
                  sqlCommand.Parameters.AddWithValue(string.Format("@param{0}", i), input.SQLParameters[i].Value);
                }
              }
              var result = sqlCommand.ExecuteNonQuery();

              output.Output = result;
              if (input.SQL.Trim().Substring(0, 6).ToUpper() == "DELETE")
              {
                output.ResponseCode = ServiceStatus.Valid;
              }
              else if (result == 0)
              {
                output.ResponseCode = ServiceStatus.Invalid;
                output.ErrorMessage = "No rows found";
              }

            }

          }
        }
      }
      catch (Exception ex)
      {
        var errorMessage = ex.Message;
        // Because the SQL Server branch rewrites input.SQL, the logged SQL shows the @paramN form
        // when the failure happens after that rewrite.
        var sql = input.SQL;
        var sqlParameters = input?.SQLParameters?.Select(x => x.Value?.ToString())?.ToArray();
        WriteDBConnectionError(errorMessage, sql, sqlParameters);
        output.ResponseCode = ServiceStatus.Invalid;
        output.ErrorMessage = ex.Message;
      }
      finally
      {
        // odbcConnection stays null on the SQL Server path; IsConnected then returns false from
        // its catch, so nothing is closed here.
        if (IsConnected(odbcConnection))
          CloseConnection(odbcConnection);
      }
      return output;
    }

    /// <summary>
    /// Appends the local time, a method name, the error message and the SQL, plus a Parameters
    /// block with one value per line only when at least one value exists. The name comes from
    /// GetCurrentMethod, so it names this method rather than the member whose statement failed.
    /// </summary>
    static void WriteDBConnectionError(string errorMessage, string sql, params string[] sqlParameters)
    {
      var parameters = sqlParameters != null && sqlParameters.Length > 0 ? "\n Parameters:\n" + string.Join(Environment.NewLine, sqlParameters) + "\n" : "";
      System.IO.File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + "DBConnectionError.txt", "\n\n" + DateTime.Now.ToString() + "\n" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString() + "\n" + errorMessage + "\n SQL=" + sql + "\n" + parameters);
    }
    /// <summary>
    /// Fills a DataSet with every result set the query returns and stores it in Output even when it
    /// holds no rows, so an empty result still counts as success. On failure Output is not assigned
    /// and the response is Invalid with the exception message. Parameter binding and the SQL Server
    /// ? rewrite work as in ExecuteSQL.
    /// </summary>
    public static DataManagerResponse<DataSet> ExecuteSELDataSet(DataManagerRequest input, [CallerMemberName] string caller = null)
    {
      var output = new DataManagerResponse<DataSet>();
      OdbcConnection odbcConnection = null;
      try
      {
        var executionIdentifier = (input.ProjectName?.ToString() ?? "NoProjectName") + "_" + caller;
        var sql = input.SQL;
        var sqlParameters = input?.SQLParameters?.Select(x => x.Value?.ToString())?.ToArray();
        GenericFunctions.CreateDebugSQLFile(executionIdentifier, sql, sqlParameters);


        if (!input.IsSQLServer)
        {
          using (odbcConnection = GetODBCConnection(input.DSN, input.ProjectName, "ExecuteSELDataSet", input.UserID, input.Password))
          {
            using (var odbcCommand = new OdbcCommand(input.SQL, odbcConnection))
            {
              using (var sqlAdapter = new OdbcDataAdapter())
              {
                if (input.SQLParameters != null && input.SQLParameters.Count > 0)
                {
                  for (int i = 0; i < input.SQLParameters.Count; i++)
                  {
                    odbcCommand.Parameters.Add(string.Format("@param{0}", i), input.SQLParameters[i].ODBCType).Value = input.SQLParameters[i].Value;
                  }
                }
                // Fill leaves an already open connection open, so the connection stays open until
                // the using block around it disposes it.
                sqlAdapter.SelectCommand = odbcCommand;
                var s = new DataSet();
                sqlAdapter.Fill(s);
                output.Output = s;
              }
            }
          }
        }

        else
        {
          using (SqlConnection sqlConnection = new SqlConnection(input.DSN))
          {
            sqlConnection.Open();

            if (input.SQLParameters != null && input.SQLParameters.Count > 0)
            {
              for (int i = 0; i < input.SQLParameters.Count; i++)
              {
                var result = input.SQL.IndexOf("?");
                input.SQL = input.SQL.Substring(0, result) + string.Format("@param{0}", i) + input.SQL.Substring(result + 1);
              }
            }

            using (SqlCommand sqlCommand = new SqlCommand(input.SQL, sqlConnection))
            {
              using (var sqlAdapter = new SqlDataAdapter())
              {
                if (input.SQLParameters != null && input.SQLParameters.Count > 0)
                {
                  for (int i = 0; i < input.SQLParameters.Count; i++)
                  {
                    sqlCommand.Parameters.AddWithValue(string.Format("@param{0}", i), input.SQLParameters[i].Value);
                  }
                }
                sqlAdapter.SelectCommand = sqlCommand;
                var s = new DataSet();
                sqlAdapter.Fill(s);
                output.Output = s;
              }
            }
          }
        }
      }
      catch (Exception ex)
      {

        var errorMessage = ex.Message;
        var sql = input.SQL;
        var sqlParameters = input?.SQLParameters?.Select(x => x.Value?.ToString())?.ToArray();
        WriteDBConnectionError(errorMessage, sql, sqlParameters);
        output.ResponseCode = ServiceStatus.Invalid;
        output.ErrorMessage = ex.Message;
      }
      finally
      {
        if (IsConnected(odbcConnection))
          CloseConnection(odbcConnection);
      }
      return output;
    }


    /// <summary>
    /// Runs a query and maps each row of the first result table into a new T through
    /// GetItem&lt;T&gt;, matching columns to properties by exact name or by a NamesAttribute entry.
    /// When the first table has no rows, Output is not assigned. A query that yields no table at
    /// all makes Tables[0] throw, which ends in the catch as Invalid.
    /// </summary>
    public static DataManagerResponse<List<T>> ExecuteSELModel<T>(DataManagerRequest input, [CallerMemberName] string caller = null)
    {
      var output = new DataManagerResponse<List<T>>();
      OdbcConnection odbcConnection = null;
      try
      {

        var executionIdentifier = (input.ProjectName?.ToString() ?? "NoProjectName") + "_" + caller;
        var sql = input.SQL;
        var sqlParameters = input?.SQLParameters?.Select(x => x.Value?.ToString())?.ToArray();
        GenericFunctions.CreateDebugSQLFile(executionIdentifier, sql, sqlParameters);
        if (!input.IsSQLServer)
        {
          using (odbcConnection = GetODBCConnection(input.DSN, input.ProjectName, "ExecuteSELModel", input.UserID, input.Password))
          {
            using (var odbcCommand = new OdbcCommand(input.SQL, odbcConnection))
            {
              using (var sqlAdapter = new OdbcDataAdapter())
              {
                if (input.SQLParameters != null && input.SQLParameters.Count > 0)
                {
                  for (int i = 0; i < input.SQLParameters.Count; i++)
                  {
                    odbcCommand.Parameters.Add(string.Format("@param{0}", i), input.SQLParameters[i].ODBCType).Value = input.SQLParameters[i].Value;
                  }
                }
                sqlAdapter.SelectCommand = odbcCommand;
                var s = new DataSet();
                sqlAdapter.Fill(s);

                // Only the first table is converted; any further result sets the query returns are
                // dropped.
                if (s?.Tables[0] != null && s?.Tables[0].Rows.Count > 0)
                {
                  output.Output = ConvertDataTable<T>(s?.Tables[0]);
                }
              }
            }
          }
        }
        else
        {
          using (SqlConnection sqlConnection = new SqlConnection(input.DSN))
          {
            sqlConnection.Open();

            if (input.SQLParameters != null && input.SQLParameters.Count > 0)
            {
              for (int i = 0; i < input.SQLParameters.Count; i++)
              {
                var result = input.SQL.IndexOf("?");
                input.SQL = input.SQL.Substring(0, result) + string.Format("@param{0}", i) + input.SQL.Substring(result + 1);
              }
            }

            using (SqlCommand sqlCommand = new SqlCommand(input.SQL, sqlConnection))
            {
              using (var sqlAdapter = new SqlDataAdapter())
              {
                if (input.SQLParameters != null && input.SQLParameters.Count > 0)
                {
                  for (int i = 0; i < input.SQLParameters.Count; i++)
                  {
                    sqlCommand.Parameters.AddWithValue(string.Format("@param{0}", i), input.SQLParameters[i].Value);
                  }
                }
                sqlAdapter.SelectCommand = sqlCommand;
                var s = new DataSet();
                sqlAdapter.Fill(s);
                if (s?.Tables[0] != null && s?.Tables[0].Rows.Count > 0)
                {
                  output.Output = ConvertDataTable<T>(s?.Tables[0]);
                }

              }
            }
          }
        }
      }
      catch (Exception ex)
      {

        var errorMessage = ex.Message;
        var sql = input.SQL;
        var sqlParameters = input?.SQLParameters?.Select(x => x.Value?.ToString())?.ToArray();
        WriteDBConnectionError(errorMessage, sql, sqlParameters);
        output.ResponseCode = ServiceStatus.Invalid;
        output.ErrorMessage = ex.Message;
      }
      finally
      {
        if (IsConnected(odbcConnection))
          CloseConnection(odbcConnection);
      }
      return output;
    }


    /// <summary>
    /// Same flow as the generic overload, but each row of the first table becomes a JSON object
    /// keyed by column name, with every value arriving as the cell's string form whatever the
    /// column type.
    /// </summary>
    public static DataManagerResponse<List<dynamic>> ExecuteSELModel(DataManagerRequest input, [CallerMemberName] string caller = null)
    {
      var output = new DataManagerResponse<List<dynamic>>();
      OdbcConnection odbcConnection = null;
      try
      {

        var executionIdentifier = (input.ProjectName?.ToString() ?? "NoProjectName") + "_" + caller;
        var sql = input.SQL;
        var sqlParameters = input?.SQLParameters?.Select(x => x.Value?.ToString())?.ToArray();
        GenericFunctions.CreateDebugSQLFile(executionIdentifier, sql, sqlParameters);
        if (!input.IsSQLServer)
        {
          using (odbcConnection = GetODBCConnection(input.DSN, input.ProjectName, "ExecuteSELModel", input.UserID, input.Password))
          {
            using (var odbcCommand = new OdbcCommand(input.SQL, odbcConnection))
            {
              using (var sqlAdapter = new OdbcDataAdapter())
              {
                if (input.SQLParameters != null && input.SQLParameters.Count > 0)
                {
                  for (int i = 0; i < input.SQLParameters.Count; i++)
                  {
                    odbcCommand.Parameters.Add(string.Format("@param{0}", i), input.SQLParameters[i].ODBCType).Value = input.SQLParameters[i].Value;
                  }
                }
                sqlAdapter.SelectCommand = odbcCommand;
                var s = new DataSet();
                sqlAdapter.Fill(s);
                if (s?.Tables[0] != null && s?.Tables[0].Rows.Count > 0)
                {
                  output.Output = ConvertDataTable(s?.Tables[0]);
                }
              }
            }
          }
        }
        else
        {
          using (SqlConnection sqlConnection = new SqlConnection(input.DSN))
          {
            sqlConnection.Open();

            if (input.SQLParameters != null && input.SQLParameters.Count > 0)
            {
              for (int i = 0; i < input.SQLParameters.Count; i++)
              {
                var result = input.SQL.IndexOf("?");
                input.SQL = input.SQL.Substring(0, result) + string.Format("@param{0}", i) + input.SQL.Substring(result + 1);
              }
            }

            using (SqlCommand sqlCommand = new SqlCommand(input.SQL, sqlConnection))
            {
              using (var sqlAdapter = new SqlDataAdapter())
              {
                if (input.SQLParameters != null && input.SQLParameters.Count > 0)
                {
                  for (int i = 0; i < input.SQLParameters.Count; i++)
                  {
                    sqlCommand.Parameters.AddWithValue(string.Format("@param{0}", i), input.SQLParameters[i].Value);
                  }
                }
                sqlAdapter.SelectCommand = sqlCommand;
                var s = new DataSet();
                sqlAdapter.Fill(s);
                if (s?.Tables[0] != null && s?.Tables[0].Rows.Count > 0)
                {
                  output.Output = ConvertDataTable(s?.Tables[0]);
                }

              }
            }
          }
        }
      }
      catch (Exception ex)
      {

        var errorMessage = ex.Message;
        var sql = input.SQL;
        var sqlParameters = input?.SQLParameters?.Select(x => x.Value?.ToString())?.ToArray();
        WriteDBConnectionError(errorMessage, sql, sqlParameters);
        output.ResponseCode = ServiceStatus.Invalid;
        output.ErrorMessage = ex.Message;
      }
      finally
      {
        if (IsConnected(odbcConnection))
          CloseConnection(odbcConnection);
      }
      return output;
    }

    /// <summary>
    /// Finds the franchisor corporation and one of its locations, first among locations that have a
    /// system_configuration row and, when none match, among all of its locations. Both outputs
    /// start at 0 and stay 0 when a query fails or finds nothing. Each query asks for Top 1, so at
    /// most one row comes back and Rows.Count == 1 marks the found case.
    /// </summary>
    public static void FranchisorCorpLocCode(out int FranchisorCorpCode, out int FranchisorLocCode)
    {
      FranchisorCorpCode = 0;
      FranchisorLocCode = 0;
      var wsDataSet = new DataSet();
      string sqlS = "select Top 1 corporation.corp_code as CorpCode,  location_info.loc_code as LocCode    from corporation, location_info, system_configuration   where corporation.corp_code           =   location_info.corp_code     and system_configuration.corp_code  =   location_info.corp_code    and system_configuration.loc_code   =   location_info.loc_code    and corporation.franchisor_flag = 'Y'";
      var sqlDMR = new DataManagerRequest();
      sqlDMR.SQL = sqlS;
      sqlDMR.DSN = DataManagerFunctions.ZalreRoDSN;
      sqlDMR.ProjectName = ProjectNames.NA;
      // ExecuteSELDataSet logs and swallows database errors, so here a failure shows only as an
      // Output that was never assigned.
      var sqlDMResponse = ExecuteSELDataSet(sqlDMR);
      wsDataSet = sqlDMResponse?.Output;

      if (wsDataSet != null)
      {
        if (wsDataSet.Tables[0].Rows.Count == 0)
        {
          //'try again, search for a franchisor corporation even if it doesn't have a system configuration
          sqlS = "select Top 1 corporation.corp_code as CorpCode,  location_info.loc_code as LocCode    from corporation, location_info where corporation.corp_code           =   location_info.corp_code     and corporation.franchisor_flag = 'Y'";
          var sqlDMR1 = new DataManagerRequest();
          sqlDMR1.SQL = sqlS;
          sqlDMR1.DSN = DataManagerFunctions.ZalreRoDSN;
          sqlDMR1.ProjectName = ProjectNames.NA;
          var sqlDMResponse1 = ExecuteSELDataSet(sqlDMR1);
          wsDataSet = sqlDMResponse1?.Output;
          if (wsDataSet == null)
            return;
        }
        // Both codes go through Convert.ToInt32, so a DBNull cell throws here and reaches the
        // caller, because this method has no catch.
        if (wsDataSet.Tables[0].Rows.Count == 1)
        {
          FranchisorCorpCode = Convert.ToInt32(wsDataSet.Tables[0].Rows[0]["CorpCode"]);
          FranchisorLocCode = Convert.ToInt32(wsDataSet.Tables[0].Rows[0]["LocCode"]);
        }
      }
    }

    /// <summary>
    /// Asks the database for a new key: the value of sf_getSequence for the named sequence and the
    /// franchisor corp and location codes is passed, with those same codes, to
    /// sf_CreateUniqueIdentifier. When the franchisor lookup finds nothing, the codes used are 0
    /// and 0. An empty string comes back when the query fails or does not return exactly one row.
    /// </summary>
    public static string GetNextPrimaryKeyId(string asPrimaryKeyColumnName)
    {
      int liFranchisorCorpCode;
      int liFranchisorLocCode;
      string lsSql;
      var wsDataSet = new DataSet();

      FranchisorCorpLocCode(out liFranchisorCorpCode, out liFranchisorLocCode);
      // Single quotes in the name are doubled so it stays one SQL literal. With corp 3, loc 7 and
      // name emp_id this builds "SELECT
      // sf_CreateUniqueIdentifier(3,7,sf_getSequence('emp_id',3,7)) AS PrimaryKeyId from dummy".
      lsSql = " SELECT sf_CreateUniqueIdentifier(" + liFranchisorCorpCode.ToString() + "," + liFranchisorLocCode.ToString() + ",sf_getSequence('" + asPrimaryKeyColumnName?.Replace("'", "''") + "'," + liFranchisorCorpCode.ToString() + "," + liFranchisorLocCode.ToString() + ")) AS PrimaryKeyId from dummy";

      var sqlDMR = new DataManagerRequest();
      sqlDMR.SQL = lsSql;
      sqlDMR.DSN = DataManagerFunctions.ZalreRoDSN;
      sqlDMR.ProjectName = ProjectNames.NA;
      var sqlDMResponse = ExecuteSELDataSet(sqlDMR);
      wsDataSet = sqlDMResponse?.Output;
      if (wsDataSet == null)
        return "";
      if (wsDataSet.Tables[0].Rows.Count != 1)
        return "";
      else
        return wsDataSet.Tables[0].Rows[0]["PrimaryKeyId"].ToString();
    }

    /// <summary>
    /// Same query as the overload above, but the caller supplies the DSN and codes, so the two
    /// franchisor queries are skipped. A null column name throws NullReferenceException before any
    /// query runs, and nothing here catches it.
    /// </summary>
    public static string GetNextPrimaryKeyId(string asPrimaryKeyColumnName, string dsn, int corpCode, int locCode)
    {
      string lsSql;
      var wsDataSet = new DataSet();
      lsSql = " SELECT sf_CreateUniqueIdentifier(" + corpCode.ToString() + "," + locCode.ToString() + ",sf_getSequence('" + asPrimaryKeyColumnName.ToString().Replace("'", "''") + "'," + corpCode.ToString() + "," + locCode.ToString() + ")) AS PrimaryKeyId from dummy";
      var sqlDMR = new DataManagerRequest();
      sqlDMR.SQL = lsSql;
      sqlDMR.DSN = dsn;
      sqlDMR.ProjectName = ProjectNames.NA;
      var sqlDMResponse = ExecuteSELDataSet(sqlDMR);
      wsDataSet = sqlDMResponse?.Output;
      if (wsDataSet == null)
        return "";
      if (wsDataSet.Tables[0].Rows.Count != 1)
        return "";
      else
        return wsDataSet.Tables[0].Rows[0]["PrimaryKeyId"].ToString();
    }

    /// <summary>
    /// Builds one T per row, in row order, through GetItem&lt;T&gt;; a null or empty table gives an
    /// empty list.
    /// </summary>
    static List<T> ConvertDataTable<T>(DataTable dataTable)
    {
      List<T> list = new List<T>();
      if (dataTable?.Rows != null && dataTable.Rows.Count > 0)
      {
        foreach (DataRow row in dataTable.Rows)
        {
          var items = GetItem<T>(row);
          list.Add(items);
        }
      }
      return list;
    }

    /// <summary>
    /// Each row becomes a dictionary from column name to cell.ToString(), which is serialized and
    /// parsed back with Json.NET. Without a target type DeserializeObject returns a JObject, so
    /// callers get one JObject per row that they can read by column name through dynamic. The
    /// indenting only affects the intermediate text.
    /// </summary>
    static List<dynamic> ConvertDataTable(DataTable dataTable)
    {
      List<dynamic> l = new List<dynamic>();

      if (dataTable?.Rows != null && dataTable.Rows.Count > 0)
      {
        List<Dictionary<string, string>> modelData =
      (from row in dataTable.AsEnumerable()
       select dataTable.Columns.Cast<DataColumn>().ToDictionary(
               column => column.ColumnName, column => row[column].ToString()
           )).ToList();


        foreach (var comp in modelData)
        {
          var jsonDynamic = JsonConvert.DeserializeObject(JsonConvert.SerializeObject(comp, Formatting.Indented));

          l.Add(jsonDynamic);
        }
      }
      return l;
    }

    /// <summary>
    /// Creates T with its parameterless constructor, then, for each column, sets every property
    /// whose name equals the column name (case-sensitive) or whose NamesAttribute lists it. Values
    /// are always the cell's string form, so SetValue fails for properties that cannot hold a
    /// string and the empty catch leaves them at their defaults. If two columns map to one
    /// property, the later column wins.
    /// </summary>
    static T GetItem<T>(DataRow dataRow)
    {
      var temp = Activator.CreateInstance<T>();
      var propertyInfo = typeof(T).GetProperties();
      if (dataRow?.Table?.Columns != null && dataRow.Table.Columns.Count > 0)
      {
        foreach (DataColumn column in dataRow.Table.Columns)
        {
          foreach (var pro in propertyInfo)
          {
            var hasMatchingName = NamesMatched(pro, column.ColumnName);
            if (pro.Name == column.ColumnName || hasMatchingName)
            {
              try
              {
                var dbCellValue = dataRow[column.ColumnName].ToString() ?? "";
                pro.SetValue(temp, dbCellValue, null);
              }
              catch (Exception e) { }
            }
          }
        }
      }
      return temp;
    }

    /// <summary>
    /// Builds an ExpandoObject holding, for each public property of modelType's runtime type that
    /// has a column of the same name, that column's value as a string. Properties without a column
    /// are left out rather than added empty, and a failure on one property is skipped while the
    /// rest continue.
    /// </summary>
    static dynamic GetItem(DataRow dataRow, dynamic modelType)
    {
      dynamic item = new ExpandoObject();
      IDictionary<String, Object> newItem = item;

      var propertyInfo = modelType.GetType().GetProperties();
      if (dataRow?.Table?.Columns != null && dataRow.Table.Columns.Count > 0)
      {
        foreach (PropertyInfo pro in propertyInfo)
        {
          try
          {
            if (dataRow.Table.Columns.Contains(pro.Name))
            {
              var dbCellValue = dataRow[pro.Name].ToString() ?? "";
              newItem.Add(pro.Name, dbCellValue);
            }
          }
          catch { }
        }
      }

      return item;
    }

    /// <summary>
    /// Looks only at the first NamesAttribute declared on the property, since
    /// GetCustomAttributes(false) skips inherited ones, and compares the column name exactly
    /// against its Values. No attribute means there are no alternative names and the result is
    /// false.
    /// </summary>
    static bool NamesMatched(PropertyInfo pro, string columnName)
    {
      var fallbackNames = pro.GetCustomAttributes(false).OfType<NamesAttribute>().FirstOrDefault();
      if ((object)fallbackNames == null) return false;
      return fallbackNames.Values.Any(v => v == columnName);
    }
  }
}
