/*
 * Exposes a generic base client to COM callers under a ProgId and forwards each sync request, as
 * XML text or typed input, to it unchanged, after fixing the TLS versions in the constructor.
 */
using LFBaseClient;
using LFBaseClient.Models;
using System.Net;
using System.Runtime.InteropServices;
using DradaTia;

namespace DradaTia_ClassLibrary
{
    [ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true), ProgId("DradaTia")]
    public class DradaTiaClient
    {
        private LFBaseClient<DradaTia.Client> Client;

        public DradaTiaClient()
        {
            // The setting is process-wide and is made before the client is created, so outgoing
            // connections use TLS 1.1 or 1.2.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls11
                                                              | System.Net.SecurityProtocolType.Tls12;

            Client = new LFBaseClient<DradaTia.Client>();
        }

        public string SyncLFActiveCampaignXML(string xmlInput)
        {
            return Client.SyncLFMethodXML(xmlInput);
        }

        public string TestCall(string input)
        {
            return "You entered: " + input;
        }

        /// <summary>
        /// Typed form of the XML method, served by the same client instance.
        /// </summary>
        public WebServicesOutput SyncLFActiveCampaign(WebServicesInput input)
        {
            return Client.SyncLFMethod(input);
        }
    }
}
