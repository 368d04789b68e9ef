/*
 * Builds the root of an outgoing request by passing "WebServicesInput" to the BaseXML constructor,
 * and holds an optional NotificationCredentials block. The parameterless constructor chains to the
 * bool one with false, so LoginCredentials stays null until a caller passes true or calls
 * SetNotificationKey.
 */
using WELRETRO.Shared.Models.Common.Components;

namespace WELRETRO.Shared.Models.Common
{
    public class BaseRequest : BaseXML
    {
        public BaseRequest() : this(false)
        {
        }

        /// <summary>
        /// With login true an empty NotificationCredentials is created at once; with false nothing
        /// is allocated and LoginCredentials stays null.
        /// </summary>
        public BaseRequest(bool login) : base("WebServicesInput")
        {
            if (login)
            {
                LoginCredentials = new NotificationCredentials();
            }
        }

        public NotificationCredentials LoginCredentials { get; set; }

        /// <summary>
        /// Sets the key by assigning a new NotificationCredentials rather than changing the current
        /// one. Only the eight other listed fields are copied over, and any reference to the old
        /// object held elsewhere keeps its old key.
        /// </summary>
        public void SetNotificationKey(string key)
        {
            if (LoginCredentials == null)
            {
                LoginCredentials = new NotificationCredentials()
                {
                    NotificationKey = key
                };
            }
            else
            {
                if (LoginCredentials != null)
                {
                    var prevValues = LoginCredentials;
                    LoginCredentials = new NotificationCredentials()
                    {
                        Device = prevValues.Device,
                        DeviceKey = prevValues.DeviceKey,
                        LoginCorpCode = prevValues.LoginCorpCode,
                        LoginLocCode = prevValues.LoginLocCode,
                        NotificationKey = key,
                        ServerType = prevValues.ServerType,
                        SupportedApp = prevValues.SupportedApp,
                        UserId = prevValues.UserId,
                        UserPassword = prevValues.UserPassword
                    };
                }
            }
        }
    }
}
