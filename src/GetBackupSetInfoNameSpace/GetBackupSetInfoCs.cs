/*
 * Describes one backup set for XmlSerializer. SQLBackupSetInfoReq is the root element: scalar
 * metadata goes into XML attributes, and two lists go into repeated child elements. Each list is
 * two levels deep. The root holds SQLBackupFilesInfo or SQLBackupArchivesInfo wrappers, and each
 * wrapper holds its own repeated SQLBackupFileInfo or SQLBackupArchiveInfo entries plus an nSize
 * count. Defaults on the root's scalars keep zero and empty values out of the XML, while the inner
 * types write every number.
 */
namespace GetBackupSetInfoNameSpace {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pelvevel.com/GetBackupSetInfoNameSpace")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.pelvevel.com/GetBackupSetInfoNameSpace", IsNullable=false)]
    public class SQLBackupSetInfoReq {
        
        /// <summary>
        /// Each array item becomes one oSQLBackupFilesInfo child of the root, and each of those
        /// holds its own file entries. For example, one wrapper holding three files nests as root,
        /// then one wrapper element, then three file elements.
        /// </summary>
        private SQLBackupFilesInfo[] oSQLBackupFilesInfoField;
        
        /// <summary>
        /// Same nesting as the file list, using archive wrappers and archive entries.
        /// </summary>
        private SQLBackupArchivesInfo[] oSQLBackupArchivesInfoField;
        
        /// <summary>
        /// Each initializer here matches the DefaultValue on its property. On deserialization the
        /// object is created with these values, and any attribute missing from the XML leaves its
        /// field untouched, so an absent attribute and a zero read back the same.
        /// </summary>
        private int nBackupsetIdField = 0;
        
        private int nDbIdField = 0;

        private long lStartDateField = 0L;

        private long lFinishDateField = 0L;

        private long lCreateDateField = 0L;
        
        /// <summary>
        /// The version is split into three ints, each left out when 0. For example, 2.0.7 writes
        /// nMajorVersion="2" and nBuildVersion="7" with no nMinorVersion attribute.
        /// </summary>
        private int nMajorVersionField = 0;

        private int nMinorVersionField = 0;

        private int nBuildVersionField = 0;
        
        private int nAppIdField = 0;

        private int nAGroupIdField = 0;

        private int nInstanceIdField = 0;
        
        private int nAppTypeField = 0;

        /// <summary>
        /// The LSN values are kept as opaque strings. Nothing in these types compares, orders or
        /// parses them.
        /// </summary>
        private string sFirstLSNField = "";
        
        private string sLastLSNField = "";

        private string sCheckpointLSNField = "";
        
        private string sFullBackupLSNField = "";

        private string sDbNameField = "";
        
        private string sBackupTypeField = "";
        
        private string sBackupsetNameField = "";
        
        /// <summary>
        /// Items are written unwrapped and unqualified, one oSQLBackupFilesInfo element per array
        /// item. A null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("oSQLBackupFilesInfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQLBackupFilesInfo[] oSQLBackupFilesInfo {
            get {
                return this.oSQLBackupFilesInfoField;
            }
            set {
                this.oSQLBackupFilesInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("oSQLBackupArchivesInfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQLBackupArchivesInfo[] oSQLBackupArchivesInfo {
            get {
                return this.oSQLBackupArchivesInfoField;
            }
            set {
                this.oSQLBackupArchivesInfoField = value;
            }
        }
        
        /// <summary>
        /// With DefaultValue(0), a value of 0 is left out of the XML and any other value is
        /// written. So nBackupsetId = 12 gives nBackupsetId="12", while 0 gives no attribute. The
        /// order of the two attributes on a property has no effect.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(0)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int nBackupsetId {
            get {
                return this.nBackupsetIdField;
            }
            set {
                this.nBackupsetIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int nDbId {
            get {
                return this.nDbIdField;
            }
            set {
                this.nDbIdField = value;
            }
        }

        /// <summary>
        /// The typed form DefaultValue(typeof(long), "0") turns the text "0" into a long default. A
        /// zero start date is therefore omitted, and a missing attribute reads back as 0L.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(long), "0")]
        public long lStartDate {
            get {
                return this.lStartDateField;
            }
            set {
                this.lStartDateField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(long), "0")]
        public long lFinishDate {
            get {
                return this.lFinishDateField;
            }
            set {
                this.lFinishDateField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute(typeof(long), "0")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long lCreateDate {
            get {
                return this.lCreateDateField;
            }
            set {
                this.lCreateDateField = value;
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
        
        [System.ComponentModel.DefaultValueAttribute(0)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int nBuildVersion {
            get {
                return this.nBuildVersionField;
            }
            set {
                this.nBuildVersionField = value;
            }
        }
        
        /// <summary>
        /// nAppId, nAGroupId, nInstanceId and nAppType follow the same rule: written only when
        /// non-zero. Their meanings are not interpreted anywhere in this type.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(0)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int nAppId {
            get {
                return this.nAppIdField;
            }
            set {
                this.nAppIdField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(0)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int nAGroupId {
            get {
                return this.nAGroupIdField;
            }
            set {
                this.nAGroupIdField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int nInstanceId {
            get {
                return this.nInstanceIdField;
            }
            set {
                this.nInstanceIdField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(0)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int nAppType {
            get {
                return this.nAppTypeField;
            }
            set {
                this.nAppTypeField = value;
            }
        }

        /// <summary>
        /// With DefaultValue(""), an empty string leaves the attribute out, and so does null. On
        /// reading, a missing attribute keeps the "" initializer, so a serialize–deserialize round
        /// trip turns null into "".
        /// </summary>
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

        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sFullBackupLSN {
            get {
                return this.sFullBackupLSNField;
            }
            set {
                this.sFullBackupLSNField = value;
            }
        }
        
        /// <summary>
        /// sDbName, sBackupType and sBackupsetName are omitted when empty, like the LSN strings. No
        /// set of values for sBackupType is enforced here.
        /// </summary>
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
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sBackupType {
            get {
                return this.sBackupTypeField;
            }
            set {
                this.sBackupTypeField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sBackupsetName {
            get {
                return this.sBackupsetNameField;
            }
            set {
                this.sBackupsetNameField = value;
            }
        }
    }
    
    /// <summary>
    /// One wrapper inside the root's file list. Its entries are repeated oSQLBackupFileInfo
    /// elements, and its nSize attribute is stored beside them.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pelvevel.com/GetBackupSetInfoNameSpace")]
    public class SQLBackupFilesInfo {
        
        private SQLBackupFileInfo[] oSQLBackupFileInfoField;
        
        /// <summary>
        /// There is no DefaultValue and no initializer, so nSize is always written, as "0" when
        /// unset. It is not derived from the array length.
        /// </summary>
        private int nSizeField;
        
        [System.Xml.Serialization.XmlElementAttribute("oSQLBackupFileInfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQLBackupFileInfo[] oSQLBackupFileInfo {
            get {
                return this.oSQLBackupFileInfoField;
            }
            set {
                this.oSQLBackupFileInfoField = value;
            }
        }
        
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
    /// None of the members has a DefaultValue. Every number is written, including zero, and only
    /// null strings are left out.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pelvevel.com/GetBackupSetInfoNameSpace")]
    public class SQLBackupFileInfo {
        
        private string sLogicalFileNameField;
        
        private string sPhysicalFileNameField;
        
        private string sFileGroupNameField;
        
        /// <summary>
        /// nFileNumber and nFileType are signed 32-bit, so XML text outside the int range fails to
        /// deserialize.
        /// </summary>
        private int nFileNumberField;
        
        private int nFileTypeField;
        
        /// <summary>
        /// Unsigned 64-bit. The XML text must be a non-negative integer no larger than
        /// 18446744073709551615, or deserialization fails.
        /// </summary>
        private ulong ulFileSizeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sLogicalFileName {
            get {
                return this.sLogicalFileNameField;
            }
            set {
                this.sLogicalFileNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sPhysicalFileName {
            get {
                return this.sPhysicalFileNameField;
            }
            set {
                this.sPhysicalFileNameField = value;
            }
        }
        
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
        public int nFileNumber {
            get {
                return this.nFileNumberField;
            }
            set {
                this.nFileNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int nFileType {
            get {
                return this.nFileTypeField;
            }
            set {
                this.nFileTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong ulFileSize {
            get {
                return this.ulFileSizeField;
            }
            set {
                this.ulFileSizeField = value;
            }
        }
    }

    /// <summary>
    /// One entry of an archive list. Like SQLBackupFileInfo it has no defaults, so all three
    /// numbers appear in every element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pelvevel.com/GetBackupSetInfoNameSpace")]
    public class SQLBackupArchiveInfo {
        
        private int nCommCellIdField;
        
        private int nAFileIdField;
        
        /// <summary>
        /// The offset is signed 64-bit, while nCommCellId and nAFileId are 32-bit ints. An id
        /// outside the int range fails to deserialize.
        /// </summary>
        private long lAFileOffsetField;

        private string sFileNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int nCommCellId {
            get {
                return this.nCommCellIdField;
            }
            set {
                this.nCommCellIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int nAFileId {
            get {
                return this.nAFileIdField;
            }
            set {
                this.nAFileIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long lAFileOffset {
            get {
                return this.lAFileOffsetField;
            }
            set {
                this.lAFileOffsetField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sFileName {
            get {
                return this.sFileNameField;
            }
            set {
                this.sFileNameField = value;
            }
        }
    }

    /// <summary>
    /// The same wrapper pattern as SQLBackupFilesInfo. Entries are repeated oSQLBackupArchiveInfo
    /// elements, and nSize is always written.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pelvevel.com/GetBackupSetInfoNameSpace")]
    public class SQLBackupArchivesInfo {
        
        private SQLBackupArchiveInfo[] oSQLBackupArchiveInfoField;
        
        /// <summary>
        /// Not tied to oSQLBackupArchiveInfo.Length. The caller sets it when filling the array.
        /// </summary>
        private int nSizeField;
        
        [System.Xml.Serialization.XmlElementAttribute("oSQLBackupArchiveInfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQLBackupArchiveInfo[] oSQLBackupArchiveInfo {
            get {
                return this.oSQLBackupArchiveInfoField;
            }
            set {
                this.oSQLBackupArchiveInfoField = value;
            }
        }
        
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
}
