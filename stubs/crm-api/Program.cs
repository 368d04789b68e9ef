// Stand-in for the CRM's REST API (api/3/...), for the calls that 005_DradaTia's client makes. It
// keeps contacts, accounts, accountContacts, contactLists, deals, dealGroups, dealStages, lists,
// users and groups in memory: POST creates a record with a new id, PUT updates it (keeping the
// custom fields it does not name), DELETE removes it, GET lists what is stored (or one record by
// id, or the user that owns an account: accounts/{id}/owner). Every request needs the Api-Token header.
// Usage: CrmApi <port> <token>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace CrmApi
{
    public static class Program
    {
        static readonly string[] Resources = { "contacts", "accounts", "accountContacts", "contactLists", "deals", "dealGroups", "dealStages", "lists", "users", "groups" };
        static readonly Dictionary<string, List<JObject>> Store = Resources.ToDictionary(x => x, x => new List<JObject>());
        static int lastId;

        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? args[0] : "5010";
            var token = args.Length > 1 ? args[1] : "crm-test-token";
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"CRM API stand-in on http://127.0.0.1:{port}/");
            while (true)
            {
                var context = listener.GetContext();
                int status;
                JObject reply;
                lock (Store)
                    (status, reply) = context.Request.Headers["Api-Token"] == token
                        ? Handle(context.Request)
                        : (403, new JObject { ["message"] = "You are not authorized to access this resource" });
                var bytes = Encoding.UTF8.GetBytes(reply.ToString());
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        static (int, JObject) Handle(HttpListenerRequest request)
        {
            // api/3/{resource}[/{id}]
            var parts = request.Url.AbsolutePath.Trim('/').Split('/');
            if (parts.Length < 3 || parts[0] != "api" || parts[1] != "3" || !Store.ContainsKey(parts[2]))
                return (404, new JObject { ["message"] = "No Result found" });
            var resource = parts[2];
            var singular = resource.Substring(0, resource.Length - 1);
            var records = Store[resource];
            var record = parts.Length > 3 ? records.FirstOrDefault(x => (string)x["id"] == parts[3]) : null;
            if (parts.Length > 3 && record == null)
                return (404, new JObject { ["message"] = "No Result found for " + singular + " with id " + parts[3] });
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            var input = string.IsNullOrWhiteSpace(body) ? null : JObject.Parse(body)[singular] as JObject;
            if (resource == "accounts" && parts.Length == 5 && parts[4] == "owner" && request.HttpMethod == "GET")
            {
                var owner = Store["users"].FirstOrDefault(x => (string)x["id"] == (string)record["owner"]);
                return owner != null ? (200, new JObject { ["user"] = owner }) : (404, new JObject { ["message"] = "No Result found for user with id " + record["owner"] });
            }

            switch (request.HttpMethod)
            {
                case "GET":
                    return record != null ? (200, new JObject { [singular] = record }) : (200, new JObject { [resource] = new JArray(records) });
                case "POST" when record == null && input != null:
                    input["id"] = (++lastId).ToString();
                    records.Add(input);
                    return (201, new JObject { [singular] = input });
                case "PUT" when record != null && input != null:
                    // Custom fields (contacts' fieldValues, deals' and accounts' fields): an update
                    // changes the fields it names and keeps the others.
                    foreach (var (name, key) in new[] { ("fieldValues", "field"), ("fields", "customFieldId") })
                        if (input[name] is JArray named && record[name] is JArray stored)
                            input[name] = new JArray(stored.Where(x => !named.Any(y => (string)y[key] == (string)x[key])).Concat(named));
                    record.Merge(input, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
                    return (200, new JObject { [singular] = record });
                case "DELETE" when record != null:
                    records.Remove(record);
                    return (200, new JObject());
                default:
                    return (400, new JObject { ["message"] = "Unsupported request" });
            }
        }
    }
}
