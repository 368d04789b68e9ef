/*
 * Credential models for login and notification calls that carry the same corp, location, user,
 * device and server fields; NotificationCredentials adds NotificationKey. Both constructors preset
 * Device to Unknown, ServerType to ProductionServer and SupportedApp to the app name. Implicit
 * operators copy the shared fields between the two classes, so either can be passed where the
 * other is expected. MobileAppRequest extends the notification form with ServiceName, and
 * CryptoCriteria pairs a crypto action indicator with its input string.
 */
namespace WELRETRO.Shared.Models.Common.Components
{
    #region Login Credential Class

    public class LoginCredentials : ICredential
    {
        private const AppServerTypes SERVERTYPE = AppServerTypes.ProductionServer;
        /// <summary>
        /// Default value for SupportedApp; the conversion operators overwrite it with the source
        /// object's value.
        /// </summary>
        private static readonly string APPNAME = "Zalrero Mobile App";

        public string LoginCorpCode { get; set; }
        public string LoginLocCode { get; set; }
        public string UserId { get; set; }
        public string UserPassword { get; set; }
        public string DeviceKey { get; set; }
        public string SupportedApp { get; set; }
        public MobileDeviceType Device { get; set; }
        public AppServerTypes ServerType { get; set; }

        public LoginCredentials()
        {
            Device = MobileDeviceType.Unknown;
            ServerType = AppServerTypes.ProductionServer;
            SupportedApp = APPNAME;
        }

        // Implicitly convert notification credentials to login credentials
        public static implicit operator LoginCredentials(NotificationCredentials credentials)
        {
            // Builds a new object, so later edits to either copy don't reach the other. A null
            // source throws NullReferenceException. NotificationKey is dropped, and so is
            // ServiceName when the source is a MobileAppRequest.
            return new LoginCredentials
            {
                Device = credentials.Device,
                DeviceKey = credentials.DeviceKey,
                LoginCorpCode = credentials.LoginCorpCode,
                LoginLocCode = credentials.LoginLocCode,
                ServerType = credentials.ServerType,
                SupportedApp = credentials.SupportedApp,
                UserId = credentials.UserId,
                UserPassword = credentials.UserPassword
            };
        }
    }

    #endregion

    #region Notification Credential Class

    public class NotificationCredentials : ICredential
    {
        private const AppServerTypes SERVERTYPE = AppServerTypes.ProductionServer;
        private static readonly string APPNAME = "Zalrero Mobile App";

        public string LoginCorpCode { get; set; }
        public string LoginLocCode { get; set; }
        public string UserId { get; set; }
        public string UserPassword { get; set; }
        public string DeviceKey { get; set; }
        public string SupportedApp { get; set; }
        public MobileDeviceType Device { get; set; }
        public AppServerTypes ServerType { get; set; }
        public string NotificationKey { get; set; }

        public NotificationCredentials()
        {
            Device = MobileDeviceType.Unknown;
            ServerType = AppServerTypes.ProductionServer;
            SupportedApp = APPNAME;
        }

        // Implicitly convert login credentials to notification credentials
        public static implicit operator NotificationCredentials(LoginCredentials credentials)
        {
            // NotificationKey stays null because LoginCredentials has no such field. A null source
            // throws NullReferenceException.
            return new NotificationCredentials
            {
                Device = credentials.Device,
                DeviceKey = credentials.DeviceKey,
                LoginCorpCode = credentials.LoginCorpCode,
                LoginLocCode = credentials.LoginLocCode,
                ServerType = credentials.ServerType,
                SupportedApp = credentials.SupportedApp,
                UserId = credentials.UserId,
                UserPassword = credentials.UserPassword
            };
        }
    }

    #endregion

    #region MobileAppRequest Class

    /// <summary>
    /// Because it is a NotificationCredentials, it also converts implicitly to LoginCredentials,
    /// losing ServiceName and NotificationKey.
    /// </summary>
    public class MobileAppRequest : NotificationCredentials
    {
        public string ServiceName { get; set; }
    }

    #endregion

    public class CryptoCriteria
    {
        public CryptoTypes CryptoActionInd { get; set; }
        public string CryptoInputString { get; set; }
    }
}
