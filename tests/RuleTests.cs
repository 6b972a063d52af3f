/*
 * Tests for rules that hold across contracts: which members are dropped at their default value and
 * what they read back as, and which are always written, even at zero or false. They also cover how
 * an empty list comes back, and that the update contract's root namespace must match exactly.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace SqlBackupXmlContracts.Tests {

    public class RuleTests {

        [Fact]
        public void MembersAtTheirDefaultValueAreLeftOutAndReadBackAsThatDefault() {
            // Every member is left at its default, except one group holding one file whose
            // sFileName is null.
            var contents = new GetDatabaseContentsNameSpace.DatabaseContents {
                oFileGroup = new[] {
                    new GetDatabaseContentsNameSpace.FileGroup { oDbFile = new[] { new GetDatabaseContentsNameSpace.DbFile { sFileName = null } } },
                },
            };
            var xml = Xml.Write(contents);
            var group = XElement.Parse(xml).Element("oFileGroup");
            // group.Parent is the root, so the root, the group and the file all carry no data
            // attributes.
            Assert.Empty(Xml.AttributeNames(group.Parent));
            Assert.Empty(Xml.AttributeNames(group));
            Assert.Empty(Xml.AttributeNames(group.Element("oDbFile")));
            var file = Xml.Read<GetDatabaseContentsNameSpace.DatabaseContents>(xml).oFileGroup[0].oDbFile[0];
            // Although sFileName was null when written, both file strings read back as empty
            // strings, and the numbers read back as 0.
            Assert.Equal((0UL, 0UL, "", ""), (file.ulFileId, file.ulFileSize, file.sFileName, file.sLogicalFileName));

            xml = Xml.Write(new UpdateBackupSetInfoNameSpace.SQLBackupSetInfo());
            Assert.Empty(Xml.AttributeNames(XElement.Parse(xml)));
            var update = Xml.Read<UpdateBackupSetInfoNameSpace.SQLBackupSetInfo>(xml);
            // With nothing set, no attributes are written, yet the strings still read back as
            // empty strings rather than null.
            Assert.Equal((0, 0, "", ""), (update.nBkpSetId, update.is_copy, update.sBackupSetName, update.sBackup_size));

            // An empty response writes no attributes, so both ulError and sError are dropped at
            // their defaults.
            xml = Xml.Write(new GetStepRestoreListNameSpace.SQLStepRestoreListRsp());
            Assert.Empty(Xml.AttributeNames(XElement.Parse(xml)));
        }

        [Fact]
        public void MembersWithoutDefaultValueAreWrittenAtZeroAndFalse() {
            var marks = XElement.Parse(Xml.Write(new GetLogMarkInfoNameSpace.SQLLogMarkUpdateReq {
                oSQLLogMark = new[] { new GetLogMarkInfoNameSpace.SQLLogMark() },
            }));
            // On the log-mark request the counts and ids are written as 0, unlike the counts on
            // DatabaseContents, which are dropped.
            Assert.Equal(("0", "0", "0"), ((string)marks.Attribute("unLogMark_len"), (string)marks.Attribute("ulInstanceId"), (string)marks.Attribute("ulDatabaseId")));
            Assert.Equal("0", (string)marks.Element("oSQLLogMark").Attribute("lTime"));

            var instances = XElement.Parse(Xml.Write(new GetAllVisibleInstancesNameSpace.SQLInstancesInfo {
                oSQLInstanceInfo = new[] { new GetAllVisibleInstancesNameSpace.SQLInstanceInfo() },
            }));
            Assert.Equal("0", (string)instances.Attribute("nSize"));
            var instance = instances.Element("oSQLInstanceInfo");
            // Both booleans on an instance are written at false, while the unset sInstanceName is
            // left out.
            Assert.Equal(("false", "false"), ((string)instance.Attribute("bIsClustered"), (string)instance.Attribute("bIsLocal")));
            Assert.Null(instance.Attribute("sInstanceName"));

            var xml = Xml.Write(new GetBackupSetInfoNameSpace.SQLBackupSetInfoReq {
                oSQLBackupFilesInfo = new[] { new GetBackupSetInfoNameSpace.SQLBackupFilesInfo { oSQLBackupFileInfo = new[] { new GetBackupSetInfoNameSpace.SQLBackupFileInfo() } } },
                oSQLBackupArchivesInfo = new[] { new GetBackupSetInfoNameSpace.SQLBackupArchivesInfo { oSQLBackupArchiveInfo = new[] { new GetBackupSetInfoNameSpace.SQLBackupArchiveInfo() } } },
            });
            var request = XElement.Parse(xml);
            // With everything at default, the request root writes no attributes, yet the wrapper
            // and item elements below it do.
            Assert.Empty(Xml.AttributeNames(request));
            var files = request.Element("oSQLBackupFilesInfo");
            Assert.Equal("0", (string)files.Attribute("nSize"));
            // Only the numeric members of a file entry are written, in this order; its null
            // strings are omitted.
            Assert.Equal(new[] { "nFileNumber", "nFileType", "ulFileSize" }, Xml.AttributeNames(files.Element("oSQLBackupFileInfo")));
            var archives = request.Element("oSQLBackupArchivesInfo");
            Assert.Equal("0", (string)archives.Attribute("nSize"));
            Assert.Equal(new[] { "nCommCellId", "nAFileId", "lAFileOffset" }, Xml.AttributeNames(archives.Element("oSQLBackupArchiveInfo")));
            var back = Xml.Read<GetBackupSetInfoNameSpace.SQLBackupSetInfoReq>(xml);
            // These unset strings read back as null, while the root's sDbName reads back as an
            // empty string, so the two kinds of member differ on read.
            Assert.Null(back.oSQLBackupFilesInfo[0].oSQLBackupFileInfo[0].sLogicalFileName);
            Assert.Null(back.oSQLBackupArchivesInfo[0].oSQLBackupArchiveInfo[0].sFileName);
            Assert.Equal("", back.sDbName);
        }

        [Fact]
        public void ListsWithNoChildElementReadBackNull() {
            // An empty array writes no child elements, so the reader has nothing to build the list
            // from and leaves it null. nSize stays 1 because the count is its own member, not
            // derived from the array.
            var contents = Xml.Read<GetDatabaseContentsNameSpace.DatabaseContents>(Xml.Write(new GetDatabaseContentsNameSpace.DatabaseContents {
                nSize = 1, oFileGroup = new GetDatabaseContentsNameSpace.FileGroup[0],
            }));
            Assert.Equal(1, contents.nSize);
            Assert.Null(contents.oFileGroup);

            var marks = Xml.Read<GetLogMarkInfoNameSpace.SQLLogMarkUpdateReq>(Xml.Write(new GetLogMarkInfoNameSpace.SQLLogMarkUpdateReq { unLogMark_len = 3 }));
            Assert.Equal(3U, marks.unLogMark_len);
            // A list that was never set reads back null as well, while the count written beside it
            // is kept.
            Assert.Null(marks.oSQLLogMark);

            var steps = Xml.Read<GetStepRestoreListNameSpace.SQLStepRestoreListRsp>(Xml.Write(new GetStepRestoreListNameSpace.SQLStepRestoreListRsp {
                oStepRestoreList = new[] { new GetStepRestoreListNameSpace.StepRestoreList { unStepRestoreList_len = 2 } },
            }));
            // The inner list of an otherwise present StepRestoreList comes back null too.
            Assert.Null(steps.oStepRestoreList.Single().oSQLStepRestoreList);
        }

        [Fact]
        public void BackupSetUpdateInTheWrongNamespaceThrows() {
            // This rewrites the root namespace from the UpdateBackupSetInfo suffix to
            // UpdateBackupSetInfoNameSpace. The closing quote in both strings limits the
            // replacement to the exact namespace value.
            var xml = Xml.Write(new UpdateBackupSetInfoNameSpace.SQLBackupSetInfo { nBkpSetId = 10 })
                .Replace(Xml.Base + "UpdateBackupSetInfo\"", Xml.Base + "UpdateBackupSetInfoNameSpace\"");
            Assert.Contains("UpdateBackupSetInfoNameSpace", xml);
            // XmlSerializer throws InvalidOperationException when the root element's name or
            // namespace does not match the type being read.
            Assert.Throws<InvalidOperationException>(() => Xml.Read<UpdateBackupSetInfoNameSpace.SQLBackupSetInfo>(xml));
        }
    }
}
