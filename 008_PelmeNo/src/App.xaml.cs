/*
 * Holds process-wide state as static members of the WPF application class, so any code can read or
 * set it without an instance; nothing here assigns any of it beyond its initial value.
 */
using System.Linq;
using System.Windows;
using Microsoft.Toolkit.Uwp.Notifications; // Notifications library
using MessageBox = System.Windows.MessageBox;
using WELRETRO.Shared;
using Newtonsoft.Json;
using PelmeNo.ServiceReference1;

namespace PelmeNo
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Static, so one response object is shared by the whole process; it stays null until some
        /// code assigns it.
        /// </summary>
        public static GetWebAppRequestOutput getWebAppRequestResponse { get; set; }

        /// <summary>
        /// Stays null until assigned.
        /// </summary>
        public static string[] StartupArgs { get; set; }

        #region settings from database/config file
        public static string TextMessageEXEPath = "";
        public static string dsn = "";
        public static bool SendErrorEmail = false;
        public static string LocationStaffId = "";
        public static string BuildNo = "";
        public static string CorpCode = "";
        public static string LocCode = "";
        public static string OfflineFlag = "";
        public static string WCFServiceURL = "";
        /// <summary>
        /// Starts true, unlike SendErrorEmail, which starts false.
        /// </summary>
        public static bool SilentMode = true;
        /// <summary>
        /// These can be set only from the same assembly but read from anywhere; until set, the
        /// strings are null and ShowNotifications is false.
        /// </summary>
        public static string NotificationTables { get; internal set; }
        public static string RecentNotificationDays { get; internal set; }
        public static string RegistryAddress { get; internal set; }
        public static string NotificationKeyID { get; internal set; }
        public static string PushNotificationURL { get; internal set; }
        public static bool ShowNotifications { get; internal set; }
        #endregion settings from database/config file

        private void Application_Startup(object sender, StartupEventArgs e)
        {
        }

    }
}
