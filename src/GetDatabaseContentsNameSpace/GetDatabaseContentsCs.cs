/*
 * Describes the file layout of a database for XmlSerializer. DatabaseContents is the root and
 * lists FileGroup elements, and each FileGroup lists DbFile elements; scalars are held as XML
 * attributes. Every scalar has a DefaultValue equal to its field initializer. Zeros and empty
 * strings are therefore left out when writing, and they come back from the initializers when the
 * attribute is missing on reading. The nSize counts sit beside the arrays and are never computed
 * from them.
 */
namespace GetDatabaseContentsNameSpace {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.pelvevel.com/GetDatabaseContentsNameSpace", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pelvevel.com/GetDatabaseContentsNameSpace")]
    public class DatabaseContents {
        
        /// <summary>
        /// A null or empty array writes no oFileGroup children.
        /// </summary>
        private FileGroup[] oFileGroupField;
        
        /// <summary>
        /// Not derived from oFileGroup. For example, a root with three groups but nSize left at 0
        /// writes three oFileGroup elements and no nSize attribute.
        /// </summary>
        private int nSizeField = 0;
        
        /// <summary>
        /// Each group becomes its own oFileGroup element directly under the root, with no wrapper
        /// and no namespace on the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("oFileGroup", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FileGroup[] oFileGroup {
            get {
                return this.oFileGroupField;
            }
            set {
                this.oFileGroupField = value;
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pelvevel.com/GetDatabaseContentsNameSpace")]
    public class FileGroup {
        
        /// <summary>
        /// The second level of nesting: each DbFile in this array becomes an oDbFile element inside
        /// this group's element.
        /// </summary>
        private DbFile[] oDbFileField;
        
        /// <summary>
        /// Counts this group's files only when the caller sets it. It is omitted from the XML when
        /// 0.
        /// </summary>
        private int nSizeField = 0;
        
        /// <summary>
        /// Holds an unsigned 64-bit number written as plain digits. Its DefaultValue uses
        /// typeof(ulong), so a zero id is treated as the default and omitted.
        /// </summary>
        private ulong sFileGroupIdField = 0UL;
        
        /// <summary>
        /// An empty group name is not written. On reading, a missing name stays "" rather than
        /// null.
        /// </summary>
        private string sGroupNameField = "";
        
        [System.Xml.Serialization.XmlElementAttribute("oDbFile", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DbFile[] oDbFile {
            get {
                return this.oDbFileField;
            }
            set {
                this.oDbFileField = value;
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(ulong), "0")]
        public ulong sFileGroupId {
            get {
                return this.sFileGroupIdField;
            }
            set {
                this.sFileGroupIdField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sGroupName {
            get {
                return this.sGroupNameField;
            }
            set {
                this.sGroupNameField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pelvevel.com/GetDatabaseContentsNameSpace")]
    public class DbFile {
        
        /// <summary>
        /// All four numeric fields are unsigned 64-bit, default to 0, and are omitted when 0. For
        /// example, a file with ulFileSize 1024 and ulFileMaxSize 0 writes ulFileSize="1024" and no
        /// max size attribute.
        /// </summary>
        private ulong ulFileIdField = 0UL;
        
        private ulong ulFileSizeField = 0UL;

        private ulong ulFileMaxSizeField = 0UL;
        
        /// <summary>
        /// Kept as one number. No bit in it is tested or named by these types.
        /// </summary>
        private ulong ulSystemDbFlagsField = 0UL;
        
        /// <summary>
        /// sFileName and sLogicalFileName are omitted when empty or null, and are read back as ""
        /// when absent.
        /// </summary>
        private string sFileNameField = "";
        
        private string sLogicalFileNameField = "";
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(ulong), "0")]
        public ulong ulFileId {
            get {
                return this.ulFileIdField;
            }
            set {
                this.ulFileIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(ulong), "0")]
        public ulong ulFileSize {
            get {
                return this.ulFileSizeField;
            }
            set {
                this.ulFileSizeField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(typeof(ulong), "0")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong ulFileMaxSize {
            get {
                return this.ulFileMaxSizeField;
            }
            set {
                this.ulFileMaxSizeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(ulong), "0")]
        public ulong ulSystemDbFlags {
            get {
                return this.ulSystemDbFlagsField;
            }
            set {
                this.ulSystemDbFlagsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string sFileName {
            get {
                return this.sFileNameField;
            }
            set {
                this.sFileNameField = value;
            }
        }
        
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
    }
}
