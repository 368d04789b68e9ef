# Stand-in for three outside web services that 007 calls, over HTTPS on 127.0.0.1 (the code forces
# https for two of them): the BP Logix form service (SOAP wsForm: Instantiate, SetFormDataField),
# Google's geocoding (XML) and OneSignal's push API. It keeps what it is sent in memory:
#   GET  /forms/<id>                     the fields stored on a form instance (JSON)
#   POST /geocode/places                 {"address": ..., "lat": ..., "lng": ...} adds a known place
#   GET  /maps/api/geocode/xml?address=  the place's location, ZERO_RESULTS when unknown
#   POST /notifications                  a push (needs Authorization and app_id), answered with an id
#   GET  /notifications                  the pushes received (JSON)
# Usage: server.py PORT CERT KEY
import json, ssl, sys, threading, uuid, xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs
from xml.sax.saxutils import escape

SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
forms, places, pushes, lock = {}, {}, [], threading.Lock()

class Handler(BaseHTTPRequestHandler):
    def reply(self, status, body, content_type="application/json"):
        data = body.encode()
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def body(self):
        return self.rfile.read(int(self.headers.get("Content-Length") or 0)).decode()

    def do_GET(self):
        url = urlparse(self.path)
        with lock:
            if url.path.startswith("/forms/"):
                form = forms.get(url.path[len("/forms/"):])
                return self.reply(200, json.dumps(form)) if form is not None else self.reply(404, "{}")
            if url.path == "/maps/api/geocode/xml":
                address = parse_qs(url.query).get("address", [""])[0].strip().lower()
                place = places.get(address)
                if place is None:
                    return self.reply(200, "<GeocodeResponse><status>ZERO_RESULTS</status></GeocodeResponse>", "text/xml")
                return self.reply(200, "<GeocodeResponse><status>OK</status><result><formatted_address>%s</formatted_address><geometry><location><lat>%s</lat><lng>%s</lng></location></geometry></result></GeocodeResponse>"
                                  % (escape(address), place[0], place[1]), "text/xml")
            if url.path == "/notifications":
                return self.reply(200, json.dumps(pushes))
        self.reply(404, "{}")

    def do_POST(self):
        url, text = urlparse(self.path), self.body()
        with lock:
            if url.path == "/geocode/places":
                place = json.loads(text)
                places[place["address"].strip().lower()] = (place["lat"], place["lng"])
                return self.reply(200, "{}")
            if url.path == "/notifications":
                push = json.loads(text or "{}")
                if not self.headers.get("Authorization", "").replace("Basic", "").strip() or not push.get("app_id"):
                    return self.reply(400, json.dumps({"errors": ["app_id and an API key are required"]}))
                push["id"] = str(uuid.uuid4())
                pushes.append(push)
                return self.reply(200, json.dumps({"id": push["id"], "recipients": 1}))
            if url.path == "/wsForm":
                call = ET.fromstring(text).find("{%s}Body" % SOAP)[0]
                operation = call.tag.split("}")[-1]
                args = {child.tag.split("}")[-1]: child.text or "" for child in call}
                if operation == "Instantiate":
                    instance = "FI-%d" % (len(forms) + 1)
                    forms[instance] = {"formId": args.get("formId", "")}
                    result = "<InstantiateResult><ID>%s</ID></InstantiateResult>" % instance
                elif operation == "SetFormDataField" and args.get("instanceId") in forms:
                    forms[args["instanceId"]][args.get("field", "")] = args.get("value", "")
                    result = ""
                else:
                    return self.reply(500, '<s:Envelope xmlns:s="%s"><s:Body><s:Fault><faultcode>s:Client</faultcode><faultstring>Unknown form instance or operation</faultstring></s:Fault></s:Body></s:Envelope>' % SOAP, "text/xml")
                return self.reply(200, '<s:Envelope xmlns:s="%s"><s:Body><%sResponse xmlns="http://tempuri.org/">%s</%sResponse></s:Body></s:Envelope>'
                                  % (SOAP, operation, result, operation), "text/xml")
        self.reply(404, "{}")

    def log_message(self, *args):
        pass

server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler)
context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
context.load_cert_chain(sys.argv[2], sys.argv[3])
server.socket = context.wrap_socket(server.socket, server_side=True)
server.serve_forever()
