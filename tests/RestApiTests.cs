/*
 * Tests the JSON and XML REST clients against an in-process HTTP server whose handler echoes back
 * the request's HTTP method and a name. The handler takes the name from the request body when
 * there is one, and from the name query parameter otherwise. GET and DELETE therefore report "q",
 * while POST, PUT and PATCH report "widget". Further tests cover how errors land in LastException
 * and how the JSON debug switch controls the request and response files.
 */
using System.IO;
using System.Linq;
using RestAPI;
using Xunit;

namespace EnterpriseApplications.Tests
{
    /// <summary>
    /// The client sends this type and gets it back in replies; Method is left null on the way out
    /// and is filled only from the server's reply.
    /// </summary>
    public class Item
    {
        public string Method { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Tests in one xUnit collection do not run in parallel with each other.
    /// </summary>
    [Collection("RestServices static state")]
    public class RestApiTests
    {
        /// <summary>
        /// The handler receives the listener request and the body text and returns a status code
        /// and a reply body; contentType picks the reply format only and ignores the request
        /// headers.
        /// </summary>
        static LocalHttpServer EchoServer(string contentType) => new LocalHttpServer((request, body) =>
        {
            // Any path ending in /missing returns 404 with a JSON error body, which the error test
            // relies on.
            if (request.Url.AbsolutePath.EndsWith("/missing")) return (404, "{\"error\":\"not here\"}");
            // For an XML body such as "<Item><Name>widget</Name></Item>", the two splits leave
            // "widget"; a JSON body is parsed and its Name read; an empty body falls back to the
            // query string.
            var name = body.Length > 0 ? (contentType == "xml" ? body.Split("<Name>")[1].Split("</Name>")[0] : Newtonsoft.Json.Linq.JObject.Parse(body)["Name"].ToString()) : request.QueryString["name"];
            return contentType == "xml"
                ? (200, $"<?xml version=\"1.0\"?><Item><Method>{request.HttpMethod}</Method><Name>{name}</Name></Item>")
                : (200, $"{{\"Method\":\"{request.HttpMethod}\",\"Name\":\"{name}\"}}");
        });

        [Fact]
        public void JsonVerbsSendTheBodyAndDeserializeTheReply()
        {
            using var server = EchoServer("json");
            var client = new JSONRestServices();
            // The name parameter travels in the query string, which is why the body-less verbs
            // echo "q".
            var request = new WebRequest { URL = server.Url, Endpoint = "items", URLParameters = new() { ["name"] = "q" } };
            var input = new Item { Name = "widget" };

            Assert.Equal(("GET", "q"), Pair(client.GETWebService<Item>(request).DeserializedResponse));
            Assert.Equal(("DELETE", "q"), Pair(client.DELETEWebService<Item>(request).DeserializedResponse));
            var post = client.POSTWebService<Item, Item>(request, input);
            Assert.Equal(("POST", "widget"), Pair(post.DeserializedResponse));
            // The expected raw request shows the null Method property left out of the serialized
            // body.
            Assert.Equal("{\"Name\":\"widget\"}", post.RawRequest);
            Assert.Equal(("PUT", "widget"), Pair(client.PUTWebService<Item, Item>(request, input).DeserializedResponse));
            Assert.Equal(("PATCH", "widget"), Pair(client.PATCHWebService<Item, Item>(request, input).DeserializedResponse));
        }

        [Fact]
        public void XmlVerbsSerializeTheBodyAndDeserializeTheReply()
        {
            using var server = EchoServer("xml");
            var client = new XMLRestServices();
            var request = new WebRequest { URL = server.Url, Endpoint = "items", URLParameters = new() { ["name"] = "q" }, ContentType = "application/xml", Accept = "application/xml" };
            var input = new Item { Name = "widget" };

            Assert.Equal(("GET", "q"), Pair(client.GETWebService<Item>(request).DeserializedResponse));
            Assert.Equal(("DELETE", "q"), Pair(client.DELETEWebService<Item>(request).DeserializedResponse));
            Assert.Equal(("POST", "widget"), Pair(client.POSTWebService<Item, Item>(request, input).DeserializedResponse));
            Assert.Equal(("PUT", "widget"), Pair(client.PUTWebService<Item, Item>(request, input).DeserializedResponse));
            Assert.Equal(("PATCH", "widget"), Pair(client.PATCHWebService<Item, Item>(request, input).DeserializedResponse));
        }

        [Fact]
        public void ErrorsComeBackInLastException()
        {
            using var server = EchoServer("json");
            var client = new JSONRestServices();

            var notFound = client.GETWebService<Item>(new WebRequest { URL = server.Url, Endpoint = "missing" });
            // The 404 reply body reaches both the exception message and RawResponse.
            Assert.Contains("not here", notFound.LastException.Message);
            Assert.Contains("not here", notFound.RawResponse);

            // Port 1 on loopback normally refuses connections; the failure is reported through
            // LastException, not thrown.
            var unreachable = client.GETWebService<Item>(new WebRequest { URL = "http://127.0.0.1:1/", Endpoint = "items" });
            Assert.NotNull(unreachable.LastException);
            Assert.Null(unreachable.DeserializedResponse);
        }

        [Fact]
        public void JsonDebugWritesRequestAndResponseFilesOnlyWhenOn()
        {
            using var server = EchoServer("json");
            var folder = Directory.CreateTempSubdirectory().FullName + Path.DirectorySeparatorChar;
            var client = new JSONRestServices();
            var request = new WebRequest { URL = server.Url, Endpoint = "items" };
            try
            {
                // With "N" the POST succeeds but writes nothing to the folder.
                client.SetJsonDebug("N", folder, null);
                client.POSTWebService<Item, Item>(request, new Item { Name = "off" });
                Assert.Empty(Directory.GetFiles(folder));

                client.SetJsonDebug("Y", folder, null);
                client.POSTWebService<Item, Item>(request, new Item { Name = "on" });
                // Ordering puts "request" before "response" because 'q' sorts before 's'.
                var files = Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(x => x).ToArray();
                Assert.Equal(2, files.Length);
                // Names start with _JSON_ followed by the endpoint "items".
                Assert.StartsWith("_JSON_itemsrequest_", files[0]);
                Assert.StartsWith("_JSON_itemsresponse_", files[1]);
                Assert.Contains("\"on\"", File.ReadAllText(Path.Combine(folder, files[0])));
                Assert.Contains("\"POST\"", File.ReadAllText(Path.Combine(folder, files[1])));
            }
            finally
            {
                // Running in finally switches debug off even when an assertion fails.
                client.SetJsonDebug("N", null, null);
            }
        }

        /// <summary>
        /// The null-conditionals turn a null response into (null, null), so a failed call shows up
        /// as an assertion mismatch, not a NullReferenceException.
        /// </summary>
        static (string, string) Pair(Item item) => (item?.Method, item?.Name);
    }
}
