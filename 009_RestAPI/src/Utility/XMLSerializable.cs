/*
 * Converts objects to and from XML with XmlSerializer. Deserialize never throws and returns
 * default(O) on any failure, while Serialize rethrows.
 */
using RestAPI.Interfaces;
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace RestAPI.Utility
{
    class XMLSerializable : ISerializable
    {
        public O Deserialize<O>(string input)
        {
            var response = default(O);
            try
            {
                // Any failure, including null input, empty text or XML that doesn't match O, ends
                // in default(O). A null result can therefore mean the body didn't fit.
                var ser = new XmlSerializer(typeof(O));
                using (TextReader r = new StringReader(input))
                {
                    response = (O)ser.Deserialize(r);
                }
            }
            catch (Exception)
            {
                //Dont throw error if deserialize fails
            }

            return response;
        }

        public string Serialize<I>(I input)
        {
            var request = string.Empty;
            // The serializer is built outside the try, so a type that XmlSerializer can't handle
            // throws from here directly.
            var xmlSerializer = new XmlSerializer(typeof(I));
            try
            {
                using (var ms = new MemoryStream())
                {
                    // Output is indented. The writer's bytes are read back from the memory stream
                    // and decoded as UTF-8 into the returned string.
                    using (XmlTextWriter xmlTextWriter = new XmlTextWriter(ms, Encoding.Default) { Formatting = Formatting.Indented })
                    {
                        xmlSerializer.Serialize(xmlTextWriter, input);
                        request = Encoding.UTF8.GetString(ms.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return request;
        }
    }
}
