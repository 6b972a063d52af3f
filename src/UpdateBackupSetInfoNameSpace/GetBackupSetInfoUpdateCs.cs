/*
 * Describes backup set details for XmlSerializer through two separate roots. SQLBackupFilesInfo is
 * a root that lists SQLBackupFileInfo entries as repeated child elements; SQLBackupSetInfo is a
 * root whose values are all attributes. Every scalar has a DefaultValue equal to its initializer,
 * so zeros and empty strings are left out when writing and come back as those values when reading.
 * SQLBackupSetInfo is bound to a different XML namespace from the other two types, so its
 * documents do not share their namespace.
 */
namespace UpdateBackupSetInfoNameSpace {
    
    /// <summary>
    /// These types share names with those in GetBackupSetInfoNameSpace but are distinct types in a
    /// different XML namespace. Here SQLBackupFilesInfo is itself a root element rather than a
    /// child of a request.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.pelvevel.com/UpdateBackupSetInfoNameSpace", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pelvevel.com/UpdateBackupSetInfoNameSpace")]
    public class SQLBackupFilesInfo {
        
        private SQLBackupFileInfo[] oSQLBackupFileInfoField;
        
        /// <summary>
        /// Starts at 0 and is omitted when 0. It is independent of oSQLBackupFileInfo.Length, so
        /// the caller must set it.
        /// </summary>
        private int nSizeField = 0;
        
        /// <summary>
        /// Each entry is written as an unqualified oSQLBackupFileInfo element directly under the
        /// root. A null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("oSQLBackupFileInfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQLBackupFileInfo[] oSQLBackupFileInfo {
            get {
                return this.oSQLBackupFileInfoField;
            }
            set {
                this.oSQLBackupFileInfoField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(0)]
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
    
    /// <summary>
    /// Unlike the same-named type in GetBackupSetInfoNameSpace, this one has defaults, so zero
    /// numbers and empty strings are omitted. Its size attribute is also named nFileSize rather
    /// than ulFileSize, so XML written by one type does not fill the size of the other.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pelvevel.com/UpdateBackupSetInfoNameSpace")]
    public class SQLBackupFileInfo {
        
        /// <summary>
        /// The three strings start as "" and are omitted when empty. A missing attribute reads back
        /// as "", not null.
        /// </summary>
        private string sLogicalFileNameField = "";
        
        private string sPhysicalFileNameField = "";
        
        private string sFileGroupNameField = "";
        
        /// <summary>
        /// nFileNumber and nFileType are signed 32-bit. They are written only when non-zero; for
        /// example, nFileType = 2 gives nFileType="2".
        /// </summary>
        private int nFileNumberField = 0;
        
        private int nFileTypeField = 0;
        
        /// <summary>
        /// Unsigned 64-bit despite its n prefix. The typed DefaultValue makes a zero size the
        /// default, and that default is omitted.
        /// </summary>
        private ulong nFileSizeField = 0UL;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string sLogicalFileName {
            get {
                return this.sLogicalFileNameField;
            }
            set {
                this.sLogicalFileNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string sPhysicalFileName {
            get {
                return this.sPhysicalFileNameField;
            }
            set {
                this.sPhysicalFileNameField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sFileGroupName {
            get {
                return this.sFileGroupNameField;
            }
            set {
                this.sFileGroupNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int nFileNumber {
            get {
                return this.nFileNumberField;
            }
            set {
                this.nFileNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int nFileType {
            get {
                return this.nFileTypeField;
            }
            set {
                this.nFileTypeField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(typeof(ulong), "0")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong nFileSize {
            get {
                return this.nFileSizeField;
            }
            set {
                this.nFileSizeField = value;
            }
        }
    }
    
    /// <summary>
    /// A root whose XML namespace differs from the one on the types above, so a reader has to
    /// expect that namespace on this element. It has no child elements: everything is attributes.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.pelvevel.com/UpdateBackupSetInfo", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pelvevel.com/UpdateBackupSetInfo")]
    public class SQLBackupSetInfo {
        
        /// <summary>
        /// The backup set id is a signed int, written only when non-zero.
        /// </summary>
        private int nBkpSetIdField = 0;
        
        /// <summary>
        /// The version is split into three ints, each omitted when 0. For example, 2.0.7 writes
        /// nMajorVersion="2" and nBuildVersion="7" and no minor version.
        /// </summary>
        private int nMajorVersionField = 0;

        private int nMinorVersionField = 0;

        private int nBuildVersionField = 0;
        
        /// <summary>
        /// The four LSN strings are opaque text. Each is written only when non-empty.
        /// </summary>
        private string sFirstLSNField = "";
        
        private string sLastLSNField = "";
        
        private string sCheckpointLSNField = "";
        
        private string sBackupLSNField = "";
        
        /// <summary>
        /// Start, finish and create dates are held as strings here, unlike the long dates in
        /// GetBackupSetInfoNameSpace. No format is parsed or checked.
        /// </summary>
        private string sBackupStartDateField = "";
        
        private string sBackupFinishDateField = "";
        
        private string sDbCreateDateField = "";
        
        /// <summary>
        /// sDbName, sType and sBackupSetName are omitted when empty. No set of values is enforced
        /// for sType.
        /// </summary>
        private string sDbNameField = "";
        
        private string sTypeField = "";
        
        private string sBackupSetNameField = "";
        
        /// <summary>
        /// The size travels as text, with no numeric check. An empty size is not written.
        /// </summary>
        private string sBackup_sizeField = "";
        
        /// <summary>
        /// An int with default 0, omitted when 0. For example, is_copy = 1 gives is_copy="1". Any
        /// int value is accepted; nothing restricts it to 0 or 1.
        /// </summary>
        private int is_copyField = 0;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int nBkpSetId {
            get {
                return this.nBkpSetIdField;
            }
            set {
                this.nBkpSetIdField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(0)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int nMajorVersion {
            get {
                return this.nMajorVersionField;
            }
            set {
                this.nMajorVersionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int nMinorVersion {
            get {
                return this.nMinorVersionField;
            }
            set {
                this.nMinorVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int nBuildVersion {
            get {
                return this.nBuildVersionField;
            }
            set {
                this.nBuildVersionField = value;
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
        public string sBackupLSN {
            get {
                return this.sBackupLSNField;
            }
            set {
                this.sBackupLSNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string sBackupStartDate {
            get {
                return this.sBackupStartDateField;
            }
            set {
                this.sBackupStartDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string sBackupFinishDate {
            get {
                return this.sBackupFinishDateField;
            }
            set {
                this.sBackupFinishDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string sDbCreateDate {
            get {
                return this.sDbCreateDateField;
            }
            set {
                this.sDbCreateDateField = value;
            }
        }
        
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
        public string sBackupSetName {
            get {
                return this.sBackupSetNameField;
            }
            set {
                this.sBackupSetNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string sBackup_size {
            get {
                return this.sBackup_sizeField;
            }
            set {
                this.sBackup_sizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int is_copy {
            get {
                return this.is_copyField;
            }
            set {
                this.is_copyField = value;
            }
        }
    }
}
