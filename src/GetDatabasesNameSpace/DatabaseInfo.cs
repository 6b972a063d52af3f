/*
 * Holds databases as parallel arrays for XmlSerializer. DatabaseInfo is the root element, and each
 * array becomes a run of repeated child elements with plain text content. The Nth name, create
 * time, id and size belong together only by position. nSize is an attribute stored beside the
 * arrays.
 */
namespace GetDatabasesNameSpace {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.pelvevel.com/GetDatabasesNameSpace", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pelvevel.com/GetDatabasesNameSpace")]
    public class DatabaseInfo {
        
        /// <summary>
        /// Nothing makes the four arrays the same length. Code that fills them must keep them
        /// aligned, and a reader should not index past the shortest one.
        /// </summary>
        private string[] sDbNameField;
        
        /// <summary>
        /// Create times are plain strings. No date format is checked or parsed here.
        /// </summary>
        private string[] sDbCreateTimeField;
        
        /// <summary>
        /// Holds int values, so the text of each ulDbId element must fit a signed 32-bit integer or
        /// deserialization fails.
        /// </summary>
        private int[] ulDbIdField;
        
        private ulong[] ulDbSizeField;
        
        /// <summary>
        /// Omitted from the XML when 0, and not computed from any array length.
        /// </summary>
        private int nSizeField = 0;
        
        [System.Xml.Serialization.XmlElementAttribute("sDbName", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] sDbName {
            get {
                return this.sDbNameField;
            }
            set {
                this.sDbNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sDbCreateTime", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] sDbCreateTime {
            get {
                return this.sDbCreateTimeField;
            }
            set {
                this.sDbCreateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ulDbId", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int[] ulDbId {
            get {
                return this.ulDbIdField;
            }
            set {
                this.ulDbIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ulDbSize", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ulong[] ulDbSize {
            get {
                return this.ulDbSizeField;
            }
            set {
                this.ulDbSizeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int nSize {
            get {
                return this.nSizeField;
            }
            set {
                this.nSizeField = value;
            }
        }
    }
}
