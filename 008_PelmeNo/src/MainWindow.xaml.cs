/*
 * Starts a notification listener when the window is built. It logs its settings, purges
 * push_notifications rows whose id starts with "054" but whose corp_code is not 54, and loads the
 * stored rows for the configured corp and location into the grid. It then registers a web-app
 * request over WCF to get an access id and fetches unpushed notifications on a pool thread. Last,
 * it opens a SignalR hub connection whose PushNotification handler flashes the window, inserts a
 * deduplicated row, reloads the grid and can show a toast. The generated token and access id are
 * shared by the offline fetch and the hub connection. Log marshals onto the UI thread, so any
 * thread may call it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.Dynamic;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shell;
using Microsoft.AspNet.SignalR.Client;
using Microsoft.Toolkit.Uwp.Notifications;
using Newtonsoft.Json;
using WELRETRO.Shared.CommonFunctions;
using static WELRETRO.Shared.CommonFunctions.DataManagerFunctions;

namespace PelmeNo
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Set only by toast activation, to the main window handle of the running text-message
        /// process that is being brought forward.
        /// </summary>
        nint handle;

        /// <summary>
        /// Win32 imports: FlashWindow draws attention to this window when a push arrives, and the
        /// other two raise a different process's window.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32")]
        public static extern int FlashWindow(nint hwnd, bool bInvert);
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(nint handle);
        /// <summary>
        /// The default nCmdShow of 3 is the Win32 show-maximized command, so the one-argument call
        /// below maximizes the target window.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool ShowWindow(nint handle, int nCmdShow = 3);

        /// <summary>
        /// DoMain runs after InitializeComponent so that NotificationsDataGrid and ActivityPanel
        /// exist before Log and GetNotificationList touch them.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            DoMain();
        }

        /// <summary>
        /// Runs the steps in strict order, each depending on the one before. If any step throws,
        /// for example the WCF call, the later steps are skipped and the hub never starts, and the
        /// catch only logs the error.
        /// </summary>
        private void DoMain()
        {
            try
            {
                // Logs the startup configuration to the activity panel so the values in use can be
                // checked on screen.
                Log($"\r\n{Environment.NewLine}Corp: {App.CorpCode}, Loc: {App.LocCode}, {Environment.NewLine}StaffID: {App.LocationStaffId}, {Environment.NewLine}Hub URL: {App.PushNotificationURL}, {Environment.NewLine}DSN: {App.dsn}, {Environment.NewLine}Show Notifications: {App.ShowNotifications}\r\n");

                // 0. Clean up any existing records from wrongly seeded corporates
                CleanupCorporateRecords(App.dsn, "zalrero_app_user", "<db-password>");
                // 1. Get notifications from PUSH_NOTIFICATIONS
                GetNotificationList(App.SilentMode, App.dsn, "zalrero_app_user", "<db-password>", App.CorpCode, App.LocCode);

                // 2. Create new Web App Request
                string token = Guid.NewGuid().ToString("N");
                // Transport mode requires an https endpoint. Buffer and reader quotas are raised
                // to their maximum so large replies are not rejected by the default limits.
                var binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport)
                {
                    MaxBufferSize = int.MaxValue,
                    MaxBufferPoolSize = int.MaxValue,
                    MaxReceivedMessageSize = int.MaxValue,
                    ReaderQuotas = new System.Xml.XmlDictionaryReaderQuotas
                    {
                        MaxDepth = 64,
                        MaxStringContentLength = int.MaxValue,
                        MaxArrayLength = int.MaxValue,
                        MaxBytesPerRead = int.MaxValue,
                        MaxNameTableCharCount = int.MaxValue
                    }
                };
                var endpoint = new EndpointAddress(App.WCFServiceURL);

                // Filled by the WCF call. Its AccessId identifies this listener both to the
                // offline fetch and to the hub connection.
                CreateWebAppRequestOutput request = null;
                using (var client = new ServiceReference1.SCWebServicesWCFClient(binding, endpoint))
                {
                    client.Endpoint.Address = new EndpointAddress(App.WCFServiceURL);
                    // The token travels in AdditionalInfo1, and AdditionalInfo3 joins the codes
                    // with a dash, e.g. corp "12" and loc "3" give "12-3".
                    request = client.CreateWebAppRequestModel(new ServiceReference1.CreateWebAppRequestInput()
                    {
                        AdditionalInfo1 = token,
                        CallerInd = "LISTEN_NOTIFICATIONS",
                        CorpCode = App.CorpCode,
                        LocCode = App.LocCode,
                        LocationStaffId = App.LocationStaffId,
                        AdditionalInfo2 = "location",
                        AdditionalInfo3 = $"{App.CorpCode}-{App.LocCode}"
                    });
                }

                // 3. Get Offline Notifications, off the UI thread: each write waits up to a second
                System.Threading.Tasks.Task.Run(() => GetOfflineNotifications(request.AccessId, token, "zalrero_app_user", "<db-password>"));

                // 4. Start listening
                var url = App.PushNotificationURL;
                // The dictionary becomes the hub's query string, so the server receives the access
                // id and the same token that was registered above.
                var connection = new HubConnection(url, new Dictionary<string, string>
                {
                    { "requestid", request.AccessId },
                    {"token", token }
                });

                // Toast clicks are handled by ToastNotificationManagerCompat_OnActivated, whose
                // indexes depend on the argument order set in SendNotification.
                ToastNotificationManagerCompat.OnActivated += ToastNotificationManagerCompat_OnActivated;


                // State changes are only logged; nothing shown here reacts to a disconnect.
                connection.StateChanged += Connection_StateChanged;
                IHubProxy proxy = connection.CreateHubProxy("NotificationHub");
                // The callback runs on a SignalR client thread, not the UI thread. UI work goes
                // through the Dispatcher, while WriteSCNotification, including its sleep, blocks
                // this callback thread.
                proxy.On<dynamic>("PushNotification", (notificationObject) =>
                {
                    // Round-trips the dynamic payload through JSON to map its Notification member
                    // onto NotificationRequest. ParentNotificationID is read from the outer
                    // payload instead.
                    NotificationRequest notification = JsonConvert.DeserializeObject<NotificationRequest>(JsonConvert.SerializeObject(notificationObject.Notification));
                    // Invoke is synchronous, so the handler waits for the UI thread to flash the
                    // window before logging and writing.
                    Application.Current?.Dispatcher?.Invoke(delegate
                    {
                        var interopHelper = new System.Windows.Interop.WindowInteropHelper(this);
                        FlashWindow(interopHelper.Handle, true);
                    });
                    Log("Notification Recieved.");

                    //5. Write to SC_NOTIFICATION
                    WriteSCNotification(
                        App.dsn,
                        "zalrero_app_user",
                        "<db-password>",
                        App.CorpCode,
                        App.LocCode,
                        notification,
                        notificationObject.ParentNotificationID.ToString(),
                        App.SilentMode
                    );

                    // This setting gates only the toast; the row is written and the grid refreshed
                    // either way.
                    if (App.ShowNotifications)
                    {
                        // 6. Display toast
                        SendNotification(notification.Title, notification.Message, notification.OnClickMessage, notification.NotificationTable, App.dsn);
                    }
                });
                // Start returns without waiting for the connection to open, so connection progress
                // shows up only through Connection_StateChanged.
                connection.Start();
            }
            catch (Exception ex)
            {
                // The base exception is preferred because WCF and ODBC failures tend to wrap the
                // useful message.
                Log("Error starting application");
                Log(ex.GetBaseException()?.Message ?? ex.Message);
            }
        }

        /// <summary>
        /// Aligns the seq_index counter with the highest numeric suffix already used in
        /// push_notifications for one corp and location. Example: corp "5", loc "12" gives the
        /// pattern "005012%". An id "005012000000000042" has the last 12 characters "000000000042",
        /// so max_seq is 42 and seq_no is set to 42. Returns true when no rows match or exactly one
        /// row is updated, and false otherwise.
        /// </summary>
        private bool SyncSequenceIndex(string dsn, string userID, string password, string corpCode, string locCode)
        {
            try
            {
                string corp3 = corpCode.PadLeft(3, '0');
                string loc3 = locCode.PadLeft(3, '0');
                string pattern = corp3 + loc3 + "%";
                // Non-numeric codes make these parses throw FormatException. That lands in the
                // catch, which returns false.
                double corpNo = double.Parse(corpCode);
                int locNo = int.Parse(locCode);

                // Get max sequence from main table
                string fetchSQL = @"
            select Isnull(cast(right(Max(push_notification_id), 12) As Integer), 0) as max_seq
            from push_notifications
            where push_notification_id like ?";

                var fetchResponse = DataManagerFunctions.ExecuteSELModel(
                new WELRETRO.Shared.Models.New.Request.Common.DataManagerRequest
                {
                    SQL = fetchSQL,
                    DSN = dsn,
                    UserID = userID,
                    Password = password,
                    ProjectName = WELRETRO.Shared.Models.New.Request.Common.ProjectNames.PUSHNOTIFICATIONS,
                    SQLParameters = new List<WELRETRO.Shared.Models.New.Request.Common.ODBCParameter>
                    {
                        new WELRETRO.Shared.Models.New.Request.Common.ODBCParameter(OdbcType.VarChar, pattern)
                    }
                },
                "SyncSequenceIndex");

                dynamic fetchedRow = fetchResponse?.Output?.FirstOrDefault();
                // A missing response or an empty result both fall back to 0, which is treated the
                // same as "no records".
                object maxSeqVal = fetchedRow?.max_seq ?? 0;

                // Only skip sync if there are no records at all — first time write handled by OR NOT EXISTS in INSERT
                if ((double)(dynamic)maxSeqVal == 0)
                {
                    Log($"No existing push_notifications records found for corp: {corpCode}, loc: {locCode} — first time write, skipping sequence sync.");
                    return true;
                }

                // If behind, jump seq_no to max so next INSERT generates max+1
                string syncSQL = @"
            SET TEMPORARY OPTION BLOCKING_TIMEOUT = 1;
            update seq_index
            set seq_no = ?
            where seq_name = 'push_notification_id'
            and ref_no = ? and sub_ref_no = ?";

                var syncResponse = DataManagerFunctions.ExecuteSQL(
                    new WELRETRO.Shared.Models.New.Request.Common.DataManagerRequest
                    {
                        SQL = syncSQL,
                        DSN = dsn,
                        UserID = userID,
                        Password = password,
                        ProjectName = WELRETRO.Shared.Models.New.Request.Common.ProjectNames.PUSHNOTIFICATIONS,
                        SQLParameters = new List<WELRETRO.Shared.Models.New.Request.Common.ODBCParameter>
                {
                    new WELRETRO.Shared.Models.New.Request.Common.ODBCParameter(OdbcType.Double, (double)(dynamic)maxSeqVal),
                    new WELRETRO.Shared.Models.New.Request.Common.ODBCParameter(OdbcType.Double, corpNo),
                    new WELRETRO.Shared.Models.New.Request.Common.ODBCParameter(OdbcType.Int, locNo)
                }
                    },
                    "SyncSequenceIndex");

                // Success means exactly one seq_index row was updated. Zero rows, or a null
                // response, counts as failure.
                bool success = syncResponse?.Output == 1;
                if (success)
                {
                    Log($"Sequence index synced to {maxSeqVal} for corp: {corpCode}, loc: {locCode}");
                }
                else if (syncResponse?.ErrorMessage != null)
                {
                    Log($"Error syncing sequence index for corp: {corpCode}, loc: {locCode} — {syncResponse.ErrorMessage}");
                }
                else
                {
                    Log($"Unknown error syncing sequence index for corp: {corpCode}, loc: {locCode} — no rows updated but no error message returned.");
                }

                return success;
            }
            catch (Exception ex)
            {
                string errMsg = ex.GetBaseException()?.Message ?? ex.Message;
                // Lock contention is recognised by the text "-210" or "locked" in the message. It
                // is logged differently but still returns false.
                if (errMsg.Contains("-210") || errMsg.Contains("locked"))
                {
                    Log("Sequence index row is currently locked by another process — skipping sync, sequence is actively in use.");
                    return false;
                }
                Log($"Error syncing sequence index: {errMsg}");
                return false;
            }
        }

        /// <summary>
        /// Runs on a pool thread, and only when OfflineFlag trimmed equals "Y", ignoring case. Each
        /// fetched item is written one at a time.
        /// </summary>
        private void GetOfflineNotifications(string accessID, string token, string userID, string password)
        {
            if (App.OfflineFlag.Trim().Equals("Y", StringComparison.OrdinalIgnoreCase))
            {
                // Stays null if the call fails, so the write loop below is skipped.
                ServiceReference3.GetUnpushedNotificationsResponse resp = null;
                try
                {
                    var binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport)
                    {
                        MaxBufferSize = int.MaxValue,
                        MaxBufferPoolSize = int.MaxValue,
                        MaxReceivedMessageSize = int.MaxValue,
                        ReaderQuotas = new System.Xml.XmlDictionaryReaderQuotas
                        {
                            MaxDepth = 64,
                            MaxStringContentLength = int.MaxValue,
                            MaxArrayLength = int.MaxValue,
                            MaxBytesPerRead = int.MaxValue,
                            MaxNameTableCharCount = int.MaxValue
                        }
                    };
                    // Reuses the configured base URL with the service file swapped. If the URL
                    // lacks "/SCWebServicesWCF.svc", Replace leaves it unchanged.
                    var endpoint = new EndpointAddress(App.WCFServiceURL.Replace("/SCWebServicesWCF.svc", "/SysaRix.svc"));
                    using (var client = new ServiceReference3.SysaRixClient(binding, endpoint))
                    {
                        resp = client.GetUnpushedNotifications(new ServiceReference3.GetUnpushedNotificationsRequest()
                        {
                            WebAppRequestId = accessID,
                            Token = token,
                            CorpCode = App.CorpCode,
                            LocCode = App.LocCode,
                            LoginCorpCode = App.CorpCode,
                            LoginLocCode = App.LocCode,
                            LoginLocationStaffId = App.LocationStaffId,
                            NotificationTables = App.NotificationTables,
                            RecentNotificationDays = App.RecentNotificationDays
                        });
                    }
                }
                catch (Exception ex)
                {
                    // The full exception text goes both to the log and to a message box, which
                    // this pool thread shows by itself.
                    Log("Faulted WCF client: " + ex.ToString());
                    MessageBox.Show("Faulted WCF client: " + ex.ToString());
                }

                // Each item pays its own random delay plus a grid reload, so ten items take at
                // least one second of sleeping alone.
                if (resp?.ResponseObjectList != null && resp.ResponseObjectList.Length > 0)
                {
                    foreach (var n in resp.ResponseObjectList)
                    {
                        // No Title or Message is copied, and no toast is shown on this path;
                        // offline items are only stored.
                        WriteSCNotification(App.dsn, userID, password, App.CorpCode, App.LocCode, new NotificationRequest()
                        {
                            Audience = n.Audience,
                            AudienceValue = n.AudienceValue,
                            NotificationTable = n.NotificationTable,
                            NotificationUniqueID = n.NotificationUniqueId,
                            PortalUniqueID = n.PortalUniqueId,
                            PushCorpCode = n.PushCorpCode,
                            PushLocCode = n.PushLocCode,
                            WebAppRequestId = accessID,
                            WebAppRequestToken = token
                        },
                        n.PushNotificationId,
                        App.SilentMode
                        );
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the grid's contents with all rows for the corp and location, newest first. In
        /// silent mode it returns at once, touching neither the database nor the grid.
        /// </summary>
        private void GetNotificationList(bool silentMode, string dsn, string userID, string password, string corpCode, string locCode)
        {
            try
            {
                if (silentMode)
                {
                    return;
                }
                else
                {
                    Log("Retrieving notifications...");
                    string pselectSQL = "select * " +
                                    "from push_notifications " +
                                    "where push_corp_code = ? and push_loc_code = ? " +
                                    "order by notification_received_on desc";
                    var ret = DataManagerFunctions.ExecuteSELDataSet(new WELRETRO.Shared.Models.New.Request.Common.DataManagerRequest
                    {
                        DSN = dsn,
                        UserID = userID,
                        Password = password,
                        ProjectName = WELRETRO.Shared.Models.New.Request.Common.ProjectNames.PUSHNOTIFICATIONS,
                        SQL = pselectSQL,
                        SQLParameters = new List<WELRETRO.Shared.Models.New.Request.Common.ODBCParameter>()
                        {
                            new WELRETRO.Shared.Models.New.Request.Common.ODBCParameter(OdbcType.VarChar, corpCode),
                            new WELRETRO.Shared.Models.New.Request.Common.ODBCParameter(OdbcType.VarChar, locCode)
                        }
                    }, "GetNotificationList");
                    // A null Output is treated as a failed query, and the grid is emptied instead
                    // of keeping stale rows.
                    if (ret.Output == null)
                    {
                        Log("Error retrieving notifications");
                        Application.Current?.Dispatcher?.Invoke(delegate
                        {
                            NotificationsDataGrid.ItemsSource = null;
                            NotificationsDataGrid.Items.Refresh();
                        });
                    }
                    else
                    {
                        Log("Successfully retrieved notifications");
                        Application.Current?.Dispatcher?.Invoke(delegate
                        {
                            // Only the first table of the returned DataSet is bound, as a
                            // DataView.
                            NotificationsDataGrid.ItemsSource = ret.Output.Tables[0].AsDataView();
                            NotificationsDataGrid.Items.Refresh();
                        });

                    }
                    return;
                }
            }
            catch (Exception)
            {
                Log("Error retrieving notifications");
            }

        }

        /// <summary>
        /// Handler for the hub's StateChanged event; it records each new state in the activity
        /// panel.
        /// </summary>
        private void Connection_StateChanged(StateChange obj)
        {
            Log($"Connection State: {obj.NewState.ToString()}");
        }

        /// <summary>
        /// Stores one notification, skipping duplicates, then runs the corporate cleanup and
        /// reloads the grid. It is called both from the hub callback thread and from the offline
        /// pool thread, and any error is logged instead of thrown.
        /// </summary>
        private void WriteSCNotification(string dsn, string userID, string password, string corpCode, string locCode, NotificationRequest request, string parentID, bool silentMode)
        {
            try
            {
                // sms_conversations rows are never stored. The check comes before the delay so
                // they return at once.
                if (request.NotificationTable == "sms_conversations") return;

                // Add random delay between 100-1000ms
                int delayMs = GetRandomDelayMs();
                // The random pause spreads out writers that receive the same notification at the
                // same moment.
                Log($"Random delay: {delayMs}ms for parent_id: {parentID}");
                // This blocks the calling thread for the whole delay: the hub callback thread on the
                // push path, and a pool thread for the offline notifications fetched at start-up.
                System.Threading.Thread.Sleep(delayMs);

                // INSERT … SELECT … WHERE NOT EXISTS makes the insert conditional. If a row with
                // the same parent id, corp and location exists, zero rows are inserted. There are
                // fifteen positional parameters: twelve values, then three for the NOT EXISTS
                // check.
                string pinsertSQL = @"
            INSERT INTO push_notifications (
                push_notification_id,
                corp_code,
                loc_code,
                push_corp_code,
                push_loc_code,
                parent_notification_id,
                audience,
                audience_value,
                notification_table,
                notification_unique_id,
                notification_received_on,
                portal_unique_id
            )
            SELECT
                ?,
                ?,?,?,?,?,?,?,?,?,?,?
            WHERE NOT EXISTS (
                SELECT 1 
                FROM push_notifications 
                WHERE parent_notification_id = ? 
                  AND corp_code = ? 
                  AND loc_code = ?
            )";

                // GUID guarantees uniqueness across all parallel processes
                string newID = Guid.NewGuid().ToString("N").Substring(0, 18);
                // Ids starting with "054" are drawn again, because CleanupCorporateRecords deletes
                // such rows whenever corp_code is not 54.
                while (newID.StartsWith("054", StringComparison.Ordinal))
                {
                    newID = Guid.NewGuid().ToString("N").Substring(0, 18);
                }

                // The parameter order below must match the column list and placeholders exactly,
                // since ODBC binds by position.
                var response = DataManagerFunctions.ExecuteSQL(new WELRETRO.Shared.Models.New.Request.Common.DataManagerRequest
                {
                    SQL = pinsertSQL,
                    DSN = dsn,
                    UserID = userID,
                    Password = password,
                    ProjectName = WELRETRO.Shared.Models.New.Request.Common.ProjectNames.PUSHNOTIFICATIONS,
                    SQLParameters = new List<WELRETRO.Shared.Models.New.Request.Common.ODBCParameter>()
            {
                new WELRETRO.Shared.Models.New.Request.Common.ODBCParameter(OdbcType.VarChar, newID),
                new WELRETRO.Shared.Models.New.Request.Common.ODBCParameter(OdbcType.VarChar, corpCode ?? ""),
                new WELRETRO.Shared.Models.New.Request.Common.ODBCParameter(OdbcType.VarChar, locCode ?? ""),
                new WELRETRO.Shared.Models.New.Request.Common.ODBCParameter(OdbcType.VarChar, request.PushCorpCode ?? ""),
                new WELRETRO.Shared.Models.New.Request.Common.ODBCParameter(OdbcType.VarChar, request.PushLocCode ?? ""),
                new WELRETRO.Shared.Models.New.Request.Common.ODBCParameter(OdbcType.VarChar, parentID ?? ""),
                new WELRETRO.Shared.Models.New.Request.Common.ODBCParameter(OdbcType.VarChar, request.Audience ?? ""),
                new WELRETRO.Shared.Models.New.Request.Common.ODBCParameter(OdbcType.VarChar, request.AudienceValue ?? ""),
                new WELRETRO.Shared.Models.New.Request.Common.ODBCParameter(OdbcType.VarChar, request.NotificationTable ?? ""),
                new WELRETRO.Shared.Models.New.Request.Common.ODBCParameter(OdbcType.VarChar, request.NotificationUniqueID ?? ""),
                new WELRETRO.Shared.Models.New.Request.Common.ODBCParameter(OdbcType.DateTime, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")),
                new WELRETRO.Shared.Models.New.Request.Common.ODBCParameter(OdbcType.VarChar, request.PortalUniqueID ?? ""),
                // WHERE NOT EXISTS parameters
                new WELRETRO.Shared.Models.New.Request.Common.ODBCParameter(OdbcType.VarChar, parentID ?? ""),
                new WELRETRO.Shared.Models.New.Request.Common.ODBCParameter(OdbcType.VarChar, corpCode ?? ""),
                new WELRETRO.Shared.Models.New.Request.Common.ODBCParameter(OdbcType.VarChar, locCode ?? "")
            }
                }, "WriteSCNotification");

                // Output is the affected row count: 1 means inserted and 0 means a duplicate was
                // skipped. Any other value logs nothing.
                if (response.Output == 1)
                {
                    Log($"Successfully inserted row into PUSH_NOTIFICATIONS for parent_id: {parentID}");
                }
                else if (response.Output == 0)
                {
                    Log($"Record with parent_notification_id {parentID} already exists. Skipping insert.");
                }

                // 0. Clean up any existing records from wrongly seeded corporates
                CleanupCorporateRecords(dsn, userID, password);
                // The grid is reloaded after every write, so a batch of offline items reloads it
                // once per item.
                GetNotificationList(silentMode, dsn, userID, password, corpCode, locCode);
            }
            catch (Exception ex)
            {
                Log($"Error in WriteSCNotification: {ex.Message}");
            }
        }

        /// <summary>
        /// Returns a delay of 100 to 999 ms. Example: four random bytes masked to 1234 give 1234 %
        /// 900 = 334, plus 100, so 434 ms.
        /// </summary>
        private static int GetRandomDelayMs()
        {
            using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                byte[] randomBytes = new byte[4];
                rng.GetBytes(randomBytes);
                // Clearing the sign bit keeps the value non-negative, so the modulo below never
                // goes negative.
                int randomValue = BitConverter.ToInt32(randomBytes, 0) & 0x7FFFFFFF; // positive int
                return (randomValue % 900) + 100; // maps to 100-999ms
            }
        }

        /// <summary>
        /// Deletes by push_notification_id, matching the column against the parentID argument. The
        /// response is discarded, and exceptions reach the caller.
        /// </summary>
        private void DeleteParentRecord(string dsn, string userID, string password, string parentID)
        {
            string pdeleteSQL = @"
delete from push_notifications where push_notification_id = ?
";

            var pdeleteResponse = DataManagerFunctions.ExecuteSQL(new WELRETRO.Shared.Models.New.Request.Common.DataManagerRequest()
            {
                SQL = pdeleteSQL,
                DSN = dsn,
                UserID = userID,
                Password = password,
                ProjectName = WELRETRO.Shared.Models.New.Request.Common.ProjectNames.PUSHNOTIFICATIONS,
                SQLParameters = new List<WELRETRO.Shared.Models.New.Request.Common.ODBCParameter>()
                    {
                        new WELRETRO.Shared.Models.New.Request.Common.ODBCParameter(OdbcType.VarChar, parentID)
                    }
            }, "DeleteParentRecord");
        }

        /// <summary>
        /// Uses a fixed statement with no parameters, so the dsn, user and password are its only
        /// inputs. Failures are swallowed silently.
        /// </summary>
        private void CleanupCorporateRecords(string dsn, string userId, string password)
        {
            try
            {
                string pdeleteSQL = @"
delete from push_notifications where push_notification_id like '054%' and corp_code <> 54
";

                var pdeleteResponse = DataManagerFunctions.ExecuteSQL(new WELRETRO.Shared.Models.New.Request.Common.DataManagerRequest()
                {
                    SQL = pdeleteSQL,
                    DSN = dsn,
                    UserID = userId,
                    Password = password,
                    ProjectName = WELRETRO.Shared.Models.New.Request.Common.ProjectNames.PUSHNOTIFICATIONS
                }, "CleanupCorporateRecords");
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Reads the toast arguments by position: 0 is clickMessage, 3 is NotificationTable and 4
        /// is DSN, following the order in SendNotification. sms_conversations toasts open or raise
        /// the text-message program; other toasts show the click message.
        /// </summary>
        private void ToastNotificationManagerCompat_OnActivated(ToastNotificationActivatedEventArgsCompat e)
        {
            try
            {
                // The parsed arguments are read by index, so fewer than five arguments throws, and
                // the outer catch logs it.
                var args = ToastArguments.Parse(e.Argument)?.ToList();
                if (args[3].Value == "sms_conversations")
                {
                    // Substring below strips the four characters "dsn="; a shorter value throws
                    // into the outer catch.
                    var param = args[4].Value;
                    var exePath = App.TextMessageEXEPath;

                    // Looks up running instances by the executable's file name without its
                    // extension, to decide between launching and focusing.
                    Process[] exeRunning = Process.GetProcessesByName(System.IO.Path.GetFileNameWithoutExtension(exePath));

                    if (exeRunning.Length == 0)
                    {
                        System.Diagnostics.Process process = new System.Diagnostics.Process();
                        try
                        {
                            process.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(exePath);
                            process.StartInfo.CreateNoWindow = false;
                            process.StartInfo.UseShellExecute = false;
                            process.StartInfo.FileName = exePath;
                            // The "dsn=" prefix is dropped, so "dsn=Sales" is passed as the
                            // argument "Sales".
                            process.StartInfo.Arguments = param.Substring("dsn=".Length);
                            process.Start();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        // The first matching process's window is raised. MainWindowHandle is zero
                        // when that process has no visible main window.
                        handle = exeRunning[0].MainWindowHandle;
                        SetForegroundWindow(handle);
                        ShowWindow(handle);
                    }
                }
                // The click message shows only for tables other than sms_conversations, and only
                // when it is not blank.
                if (!string.IsNullOrWhiteSpace(args[0].Value))
                {
                    if (args[3].Value != "sms_conversations")
                    {
                        MessageBox.Show(args[0].Value);
                    }
                }
            }
            catch (Exception ex)
            {
                Log("Error showing toast notification: " + (ex.GetBaseException()?.Message ?? ex.Message));
            }
        }

        /// <summary>
        /// The argument order set here is relied on by index in
        /// ToastNotificationManagerCompat_OnActivated. clickMessage must stay first,
        /// NotificationTable fourth and DSN fifth.
        /// </summary>
        private void SendNotification(string title, string message, string onClickMessage, string notificationTable, string dsn)
        {
            try
            {
                Log("Show Notification");

                new ToastContentBuilder()
                    .AddArgument("clickMessage", onClickMessage)
                    .AddText(title)
                    .AddText(message)
                    .AddArgument("Title", title)
                    .AddArgument("Message", message)
                    .AddArgument("NotificationTable", notificationTable)
                    .AddArgument("DSN", dsn)
                    .Show(toast =>
                    {

                    });
            }
            catch (Exception)
            {

                // Any failure building or showing the toast is logged, and the notification row
                // already written is kept.
                Log("Error displaying toast notification");
            }
        }

        /// <summary>
        /// Appends a bordered, wrapping TextBlock to ActivityPanel. Invoke blocks the calling
        /// thread until the UI thread adds it. When there is no Application.Current, or an
        /// exception occurs, nothing is logged.
        /// </summary>
        private void Log(string message)
        {
            try
            {
                Application.Current?.Dispatcher?.Invoke(delegate
                {
                    Border b = new Border() { BorderBrush = System.Windows.Media.Brushes.Black, BorderThickness = new Thickness(0, 0, 0, 2), Child = new TextBlock() { Text = message, TextWrapping = System.Windows.TextWrapping.WrapWithOverflow } };
                    ActivityPanel.Children.Add(b);
                });
            }
            catch (Exception)
            {
            }
        }
    }
}
