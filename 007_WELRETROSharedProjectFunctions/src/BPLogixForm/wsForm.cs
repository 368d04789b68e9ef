using System;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Xml.Linq;

namespace WELRETRO.Shared.ProjectFunctions.BPLogixForm
{
    /// <summary>
    /// A form instance of the BP Logix form service.
    /// </summary>
    public class FormInstance
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// Client of the BP Logix form web service (SOAP 1.1 over HTTP) at the BPLogixFormServiceURL
    /// setting.
    /// </summary>
    public class wsForm
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Service = "http://tempuri.org/";
        static readonly HttpClient http = new HttpClient();

        public string Url { get; set; } = ConfigurationManager.AppSettings["BPLogixFormServiceURL"];

        /// <summary>Makes a new instance of the form and returns it with its ID.</summary>
        public FormInstance Instantiate(string formId, bool submit)
        {
            var reply = Call("Instantiate", new XElement(Service + "formId", formId), new XElement(Service + "submit", submit ? "true" : "false"));
            return new FormInstance { ID = reply.Descendants().FirstOrDefault(x => x.Name.LocalName == "ID")?.Value ?? "" };
        }

        /// <summary>Stores the value in the named field of the form instance.</summary>
        public void SetFormDataField(string instanceId, string field, string value)
        {
            Call("SetFormDataField", new XElement(Service + "instanceId", instanceId), new XElement(Service + "field", field), new XElement(Service + "value", value));
        }

        XElement Call(string operation, params XElement[] arguments)
        {
            var envelope = new XElement(Soap + "Envelope", new XElement(Soap + "Body", new XElement(Service + operation, arguments)));
            var request = new HttpRequestMessage(HttpMethod.Post, Url) { Content = new StringContent(envelope.ToString(), Encoding.UTF8, "text/xml") };
            request.Headers.Add("SOAPAction", "\"" + Service.NamespaceName + operation + "\"");
            var response = http.Send(request);
            var body = XElement.Parse(response.Content.ReadAsStringAsync().Result);
            var fault = body.Descendants().FirstOrDefault(x => x.Name.LocalName == "faultstring");
            if (fault != null || !response.IsSuccessStatusCode)
                throw new Exception(fault?.Value ?? response.StatusCode.ToString());
            return body.Descendants(Soap + "Body").Single();
        }
    }
}
