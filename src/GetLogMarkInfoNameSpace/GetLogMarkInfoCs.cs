/*
 * Carries log marks for one database for XmlSerializer. SQLLogMarkUpdateReq is the root element:
 * the instance id, database id and a count are attributes, and each SQLLogMark is a repeated child
 * element. No member has a DefaultValue, so every number is written even when zero, and only null
 * strings are left out.
 */
namespace GetLogMarkInfoNameSpace {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pelvevel.com/GetLogMarkInfoNameSpace")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.pelvevel.com/GetLogMarkInfoNameSpace", IsNullable=false)]
    public class SQLLogMarkUpdateReq {
        
        /// <summary>
        /// Each array item becomes one unqualified oSQLLogMark element under the root. A null array
        /// writes none.
        /// </summary>
        private SQLLogMark[] oSQLLogMarkField;
        
        /// <summary>
        /// An unsigned count set by the caller, independent of oSQLLogMark.Length. Because the type
        /// is uint, XML text with a minus sign fails to deserialize.
        /// </summary>
        private uint unLogMark_lenField;
        
        /// <summary>
        /// ulInstanceId and ulDatabaseId are unsigned 64-bit. With no initializer they start at 0,
        /// and they are written as "0" when never set.
        /// </summary>
        private ulong ulInstanceIdField;
        
        private ulong ulDatabaseIdField;
        
        [System.Xml.Serialization.XmlElementAttribute("oSQLLogMark", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQLLogMark[] oSQLLogMark {
            get {
                return this.oSQLLogMarkField;
            }
            set {
                this.oSQLLogMarkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint unLogMark_len {
            get {
                return this.unLogMark_lenField;
            }
            set {
                this.unLogMark_lenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong ulInstanceId {
            get {
                return this.ulInstanceIdField;
            }
            set {
                this.ulInstanceIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong ulDatabaseId {
            get {
                return this.ulDatabaseIdField;
            }
            set {
                this.ulDatabaseIdField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pelvevel.com/GetLogMarkInfoNameSpace")]
    public class SQLLogMark {
        
        /// <summary>
        /// The string fields start as null. A null value leaves its attribute out; an empty string
        /// is written as an empty attribute.
        /// </summary>
        private string sMarkNameField;
        
        private string sDescriptionField;
        
        private string sDbNameField;
        
        /// <summary>
        /// The LSN is carried as text and never parsed here.
        /// </summary>
        private string sLsnField;
        
        /// <summary>
        /// A signed 64-bit value that is always written. Nothing in this type fixes its unit or
        /// epoch.
        /// </summary>
        private long lTimeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sMarkName {
            get {
                return this.sMarkNameField;
            }
            set {
                this.sMarkNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sDescription {
            get {
                return this.sDescriptionField;
            }
            set {
                this.sDescriptionField = value;
            }
        }
        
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
        public string sLsn {
            get {
                return this.sLsnField;
            }
            set {
                this.sLsnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long lTime {
            get {
                return this.lTimeField;
            }
            set {
                this.lTimeField = value;
            }
        }
    }

}
