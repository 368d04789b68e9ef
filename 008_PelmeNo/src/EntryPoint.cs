/*
 * Starts the program: it leaves only the newest running copy alive, splits the first argument into
 * a DSN and a key, and loads settings from the database into static App members before any window
 * exists. The order of calls matters. SetNotificationPreferences fills CorpCode, LocCode, BuildNo
 * and RegistryAddress, which the registry lookup, the error-mail setup, the service URL query and
 * the system-configuration query all read afterwards. Error e-mail settings are written into
 * ConfigurationManager.AppSettings at run time, and SendErrorEmail sends only once the database
 * has turned it on. In silent mode a MainWindow is built and the thread then waits forever;
 * otherwise App is run.
 */
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Response.Common;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Odbc;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;

using static WELRETRO.Shared.CommonFunctions.DataManagerFunctions;

namespace PelmeNo
{
    /// <summary>
    /// Holds only static startup logic; its methods pass data to each other through static App
    /// members and ConfigurationManager.AppSettings rather than through return values, except
    /// SetWCFUrl.
    /// </summary>
    public class EntryPoint
    {
        /// <summary>
        /// Database login used for every query in this class, together with AppUserPassword.
        /// </summary>
        private const string AppUserId = "zalrero_app_user";
        private const string AppUserPassword = "<app-user-password>";

        /// <summary>
        /// Main needs a single-threaded apartment because it creates UI objects on this thread.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            // Any exception during setup, including a missing or malformed argument, goes to
            // SendErrorEmail(Exception), and Main then returns without starting App.
            try
            {
                // Runs first, so an older copy is closed, or this copy exits, before any database
                // work starts.
                CloseOtherInstances();
                // args[0] is split as "<dsn>#<key>": for example "MyDsn#ABC123" gives dsn "MyDsn"
                // and NotificationKeyID "ABC123". Any further '#' parts are ignored.
                string[] splitArgs = args[0].Split('#');
                App.dsn = splitArgs[0];
                App.NotificationKeyID = splitArgs[1];
                string appZalreRomWCFServiceURL = "";
                // The check is case-sensitive. "MyDsn" becomes "dsn=MyDsn", while "dsn=MyDsn" is
                // left unchanged.
                if (!App.dsn.StartsWith("dsn="))
                {
                    App.dsn = "dsn=" + App.dsn;
                }

                // Code that reads the "ZalreRoDSN" setting later sees this DSN, not the one in
                // app.config.
                ConfigurationManager.AppSettings["ZalreRoDSN"] = App.dsn;
                // Must run before the registry read and the later queries, because it sets
                // App.RegistryAddress, CorpCode, LocCode and BuildNo.
                SetNotificationPreferences(App.NotificationKeyID, App.dsn, AppUserId, AppUserPassword);
                string registryPath = "InstallDir";
                string appDirPath = "";

                // Splits at the first backslash only, so "HKEY_LOCAL_MACHINE\Software\X" gives
                // hive "HKEY_LOCAL_MACHINE" and key path "Software\X". Only that hive is handled;
                // for any other hive baseKey stays null and appDirPath stays empty.
                string[] registryParts = App.RegistryAddress.Split(new[] { '\\' }, 2);
                string hive = registryParts[0];
                string keyPath = registryParts[1];
                RegistryKey baseKey = null;
                if (hive == "HKEY_LOCAL_MACHINE")
                {
                    baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default);
                }
                if (baseKey != null)
                {
                    // A missing subkey yields null, which leaves appDirPath empty. The "as string"
                    // cast gives null when the InstallDir value is not a string.
                    using (RegistryKey key = baseKey.OpenSubKey(keyPath))
                    {
                        if (key != null)
                        {
                            appDirPath = key.GetValue(registryPath) as string; // Retrieve the value as a registry path representation
                        }
                    }
                }
                // Silent mode is on unless the configured value turns it off below.
                bool appSilentMode = true;
                // Runs before SetWCFUrl, so a failure there is mailed using the database e-mail
                // settings and the notify flag.
                UpdateErrorEmailConfigValues(AppUserId, AppUserPassword);
                appZalreRomWCFServiceURL = SetWCFUrl(App.BuildNo, App.dsn, AppUserId, AppUserPassword);
                // ODBC placeholders are positional, and each sf_GetSCConfigValue call takes corp
                // code then location code. That is why the parameter list repeats the pair four
                // times in that order.
                string sqlSCConfig = @"select  sf_GetSCConfigValue('PUSH_NOTIFICATIONS_POPUP',  ?, ?, '', '', '') as push_notification_popup_ind,
sf_GetSCConfigValue('PUSH_NOTIFICATIONS_URL',  ?, ?, '', '', '') as push_notifications_url,
sf_GetSCConfigValue('TEXT_MESSAGES_EXE',  ?, ?, '', '', '') as text_messages_exe,
sf_GetSCConfigValue('PUSH_NOTIFICATIONS_SILENT_MODE',  ?, ?, '', '', '') as push_notifications_silent_mode_ind
 from system_configuration;";
                DataManagerRequest oRequestSCConfig = new DataManagerRequest
                {
                    SQL = sqlSCConfig,
                    DSN = App.dsn,
                    UserID = AppUserId,
                    Password = AppUserPassword,
                    ProjectName = ProjectNames.ZalreRo,
                    SQLParameters = new List<ODBCParameter>()
                    {
                        new ODBCParameter(OdbcType.VarChar, App.CorpCode),
                        new ODBCParameter(OdbcType.VarChar, App.LocCode),
                        new ODBCParameter(OdbcType.VarChar, App.CorpCode),
                        new ODBCParameter(OdbcType.VarChar, App.LocCode),
                        new ODBCParameter(OdbcType.VarChar, App.CorpCode),
                        new ODBCParameter(OdbcType.VarChar, App.LocCode),
                        new ODBCParameter(OdbcType.VarChar, App.CorpCode),
                        new ODBCParameter(OdbcType.VarChar, App.LocCode)
                    }
                };
                // An empty result makes First() throw, and the exception lands in Main's catch.
                DataManagerResponse<List<object>> resSCConfig = ExecuteSELModel(oRequestSCConfig, "Main");
                // Compared in lower case, so "N" or "n" turns silent mode off and any other ending
                // keeps it on.
                if (((string)((dynamic)resSCConfig.Output.First()).push_notifications_silent_mode_ind).ToLower().EndsWith("n"))
                {
                    appSilentMode = false;
                }
                string textMsgExePath = (string)((dynamic)resSCConfig.Output.First()).text_messages_exe;
                // "Bin\" is appended directly, so a registry value such as "C:\App\" gives
                // "C:\App\Bin\"; an empty or null appDirPath gives just "Bin\".
                string textMsgExeInstallDir = appDirPath + "Bin\\";
                // Replaces the token with the install folder: for example "@InstallDir\sms.exe"
                // with appDirPath "C:\App\" becomes "C:\App\Bin\sms.exe".
                string textMsgExePathNew = textMsgExePath.Replace(@"@InstallDir\", textMsgExeInstallDir);
                App.PushNotificationURL = (string)((dynamic)resSCConfig.Output.First()).push_notifications_url;
                // Popups are shown only when the value ends in "y" or "Y".
                App.ShowNotifications = ((string)((dynamic)resSCConfig.Output.First()).push_notification_popup_ind).ToLower().EndsWith("y");

                App.TextMessageEXEPath = textMsgExePathNew;
                App.WCFServiceURL = appZalreRomWCFServiceURL;
                App.SilentMode = appSilentMode;
                // Every setting is stored on App before either startup path below begins.
                App.StartupArgs = args;

                // In silent mode a MainWindow is constructed, and the loop then blocks this thread
                // forever in 20-second waits, so the App below never runs in that mode.
                if (appSilentMode)
                {
                    MainWindow mainWindow = new MainWindow();
                    while (true)
                    {
                        Task.Delay(20000).Wait();
                    }
                }
                // InitializeComponent loads App's markup before Run starts the message loop; Run
                // returns only when the application shuts down.
                var app = new App();
                app.InitializeComponent();
                app.Run();
            }
            catch (Exception e)
            {
                // Mails only if UpdateErrorEmailConfigValues had already set App.SendErrorEmail to
                // true.
                SendErrorEmail(e);
            }
        }

        /// <summary>
        /// First overrides the SMTP settings in AppSettings from the location row for App.CorpCode
        /// and App.LocCode. It then reads two keywords that set App.SendErrorEmail and the
        /// recipient list. The catch swallows every failure, so a failed first query also skips the
        /// second one and leaves App.SendErrorEmail unchanged.
        /// </summary>
        private static void UpdateErrorEmailConfigValues(string userID, string password)
        {
            try
            {
                // 1. LOCATION-LEVEL DB CONFIG: Searching by corp_code and loc_code
                string configSql = @"select 
    email_smtp_server,
    email_user_id,
    email_user_password,
    email_smtp_port_no,
    email_requires_authentication,
    email_sender_ind
from location_system_configuration
where corp_code = ? and loc_code = ?";

                // Execute single row query for Email Configs
                dynamic dbConfig = DataManagerFunctions.ExecuteSELModel(new DataManagerRequest
                {
                    DSN = App.dsn,
                    SQL = configSql,
                    UserID = userID,
                    Password = password,
                    ProjectName = ProjectNames.ZalreRo,
                    SQLParameters = new List<ODBCParameter>
                    {
                        new ODBCParameter(OdbcType.VarChar, App.CorpCode),
                        new ODBCParameter(OdbcType.VarChar, App.LocCode)
                    }
                }, "UpdateErrorEmailConfigValues")?.Output?.FirstOrDefault();

                if (dbConfig == null)
                    return; // No DB records found, keep using app.config fallback

                // Extract values from DB config output
                string dbHost = (string)dbConfig.email_smtp_server;
                string dbUserName = (string)dbConfig.email_user_id;
                string dbPassword = (string)dbConfig.email_user_password;
                // The port is converted with ToString, since the column may not be text; a null
                // port stays null and is not written.
                string dbPort = dbConfig.email_smtp_port_no?.ToString();
                // This column drives the EnableSsl setting: " y " trims and upper-cases to "Y",
                // while anything else, null included, becomes "N".
                string dbEnableSsl = ((string)dbConfig.email_requires_authentication)?.Trim().ToUpper() == "Y" ? "Y" : "N";

                // Blank database values leave the existing AppSettings entries in place, whereas
                // EnableSsl and the two fixed texts below are always written.
                if (!string.IsNullOrWhiteSpace(dbHost)) ConfigurationManager.AppSettings["Host"] = dbHost;
                if (!string.IsNullOrWhiteSpace(dbUserName)) ConfigurationManager.AppSettings["UserName"] = dbUserName;
                if (!string.IsNullOrWhiteSpace(dbPassword)) ConfigurationManager.AppSettings["Password"] = dbPassword;
                if (!string.IsNullOrWhiteSpace(dbPort)) ConfigurationManager.AppSettings["Port"] = dbPort;
                ConfigurationManager.AppSettings["EnableSsl"] = dbEnableSsl;
                // The sender address is the same value as the SMTP user name.
                if (!string.IsNullOrWhiteSpace(dbUserName)) ConfigurationManager.AppSettings["ErrorSenderEmail"] = dbUserName;
                ConfigurationManager.AppSettings["ErrorRecipientName"] = "Error Notifications";
                ConfigurationManager.AppSettings["ErrorEmailSubject"] = "PelmeNo EXE Error";


                // 2. SC CONFIG VALUES: Searching where keyword in ('PELMENO_NOTIFY_ERROR', 'PELMENO_NOTIFY_EMAIL')
                string scConfigSql = @"
select k.keyword, v.keyword_value
from sc_config_values_welretro v
join sc_config_keywords k on k.sc_config_keyword_id = v.sc_config_keyword_id
where k.keyword in ('PELMENO_NOTIFY_ERROR', 'PELMENO_NOTIFY_EMAIL')";

                // No parameters are passed: the keywords are fixed in the SQL, and the query is
                // not filtered by corp or location.
                DataManagerRequest scConfigRequest = new DataManagerRequest
                {
                    DSN = App.dsn,
                    SQL = scConfigSql,
                    UserID = userID,
                    Password = password,
                    ProjectName = ProjectNames.ZalreRo
                };

                DataManagerResponse<List<object>> scConfigResponse = ExecuteSELModel(scConfigRequest, "UpdateErrorEmailConfigValues");

                // When the response is null, GetTempTableValue fails on the null list and returns
                // its default.
                List<object> scValues = scConfigResponse?.Output;

                // A missing PELMENO_NOTIFY_ERROR row counts as "N", so error e-mails stay off.
                string dbNotifyError = GetTempTableValue(scValues, "PELMENO_NOTIFY_ERROR", "N", "keyword", "keyword_value");
                // The default is blank, so a missing recipient row leaves ErrorRecipientEmails as
                // it was.
                string dbNotifyEmail = GetTempTableValue(scValues, "PELMENO_NOTIFY_EMAIL", "", "keyword", "keyword_value");

                // Trim and ToUpper make " y " count as yes.
                App.SendErrorEmail = dbNotifyError.Trim().ToUpper() == "Y";

                if (!string.IsNullOrWhiteSpace(dbNotifyEmail))
                {
                    ConfigurationManager.AppSettings["ErrorRecipientEmails"] = dbNotifyEmail;
                }
            }
            catch (Exception)
            {
                // Fall back to app.config values on failure to preserve stability
            }
        }

        /// <summary>
        /// Reads the name/value rows stored under notificationKeyID and copies them into App
        /// members. Missing names become "", except NotificationTables and RecentNotificationDays,
        /// which get defaults. If an exception occurs, only those two are set and the other members
        /// keep their earlier values.
        /// </summary>
        public static void SetNotificationPreferences(string notificationKeyID, string dsn, string userid, string password)
        {
            try
            {


                string sql = @"
select api_node_name,api_node_value  from external_temp_api_values where retrieve_key_id = ? and api_node_name in (
'CorpCode',
'LocCode',
'BuildNo',
'LocationStaffId',
'RegistryKey',
'NotificationTables',
'RecentNotificationDays',
'PullOfflineNotifications')
";
                DataManagerResponse<List<object>> response = DataManagerFunctions.ExecuteSELModel(new DataManagerRequest
                {
                    SQL = sql,
                    DSN = dsn,
                    UserID = userid,
                    Password = password,
                    ProjectName = ProjectNames.ZalreRo,
                    SQLParameters = new List<ODBCParameter>()
                    {
                        new ODBCParameter(OdbcType.VarChar, notificationKeyID)
                    }
                }, "SetNotificationPreferences");

                // Each call scans the whole row list for the first matching api_node_name.
                App.CorpCode = GetTempTableValue(response?.Output, "CorpCode");
                App.LocCode = GetTempTableValue(response?.Output, "LocCode");
                App.BuildNo = GetTempTableValue(response?.Output, "BuildNo");
                App.LocationStaffId = GetTempTableValue(response?.Output, "LocationStaffId");
                App.RegistryAddress = GetTempTableValue(response?.Output, "RegistryKey");
                App.OfflineFlag = GetTempTableValue(response?.Output, "PullOfflineNotifications");
                App.NotificationTables = GetTempTableValue(response?.Output, "NotificationTables", "GarteTixFormApplication,GarteTixFormJobOrder,quotes_r");
                App.RecentNotificationDays = GetTempTableValue(response?.Output, "RecentNotificationDays", "50");


            }
            catch (Exception)
            {
                // Same defaults as the GetTempTableValue calls above; the two places need to
                // match.
                App.NotificationTables = "GarteTixFormApplication,GarteTixFormJobOrder,quotes_r";
                App.RecentNotificationDays = "50";
            }
        }

        /// <summary>
        /// Returns the value column of the first row whose name column equals nodeName, reading
        /// each row through a dynamic string indexer. A null list, no match, a null value or any
        /// failed lookup or cast gives defaultValue. For example, rows [("CorpCode","01")] with
        /// nodeName "LocCode" find no match and return "".
        /// </summary>
        private static string GetTempTableValue(List<object> output, string nodeName, string defaultValue = "", string nodeNameColumn = "api_node_name", string nodeValueColumn = "api_node_value")
        {
            try
            {
                dynamic matchingRow = output.FirstOrDefault(x => ((dynamic)x)[nodeNameColumn] == nodeName);
                return (string)matchingRow?[nodeValueColumn] ?? defaultValue;
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Gets the service URL for the build, preferring the prod column and falling back to QA
        /// when prod is null, then forces https. If the query returns no rows, First() throws and
        /// the exception goes to Main's catch, because there is no catch here.
        /// </summary>
        private static string SetWCFUrl(string buildNo, string dsn, string userid, string password)
        {
            string sqlMain = @"select isnull(zalrero_wcf_url_prod, zalrero_wcf_url_qa) as ZalreRoWCFURL from zalrero_builds where zalrero_build_number = ?";

            DataManagerResponse<List<object>> resMain = DataManagerFunctions.ExecuteSELModel(new DataManagerRequest
            {
                SQL = sqlMain,
                DSN = dsn,
                UserID = userid,
                Password = password,
                ProjectName = ProjectNames.ZalreRo,
                SQLParameters = new List<ODBCParameter>()
                {
                    new ODBCParameter(OdbcType.VarChar, buildNo)
                }
            }, "SetWCFUrl");

            string appZalreRomWCFServiceURL = ((dynamic)resMain.Output.First()).ZalreRoWCFURL;

            // A null or blank URL is mailed and returned unchanged.
            if (string.IsNullOrWhiteSpace(appZalreRomWCFServiceURL))
            {
                SendErrorEmail($"ZalreRoWCFURL returned null or empty for build number '{buildNo}'. Both zalrero_wcf_url_prod and zalrero_wcf_url_qa are null in zalrero_builds.");
                return appZalreRomWCFServiceURL;
            }

            if (appZalreRomWCFServiceURL.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
            {
                appZalreRomWCFServiceURL = "https://" + appZalreRomWCFServiceURL.Substring("http://".Length);
            }
            else if (!appZalreRomWCFServiceURL.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                appZalreRomWCFServiceURL = "https://" + appZalreRomWCFServiceURL;
            }

            return appZalreRomWCFServiceURL;
        }

        /// <summary>
        /// Orders every process with this process's name by StartTime, so the newest is last. An
        /// older copy exits and leaves the newer one running; the newest copy kills all the others
        /// and waits for each to end.
        /// </summary>
        private static void CloseOtherInstances()
        {
            // Get the current process.  
            Process currentProcess = Process.GetCurrentProcess();

            // Get all instances of the current process.  
            List<Process> processList = Process.GetProcessesByName(currentProcess.ProcessName)
                .OrderBy(p => p.StartTime)
                .ToList();

            // Get the newest instance.  
            Process newestProcess = processList.Last();

            // If this is not the newest process, exit and leave the other instances running.
            if (currentProcess.Id != newestProcess.Id)
            {
                // Exit ends the process with code 0, so the return after it is never reached.
                Environment.Exit(0);
                return;
            }

            // Loop through the instances, closing each one that is older than the current process.
            foreach (Process process in processList.Take(processList.Count - 1))
            {
                // A failed kill is written to the console, and the loop moves on to the next
                // process.
                try
                {
                    // Kill the process.
                    process.Kill();

                    // Wait for exit.  
                    process.WaitForExit();

                    // Log
                    Console.WriteLine($"Killed process {process.Id}");
                }
                catch (Exception ex)
                {
                    // Log
                    Console.WriteLine($"Could not kill process {process.Id}: {ex.Message}");
                }
            }
        }

        /// <summary>
        /// Mails errorMessage to the configured recipients. It returns without sending when the
        /// flag is off, when there are no recipients, or on any failure, and it never throws.
        /// </summary>
        private static void SendErrorEmail(string errorMessage)
        {
            try
            {
                // App.SendErrorEmail comes from PELMENO_NOTIFY_ERROR. Errors raised before that
                // value is read are sent only if it was already true.
                if (!App.SendErrorEmail)
                    return;

                string recipientEmails = null;
                // The getter sits in its own try, so if it throws the result is treated as no
                // recipients.
                try
                {
                    recipientEmails = DataManagerFunctions.ErrorRecipientEmails;
                }
                catch (Exception)
                {
                    // Fall through with null
                }

                if (string.IsNullOrWhiteSpace(recipientEmails))
                    return;

                // The body is HTML built from CorpCode, LocCode, BuildNo and the DSN, with
                // errorMessage inserted as given.
                SendEmailFromPortalRequest oMailRequest = new SendEmailFromPortalRequest
                {
                    RecipientEmail = recipientEmails,
                    RecipientName = "",
                    EmailSubject = "PelmeNo Error",
                    EmailBody = $@"
<div style='font-family: Arial, sans-serif; font-size: 14px; color: #333;'>

    <h2 style='color: #cc0000;'>PelmeNo Error</h2>

    <p>
        <b>Corp Code:</b> {App.CorpCode}<br />
        <b>Loc Code:</b> {App.LocCode}<br />
        <b>Build Number:</b> {App.BuildNo}<br />
        <b>DSN:</b> {App.dsn}
    </p>

    <hr style='border: none; border-top: 1px solid #ccc;' />

    <p>
        <b>Error Message:</b><br />
        {errorMessage}
    </p>

</div>
",
                };

                // Comes from the static import of DataManagerFunctions.
                SendEmailDBConnectionError(oMailRequest);
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Joins the message and stack trace with &lt;br /&gt; so they appear on separate lines in
        /// the HTML body.
        /// </summary>
        private static void SendErrorEmail(Exception ex)
        {
            try
            {
                SendErrorEmail($"{ex.Message}<br />Stack Trace: {ex.StackTrace}");
            }
            catch (Exception)
            {

            }
        }
    }
}
