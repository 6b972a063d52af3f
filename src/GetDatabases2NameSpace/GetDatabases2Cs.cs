/*
 * Carries a list of databases for XmlSerializer. SQLAutoDiscoverReq is the root element, and each
 * DatabaseInfo is written as a repeated child element with its values as attributes. Every scalar
 * has a DefaultValue matching its initializer, so zero and empty values are dropped when writing
 * and restored when reading.
 */
namespace GetDatabases2NameSpace {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.pelvevel.com/GetDatabases2NameSpace", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pelvevel.com/GetDatabases2NameSpace")]
    public class SQLAutoDiscoverReq {
        
        private DatabaseInfo[] oDatabaseInfoField;
        
        /// <summary>
        /// An unsigned 64-bit count, omitted when 0. It is stored independently of oDatabaseInfo,
        /// so whoever fills the array also sets this value.
        /// </summary>
        private ulong nSizeField = 0UL;
        
        /// <summary>
        /// Omitted when 0. Nothing in these types links it to the databases listed.
        /// </summary>
        private ulong ulSubClientIdField = 0UL;
        
        /// <summary>
        /// One unqualified oDatabaseInfo element is written per array item. A null array writes no
        /// children.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("oDatabaseInfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatabaseInfo[] oDatabaseInfo {
            get {
                return this.oDatabaseInfoField;
            }
            set {
                this.oDatabaseInfoField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(typeof(ulong), "0")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong nSize {
            get {
                return this.nSizeField;
            }
            set {
                this.nSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(ulong), "0")]
        public ulong ulSubClientId {
            get {
                return this.ulSubClientIdField;
            }
            set {
                this.ulSubClientIdField = value;
            }
        }
    }
    
    /// <summary>
    /// A separate type from GetDatabasesNameSpace.DatabaseInfo. The names match, but the two types
    /// differ in C# namespace, XML namespace and shape: this one is a single database with
    /// attributes, not parallel arrays.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pelvevel.com/GetDatabases2NameSpace")]
    public class DatabaseInfo {
        
        private string sDbNameField = "";
        
        /// <summary>
        /// The creation date is an unsigned 64-bit number here, unlike the string create times in
        /// GetDatabasesNameSpace. No conversion between the two forms happens in these types.
        /// </summary>
        private ulong ulCreationDateField = 0UL;
        
        /// <summary>
        /// The id is unsigned 64-bit and written as digits. An id of 0 is omitted and reads back as
        /// 0.
        /// </summary>
        private ulong ulDbIdField = 0UL;
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sDbName {
            get {
                return this.sDbNameField;
            }
            set {
                this.sDbNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(ulong), "0")]
        public ulong ulCreationDate {
            get {
                return this.ulCreationDateField;
            }
            set {
                this.ulCreationDateField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(typeof(ulong), "0")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong ulDbId {
            get {
                return this.ulDbIdField;
            }
            set {
                this.ulDbIdField = value;
            }
        }
    }
}
