/*
 * Shapes a response that returns restore steps, for XmlSerializer. SQLStepRestoreListRsp is the
 * root element, with an error code and error text as attributes and StepRestoreList children. Each
 * StepRestoreList holds repeated SQLStepRestoreList entries and a length. Every scalar has a
 * DefaultValue equal to its initializer, so a response with ulError 0 and sError "" writes no
 * error attributes, and reading such a response leaves both at those values.
 */
namespace GetStepRestoreListNameSpace {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pelvevel.com/GetStepRestoreListNameSpace")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.pelvevel.com/GetStepRestoreListNameSpace", IsNullable=false)]
    public class SQLStepRestoreListRsp {
        
        /// <summary>
        /// The outer list: each array item becomes an oStepRestoreList element under the root. A
        /// null array writes no steps at all.
        /// </summary>
        private StepRestoreList[] oStepRestoreListField;
        
        /// <summary>
        /// The code is unsigned 32-bit and starts at 0. The same 0 is the typed DefaultValue below,
        /// which is what lets a zero code be omitted.
        /// </summary>
        private uint ulErrorField = 0;
        
        private string sErrorField = "";
        
        [System.Xml.Serialization.XmlElementAttribute("oStepRestoreList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StepRestoreList[] oStepRestoreList {
            get {
                return this.oStepRestoreListField;
            }
            set {
                this.oStepRestoreListField = value;
            }
        }
        
        /// <summary>
        /// Written only when non-zero. For example, ulError = 5 gives ulError="5", while 0 writes
        /// nothing and reads back as 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint ulError {
            get {
                return this.ulErrorField;
            }
            set {
                this.ulErrorField = value;
            }
        }
        
        /// <summary>
        /// Omitted when empty or null. A missing attribute reads back as "".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string sError {
            get {
                return this.sErrorField;
            }
            set {
                this.sErrorField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pelvevel.com/GetStepRestoreListNameSpace")]
    public class StepRestoreList {
        
        /// <summary>
        /// The inner list: each item is written as an oSQLStepRestoreList element inside its
        /// StepRestoreList element.
        /// </summary>
        private SQLStepRestoreList[] oSQLStepRestoreListField;
        
        /// <summary>
        /// Set by the caller, not derived from oSQLStepRestoreList.Length. It is omitted when 0.
        /// </summary>
        private uint unStepRestoreList_lenField = 0;
        
        [System.Xml.Serialization.XmlElementAttribute("oSQLStepRestoreList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQLStepRestoreList[] oSQLStepRestoreList {
            get {
                return this.oSQLStepRestoreListField;
            }
            set {
                this.oSQLStepRestoreListField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint unStepRestoreList_len {
            get {
                return this.unStepRestoreList_lenField;
            }
            set {
                this.unStepRestoreList_lenField = value;
            }
        }
    }
    
    /// <summary>
    /// One restore step: a backup set id, a finish time, a type and four LSN strings, all written
    /// as attributes and each omitted when it equals its default.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pelvevel.com/GetStepRestoreListNameSpace")]
    public class SQLStepRestoreList {
        
        /// <summary>
        /// The set id is unsigned 64-bit while the finish time is signed 64-bit. A negative value
        /// in ulBackup_set_id fails to deserialize.
        /// </summary>
        private ulong ulBackup_set_idField = 0UL;
        
        private long lBackup_finish_timeField = 0L;
        
        /// <summary>
        /// No set of values for sType is enforced here. An empty type is simply not written.
        /// </summary>
        private string sTypeField = "";

        /// <summary>
        /// The four LSN strings are opaque text. They are never compared or ordered in these types,
        /// and each is dropped from the XML when empty.
        /// </summary>
        private string sFirstLSNField = "";
        
        private string sLastLSNField = "";
        
        private string sCheckpointLSNField = "";
        
        private string sFullBackupLSNField = "";
        
        [System.ComponentModel.DefaultValueAttribute(typeof(ulong), "0")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong ulBackup_set_id {
            get {
                return this.ulBackup_set_idField;
            }
            set {
                this.ulBackup_set_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(long), "0")]
        public long lBackup_finish_time {
            get {
                return this.lBackup_finish_timeField;
            }
            set {
                this.lBackup_finish_timeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string sType {
            get {
                return this.sTypeField;
            }
            set {
                this.sTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string sFirstLSN {
            get {
                return this.sFirstLSNField;
            }
            set {
                this.sFirstLSNField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sLastLSN {
            get {
                return this.sLastLSNField;
            }
            set {
                this.sLastLSNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string sCheckpointLSN {
            get {
                return this.sCheckpointLSNField;
            }
            set {
                this.sCheckpointLSNField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string sFullBackupLSN {
            get {
                return this.sFullBackupLSNField;
            }
            set {
                this.sFullBackupLSNField = value;
            }
        }
    }
}
