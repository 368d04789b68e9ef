/*
 * Deserializes XML text into objects derived from BaseXML, each of which keeps the root name its
 * constructor was given. FromXML can first rename a foreign root element to the target type's
 * name. It then reads with character checking turned off, and any deserialization exception
 * becomes a fallback value instead of being thrown.
 */
using WELRETRO.Shared.Models.Common.Components;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Common
{
    public class BaseXML : IBaseXML
    {
        private BaseXML() : this(null)
        { }

        public BaseXML(string root)
        {
            this.XmlRoot = root;
        }

        /// <summary>
        /// Left out of both XML and JSON output, and only the constructor sets it.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public string XmlRoot
        {
            get;

            private set;
        }

        public static T FromXML<T>(string inputXML, string rootName = null, SerializationDefaultDelegate<T> defaultFunc = null)
            where T : BaseXML, new()
        {
            var type = typeof(T);

            if (rootName != null)
            {
                var typeName = type.Name;
                // Every piece of text ending in rootName plus '>' is rewritten, not just the root
                // tags. For example, with rootName WebServicesOutput and T being
                // GetAddressInfoResponse, the input <WebServicesOutput>...</WebServicesOutput>
                // becomes <GetAddressInfoResponse>...</GetAddressInfoResponse>. This matters
                // because XmlSerializer by default expects a root element named after the type.
                inputXML = inputXML.Replace(rootName + ">", typeName + ">");
            }

            using (var reader = new StringReader(inputXML))
            {
                var settings = new XmlReaderSettings()
                {
                    CheckCharacters = false
                };

                using (var xmlReader = XmlReader.Create(reader, settings))
                {
                    var ser = new XmlSerializer(type);

                    try
                    {
                        return (T)ser.Deserialize(xmlReader);
                    }

                    catch (Exception ex)
                    {
                        // With no fallback this gives null for reference types. A null inputXML
                        // throws earlier, when the StringReader is created outside this try.
                        return defaultFunc == null ? default(T) : defaultFunc(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Writer settings with no indentation or newline handling and no XML declaration; Auto
        /// conformance lets a fragment be written as well as a full document.
        /// </summary>
        private static readonly XmlWriterSettings WriterConfig = new XmlWriterSettings()
        {
            NewLineHandling = NewLineHandling.None,
            Indent = false,
            OmitXmlDeclaration = true,
            ConformanceLevel = ConformanceLevel.Auto
        };

        public delegate T SerializationDefaultDelegate<T>(Exception ex = null);
    }
}
