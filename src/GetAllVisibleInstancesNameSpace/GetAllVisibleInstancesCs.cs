/*
 * Defines the XML form of a list of SQL instances for XmlSerializer. SQLInstancesInfo is the root
 * element and carries its entries as repeated child elements. Each entry is an SQLInstanceInfo
 * whose values all become XML attributes. Neither class has logic: a caller fills the objects and
 * serializes them, or deserializes a document back into them.
 */
namespace GetAllVisibleInstancesNameSpace {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pelvevel.com/GetAllVisibleInstancesNameSpace")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.pelvevel.com/GetAllVisibleInstancesNameSpace", IsNullable=false)]
    public class SQLInstancesInfo {
        
        /// <summary>
        /// Reached only through oSQLInstanceInfo. A null array and an empty array both write no
        /// child elements.
        /// </summary>
        private SQLInstanceInfo[] oSQLInstanceInfoField;
        
        /// <summary>
        /// Starts at 0 like any int field. There is no DefaultValue, so the XML always carries it,
        /// as nSize="0" when unset.
        /// </summary>
        private int nSizeField;
        
        /// <summary>
        /// XmlElement on an array with no wrapper writes each entry as a sibling oSQLInstanceInfo
        /// element directly under the root. The unqualified form means the element carries no
        /// namespace. Two entries give two such elements side by side.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("oSQLInstanceInfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQLInstanceInfo[] oSQLInstanceInfo {
            get {
                return this.oSQLInstanceInfoField;
            }
            set {
                this.oSQLInstanceInfoField = value;
            }
        }
        
        /// <summary>
        /// Stored apart from the array. Nothing here sets it from oSQLInstanceInfo.Length, so code
        /// that builds the list must set it to match.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int nSize {
            get {
                return this.nSizeField;
            }
            set {
                this.nSizeField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pelvevel.com/GetAllVisibleInstancesNameSpace")]
    public class SQLInstanceInfo {
        
        /// <summary>
        /// The string fields start as null. A null string attribute is left out of the XML rather
        /// than written empty.
        /// </summary>
        private string sInstanceNameField;
        
        private string sServerNameField;
        
        private string sServerNameInstanceField;
        
        /// <summary>
        /// The two bool fields have no DefaultValue, so they are always written as "true" or
        /// "false", including when false.
        /// </summary>
        private bool bIsClusteredField;
        
        private string sVersionField;

        private bool bIsLocalField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sInstanceName {
            get {
                return this.sInstanceNameField;
            }
            set {
                this.sInstanceNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sServerName {
            get {
                return this.sServerNameField;
            }
            set {
                this.sServerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sServerNameInstance {
            get {
                return this.sServerNameInstanceField;
            }
            set {
                this.sServerNameInstanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool bIsClustered {
            get {
                return this.bIsClusteredField;
            }
            set {
                this.bIsClusteredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sVersion {
            get {
                return this.sVersionField;
            }
            set {
                this.sVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool bIsLocal {
            get {
                return this.bIsLocalField;
            }
            set {
                this.bIsLocalField = value;
            }
        }
    }

}
