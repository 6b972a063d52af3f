using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace SqlBackupXmlContracts.Tests {

    /// <summary>
    /// Shared test helpers. Write and Read run a fresh XmlSerializer for the given type over
    /// in-memory text, AttributeNames lists an element's data attributes, and Root parses the text
    /// and asserts the root's name and namespace.
    /// </summary>
    internal static class Xml {

        /// <summary>
        /// This is the common prefix; each contract's root namespace is this prefix plus a suffix.
        /// </summary>
        public const string Base = "http://www.pelvevel.com/";

        public static string Write<T>(T value) {
            var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, value);
            return writer.ToString();
        }

        public static T Read<T>(string xml) {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        public static IEnumerable<string> AttributeNames(XElement element) {
            // Namespace declarations added by the serializer are filtered out, so only data
            // attributes are counted.
            return element.Attributes().Where(a => !a.IsNamespaceDeclaration).Select(a => a.Name.LocalName).ToArray();
        }

        public static XElement Root<T>(string xml, string ns) {
            var root = XElement.Parse(xml);
            Xunit.Assert.Equal(XName.Get(typeof(T).Name, Base + ns), root.Name);
            return root;
        }
    }
}
