/*
 * Round-trip tests, one per message contract. Each test builds a populated object and writes it
 * with Xml.Write. It checks the raw XML through Xml.Root, which also asserts the root's name and
 * namespace, then reads the text back with Xml.Read and compares members. The raw checks pin the
 * wire form: which members become attributes, which become repeated child elements, and how
 * numbers and booleans are spelled. The read-back checks confirm that values, item order and
 * nesting survive, including values beyond 32-bit range and members left unset.
 */
using System.Linq;
using Xunit;

namespace SqlBackupXmlContracts.Tests {

    public class DocumentTests {

        [Fact]
        public void VisibleInstancesRoundTrip() {
            // The second instance leaves sServerNameInstance, bIsClustered and bIsLocal unset, so
            // the test also covers how absent values are written and read.
            var doc = new GetAllVisibleInstancesNameSpace.SQLInstancesInfo {
                nSize = 2,
                oSQLInstanceInfo = new[] {
                    new GetAllVisibleInstancesNameSpace.SQLInstanceInfo { sInstanceName = "MAIN", sServerName = "host1", sServerNameInstance = @"host1\MAIN", bIsClustered = true, sVersion = "16.0.1000", bIsLocal = true },
                    new GetAllVisibleInstancesNameSpace.SQLInstanceInfo { sInstanceName = "TEST", sServerName = "host2", sVersion = "15.0.2000" },
                },
            };
            var xml = Xml.Write(doc);
            // Root also asserts that the root element is named after the type and sits in the
            // namespace made of Base plus this suffix.
            var root = Xml.Root<GetAllVisibleInstancesNameSpace.SQLInstancesInfo>(xml, "GetAllVisibleInstancesNameSpace");
            // nSize is written as an attribute on the root, not as a child element.
            Assert.Equal("2", (string)root.Attribute("nSize"));
            var items = root.Elements("oSQLInstanceInfo").ToArray();
            Assert.Equal(2, items.Length);
            Assert.Equal(@"host1\MAIN", (string)items[0].Attribute("sServerNameInstance"));
            // Booleans are written in XML Schema form, as lower-case true and false.
            Assert.Equal("true", (string)items[0].Attribute("bIsClustered"));
            // bIsLocal is written even though it is false on the second item, so this member is
            // not dropped at its default.
            Assert.Equal("false", (string)items[1].Attribute("bIsLocal"));

            var back = Xml.Read<GetAllVisibleInstancesNameSpace.SQLInstancesInfo>(xml);
            Assert.Equal(2, back.nSize);
            Assert.Equal(new[] { "MAIN", "TEST" }, back.oSQLInstanceInfo.Select(i => i.sInstanceName));
            Assert.True(back.oSQLInstanceInfo[0].bIsClustered && back.oSQLInstanceInfo[0].bIsLocal);
            Assert.Equal("15.0.2000", back.oSQLInstanceInfo[1].sVersion);
            // An unset string member produces no attribute, so it reads back as null rather than
            // as an empty string.
            Assert.Null(back.oSQLInstanceInfo[1].sServerNameInstance);
        }

        [Fact]
        public void FlatDatabaseListRoundTrip() {
            // The arrays are parallel: item i of each array describes database i, and nSize gives
            // the count.
            var doc = new GetDatabasesNameSpace.DatabaseInfo {
                nSize = 2,
                sDbName = new[] { "sales", "hr" },
                sDbCreateTime = new[] { "2026-01-02 03:04:05", "2025-06-07 08:09:10" },
                ulDbId = new[] { 5, -1 },
                ulDbSize = new[] { 1048576UL, ulong.MaxValue },
            };
            var xml = Xml.Write(doc);
            var root = Xml.Root<GetDatabasesNameSpace.DatabaseInfo>(xml, "GetDatabasesNameSpace");
            Assert.Equal("2", (string)root.Attribute("nSize"));
            // Each array item becomes its own child element named after its member. The elements
            // are grouped by member rather than interleaved per database: both names first, then
            // both creation times, and so on.
            Assert.Equal(new[] { "sDbName", "sDbName", "sDbCreateTime", "sDbCreateTime", "ulDbId", "ulDbId", "ulDbSize", "ulDbSize" },
                root.Elements().Select(e => e.Name.ToString()));
            // A negative ulDbId is written as -1, so this member is signed despite its prefix.
            Assert.Equal("-1", root.Elements("ulDbId").Last().Value);

            var back = Xml.Read<GetDatabasesNameSpace.DatabaseInfo>(xml);
            Assert.Equal(2, back.nSize);
            Assert.Equal(doc.sDbName, back.sDbName);
            Assert.Equal(doc.sDbCreateTime, back.sDbCreateTime);
            Assert.Equal(doc.ulDbId, back.ulDbId);
            // ulong.MaxValue surviving the round trip shows that ulDbSize is carried as an
            // unsigned 64-bit value without loss.
            Assert.Equal(doc.ulDbSize, back.ulDbSize);
        }

        [Fact]
        public void DatabaseDiscoveryRoundTrip() {
            // Unlike the flat DatabaseInfo, this request nests one oDatabaseInfo element per
            // database, each carrying its fields as attributes; nSize and ulSubClientId are
            // unsigned 64-bit.
            var doc = new GetDatabases2NameSpace.SQLAutoDiscoverReq {
                nSize = 2UL,
                ulSubClientId = 77UL,
                oDatabaseInfo = new[] {
                    new GetDatabases2NameSpace.DatabaseInfo { sDbName = "sales", ulCreationDate = 1700000000UL, ulDbId = 5UL },
                    new GetDatabases2NameSpace.DatabaseInfo { sDbName = "hr", ulCreationDate = 1600000000UL, ulDbId = 6UL },
                },
            };
            var xml = Xml.Write(doc);
            var root = Xml.Root<GetDatabases2NameSpace.SQLAutoDiscoverReq>(xml, "GetDatabases2NameSpace");
            Assert.Equal("77", (string)root.Attribute("ulSubClientId"));
            var items = root.Elements("oDatabaseInfo").ToArray();
            Assert.Equal(2, items.Length);
            // Items are picked by position, so this also checks that the second database keeps its
            // place in the list.
            Assert.Equal("1600000000", (string)items[1].Attribute("ulCreationDate"));

            var back = Xml.Read<GetDatabases2NameSpace.SQLAutoDiscoverReq>(xml);
            Assert.Equal(2UL, back.nSize);
            Assert.Equal(77UL, back.ulSubClientId);
            Assert.Equal(new[] { "sales", "hr" }, back.oDatabaseInfo.Select(d => d.sDbName));
            Assert.Equal(new[] { 5UL, 6UL }, back.oDatabaseInfo.Select(d => d.ulDbId));
            Assert.Equal(1700000000UL, back.oDatabaseInfo[0].ulCreationDate);
        }

        [Fact]
        public void DatabaseContentsRoundTrip() {
            // There are two levels of nesting, with groups holding files. The second group's
            // single file sets only ulFileId and sFileName, leaving its size, flags and logical
            // name at zero or null.
            var doc = new GetDatabaseContentsNameSpace.DatabaseContents {
                nSize = 2,
                oFileGroup = new[] {
                    new GetDatabaseContentsNameSpace.FileGroup {
                        nSize = 2, sFileGroupId = 1UL, sGroupName = "PRIMARY",
                        oDbFile = new[] {
                            new GetDatabaseContentsNameSpace.DbFile { ulFileId = 1UL, ulFileSize = 8192UL, ulFileMaxSize = 65536UL, ulSystemDbFlags = 4UL, sFileName = "/data/sales.mdf", sLogicalFileName = "sales" },
                            new GetDatabaseContentsNameSpace.DbFile { ulFileId = 3UL, ulFileSize = 4096UL, sFileName = "/data/sales2.ndf", sLogicalFileName = "sales2" },
                        },
                    },
                    new GetDatabaseContentsNameSpace.FileGroup {
                        nSize = 1, sFileGroupId = 2UL, sGroupName = "ARCHIVE",
                        oDbFile = new[] { new GetDatabaseContentsNameSpace.DbFile { ulFileId = 4UL, sFileName = "/data/archive.ndf" } },
                    },
                },
            };
            var xml = Xml.Write(doc);
            var root = Xml.Root<GetDatabaseContentsNameSpace.DatabaseContents>(xml, "GetDatabaseContentsNameSpace");
            var groups = root.Elements("oFileGroup").ToArray();
            Assert.Equal(2, groups.Length);
            Assert.Equal("PRIMARY", (string)groups[0].Attribute("sGroupName"));
            // sFileGroupId is numeric despite its prefix and is written as the plain number.
            Assert.Equal("2", (string)groups[1].Attribute("sFileGroupId"));
            Assert.Equal(2, groups[0].Elements("oDbFile").Count());
            // Element returns the first oDbFile of the archive group, which is its only one.
            Assert.Equal("/data/archive.ndf", (string)groups[1].Element("oDbFile").Attribute("sFileName"));

            var back = Xml.Read<GetDatabaseContentsNameSpace.DatabaseContents>(xml);
            Assert.Equal(2, back.nSize);
            Assert.Equal(new[] { "PRIMARY", "ARCHIVE" }, back.oFileGroup.Select(g => g.sGroupName));
            // Each group's own nSize round trips independently of the top-level nSize.
            Assert.Equal(new[] { 2, 1 }, back.oFileGroup.Select(g => g.nSize));
            Assert.Equal(new[] { 1UL, 2UL }, back.oFileGroup.Select(g => g.sFileGroupId));
            var file = back.oFileGroup[0].oDbFile[0];
            // The tuple checks all six file members in one assertion; ulFileMaxSize and
            // ulSystemDbFlags are exercised only here.
            Assert.Equal((1UL, 8192UL, 65536UL, 4UL, "/data/sales.mdf", "sales"),
                (file.ulFileId, file.ulFileSize, file.ulFileMaxSize, file.ulSystemDbFlags, file.sFileName, file.sLogicalFileName));
            Assert.Equal("sales2", back.oFileGroup[0].oDbFile[1].sLogicalFileName);
            Assert.Equal(4UL, back.oFileGroup[1].oDbFile.Single().ulFileId);
        }

        [Fact]
        public void BackupSetRequestRoundTrip() {
            // This is the largest contract: scalar members on the root plus two lists, each
            // holding wrapper elements that carry their own nSize and an inner list. The second
            // wrapper in each list is empty with nSize 0, to check that an empty wrapper still
            // produces its element.
            var doc = new GetBackupSetInfoNameSpace.SQLBackupSetInfoReq {
                nBackupsetId = 10, nDbId = 5, lStartDate = 1700000000L, lFinishDate = 1700000600L, lCreateDate = 1600000000L,
                nMajorVersion = 16, nMinorVersion = 1, nBuildVersion = 1000, nAppId = 3, nAGroupId = 4, nInstanceId = 2, nAppType = 81,
                sFirstLSN = "100", sLastLSN = "200", sCheckpointLSN = "150", sFullBackupLSN = "90",
                sDbName = "sales", sBackupType = "D", sBackupsetName = "nightly",
                oSQLBackupFilesInfo = new[] {
                    new GetBackupSetInfoNameSpace.SQLBackupFilesInfo {
                        nSize = 2,
                        oSQLBackupFileInfo = new[] {
                            new GetBackupSetInfoNameSpace.SQLBackupFileInfo { sLogicalFileName = "sales", sPhysicalFileName = "/data/sales.mdf", sFileGroupName = "PRIMARY", nFileNumber = 1, nFileType = 0, ulFileSize = 8192UL },
                            new GetBackupSetInfoNameSpace.SQLBackupFileInfo { sLogicalFileName = "sales_log", sPhysicalFileName = "/data/sales.ldf", nFileNumber = 2, nFileType = 1, ulFileSize = 4096UL },
                        },
                    },
                    new GetBackupSetInfoNameSpace.SQLBackupFilesInfo { nSize = 0 },
                },
                oSQLBackupArchivesInfo = new[] {
                    new GetBackupSetInfoNameSpace.SQLBackupArchivesInfo {
                        nSize = 2,
                        oSQLBackupArchiveInfo = new[] {
                            new GetBackupSetInfoNameSpace.SQLBackupArchiveInfo { nCommCellId = 1, nAFileId = 11, lAFileOffset = 5000000000L, sFileName = "archive1" },
                            new GetBackupSetInfoNameSpace.SQLBackupArchiveInfo { nCommCellId = 1, nAFileId = 12, sFileName = "archive2" },
                        },
                    },
                    new GetBackupSetInfoNameSpace.SQLBackupArchivesInfo { nSize = 0 },
                },
            };
            var xml = Xml.Write(doc);
            var root = Xml.Root<GetBackupSetInfoNameSpace.SQLBackupSetInfoReq>(xml, "GetBackupSetInfoNameSpace");
            Assert.Equal("nightly", (string)root.Attribute("sBackupsetName"));
            Assert.Equal("90", (string)root.Attribute("sFullBackupLSN"));
            // Both file wrappers are present in the XML, including the empty second one.
            Assert.Equal(2, root.Elements("oSQLBackupFilesInfo").Count());
            Assert.Equal(2, root.Elements("oSQLBackupFilesInfo").First().Elements("oSQLBackupFileInfo").Count());
            // 5000000000 is beyond the 32-bit range, so seeing it written unchanged shows that
            // lAFileOffset is 64-bit.
            Assert.Equal("5000000000", (string)root.Element("oSQLBackupArchivesInfo").Element("oSQLBackupArchiveInfo").Attribute("lAFileOffset"));

            var back = Xml.Read<GetBackupSetInfoNameSpace.SQLBackupSetInfoReq>(xml);
            Assert.Equal((10, 5, 1700000000L, 1700000600L, 1600000000L, 16, 1, 1000, 3, 4, 2, 81),
                (back.nBackupsetId, back.nDbId, back.lStartDate, back.lFinishDate, back.lCreateDate, back.nMajorVersion, back.nMinorVersion,
                    back.nBuildVersion, back.nAppId, back.nAGroupId, back.nInstanceId, back.nAppType));
            // The LSN members are strings, so their digits are carried as text and never parsed as
            // numbers.
            Assert.Equal(("100", "200", "150", "90", "sales", "D", "nightly"),
                (back.sFirstLSN, back.sLastLSN, back.sCheckpointLSN, back.sFullBackupLSN, back.sDbName, back.sBackupType, back.sBackupsetName));
            var file = back.oSQLBackupFilesInfo[0].oSQLBackupFileInfo[1];
            // The second file leaves sFileGroupName unset; the members it does set are checked
            // here.
            Assert.Equal(("sales_log", "/data/sales.ldf", 2, 1, 4096UL), (file.sLogicalFileName, file.sPhysicalFileName, file.nFileNumber, file.nFileType, file.ulFileSize));
            Assert.Equal("PRIMARY", back.oSQLBackupFilesInfo[0].oSQLBackupFileInfo[0].sFileGroupName);
            var archive = back.oSQLBackupArchivesInfo[0].oSQLBackupArchiveInfo[0];
            Assert.Equal((1, 11, 5000000000L, "archive1"), (archive.nCommCellId, archive.nAFileId, archive.lAFileOffset, archive.sFileName));
            Assert.Equal("archive2", back.oSQLBackupArchivesInfo[0].oSQLBackupArchiveInfo[1].sFileName);
            // The empty archive wrapper survives reading, so the list keeps both of its entries.
            Assert.Equal(2, back.oSQLBackupArchivesInfo.Length);
        }

        [Fact]
        public void BackupSetUpdateRoundTrip() {
            // This carries much of the same backup-set data as the request above, but under
            // different member names, with dates and size held as strings and is_copy as an int
            // flag.
            var doc = new UpdateBackupSetInfoNameSpace.SQLBackupSetInfo {
                nBkpSetId = 10, nMajorVersion = 16, nMinorVersion = 1, nBuildVersion = 1000,
                sFirstLSN = "100", sLastLSN = "200", sCheckpointLSN = "150", sBackupLSN = "90",
                sBackupStartDate = "2026-12-01 01:00:00", sBackupFinishDate = "2026-12-01 01:10:00", sDbCreateDate = "2025-01-01 00:00:00",
                sDbName = "sales", sType = "D", sBackupSetName = "nightly", sBackup_size = "1048576", is_copy = 1,
            };
            var xml = Xml.Write(doc);
            // This root's namespace suffix is UpdateBackupSetInfo, without NameSpace, unlike every
            // other contract here, including SQLBackupFilesInfo from the same C# namespace below.
            // RuleTests checks that the other spelling is rejected.
            var root = Xml.Root<UpdateBackupSetInfoNameSpace.SQLBackupSetInfo>(xml, "UpdateBackupSetInfo");
            Assert.Equal("nightly", (string)root.Attribute("sBackupSetName"));
            Assert.Equal("1", (string)root.Attribute("is_copy"));
            Assert.Equal("90", (string)root.Attribute("sBackupLSN"));
            Assert.Equal("D", (string)root.Attribute("sType"));

            var back = Xml.Read<UpdateBackupSetInfoNameSpace.SQLBackupSetInfo>(xml);
            Assert.Equal((10, 16, 1, 1000, 1), (back.nBkpSetId, back.nMajorVersion, back.nMinorVersion, back.nBuildVersion, back.is_copy));
            Assert.Equal(("100", "200", "150", "90"), (back.sFirstLSN, back.sLastLSN, back.sCheckpointLSN, back.sBackupLSN));
            Assert.Equal(("2026-12-01 01:00:00", "2026-12-01 01:10:00", "2025-01-01 00:00:00"), (back.sBackupStartDate, back.sBackupFinishDate, back.sDbCreateDate));
            Assert.Equal(("sales", "D", "nightly", "1048576"), (back.sDbName, back.sType, back.sBackupSetName, back.sBackup_size));
        }

        [Fact]
        public void UpdateFileListRoundTrip() {
            // The file entry matches the one in GetBackupSetInfoNameSpace, except that the size
            // member is named nFileSize; it is still unsigned 64-bit.
            var doc = new UpdateBackupSetInfoNameSpace.SQLBackupFilesInfo {
                nSize = 2,
                oSQLBackupFileInfo = new[] {
                    new UpdateBackupSetInfoNameSpace.SQLBackupFileInfo { sLogicalFileName = "sales", sPhysicalFileName = "/data/sales.mdf", sFileGroupName = "PRIMARY", nFileNumber = 1, nFileType = 0, nFileSize = 8192UL },
                    new UpdateBackupSetInfoNameSpace.SQLBackupFileInfo { sLogicalFileName = "sales_log", sPhysicalFileName = "/data/sales.ldf", nFileNumber = 2, nFileType = 1, nFileSize = 4096UL },
                },
            };
            var xml = Xml.Write(doc);
            // Here the suffix does carry NameSpace, even though the type shares its C# namespace
            // with SQLBackupSetInfo.
            var root = Xml.Root<UpdateBackupSetInfoNameSpace.SQLBackupFilesInfo>(xml, "UpdateBackupSetInfoNameSpace");
            var items = root.Elements("oSQLBackupFileInfo").ToArray();
            Assert.Equal(2, items.Length);
            Assert.Equal("4096", (string)items[1].Attribute("nFileSize"));

            var back = Xml.Read<UpdateBackupSetInfoNameSpace.SQLBackupFilesInfo>(xml);
            Assert.Equal(2, back.nSize);
            var file = back.oSQLBackupFileInfo[0];
            Assert.Equal(("sales", "/data/sales.mdf", "PRIMARY", 1, 0, 8192UL), (file.sLogicalFileName, file.sPhysicalFileName, file.sFileGroupName, file.nFileNumber, file.nFileType, file.nFileSize));
            Assert.Equal((2, 1, 4096UL), (back.oSQLBackupFileInfo[1].nFileNumber, back.oSQLBackupFileInfo[1].nFileType, back.oSQLBackupFileInfo[1].nFileSize));
        }

        [Fact]
        public void LogMarksRoundTrip() {
            // The count member is unLogMark_len, unsigned 32-bit, rather than nSize. The second
            // mark leaves sDescription unset.
            var doc = new GetLogMarkInfoNameSpace.SQLLogMarkUpdateReq {
                unLogMark_len = 2, ulInstanceId = 3UL, ulDatabaseId = 5UL,
                oSQLLogMark = new[] {
                    new GetLogMarkInfoNameSpace.SQLLogMark { sMarkName = "before_upgrade", sDescription = "schema v2", sDbName = "sales", sLsn = "120", lTime = 1700000000L },
                    new GetLogMarkInfoNameSpace.SQLLogMark { sMarkName = "after_upgrade", sDbName = "sales", sLsn = "180", lTime = 1700000900L },
                },
            };
            var xml = Xml.Write(doc);
            var root = Xml.Root<GetLogMarkInfoNameSpace.SQLLogMarkUpdateReq>(xml, "GetLogMarkInfoNameSpace");
            Assert.Equal("5", (string)root.Attribute("ulDatabaseId"));
            var marks = root.Elements("oSQLLogMark").ToArray();
            Assert.Equal(2, marks.Length);
            // Marks are read by position, so the second mark's sLsn also confirms the list order.
            Assert.Equal("180", (string)marks[1].Attribute("sLsn"));

            var back = Xml.Read<GetLogMarkInfoNameSpace.SQLLogMarkUpdateReq>(xml);
            Assert.Equal((2U, 3UL, 5UL), (back.unLogMark_len, back.ulInstanceId, back.ulDatabaseId));
            var mark = back.oSQLLogMark[0];
            Assert.Equal(("before_upgrade", "schema v2", "sales", "120", 1700000000L), (mark.sMarkName, mark.sDescription, mark.sDbName, mark.sLsn, mark.lTime));
            Assert.Equal(("after_upgrade", 1700000900L), (back.oSQLLogMark[1].sMarkName, back.oSQLLogMark[1].lTime));
        }

        [Fact]
        public void RestoreStepsRoundTrip() {
            // A response carrying an error code and text alongside the result. Each
            // StepRestoreList has its own count in unStepRestoreList_len and an inner list of
            // restore steps; the last step sets only its id and type.
            var doc = new GetStepRestoreListNameSpace.SQLStepRestoreListRsp {
                ulError = 7U, sError = "partial chain",
                oStepRestoreList = new[] {
                    new GetStepRestoreListNameSpace.StepRestoreList {
                        unStepRestoreList_len = 2,
                        oSQLStepRestoreList = new[] {
                            new GetStepRestoreListNameSpace.SQLStepRestoreList { ulBackup_set_id = 10UL, lBackup_finish_time = 1700000000L, sType = "D", sFirstLSN = "100", sLastLSN = "200", sCheckpointLSN = "150", sFullBackupLSN = "90" },
                            new GetStepRestoreListNameSpace.SQLStepRestoreList { ulBackup_set_id = 11UL, lBackup_finish_time = 1700003600L, sType = "L", sFirstLSN = "200", sLastLSN = "300" },
                        },
                    },
                    new GetStepRestoreListNameSpace.StepRestoreList {
                        unStepRestoreList_len = 1,
                        oSQLStepRestoreList = new[] { new GetStepRestoreListNameSpace.SQLStepRestoreList { ulBackup_set_id = 12UL, sType = "D" } },
                    },
                },
            };
            var xml = Xml.Write(doc);
            var root = Xml.Root<GetStepRestoreListNameSpace.SQLStepRestoreListRsp>(xml, "GetStepRestoreListNameSpace");
            Assert.Equal("7", (string)root.Attribute("ulError"));
            var lists = root.Elements("oStepRestoreList").ToArray();
            Assert.Equal(2, lists.Length);
            // Step order inside the first list is checked through the ulBackup_set_id attributes.
            Assert.Equal(new[] { "10", "11" }, lists[0].Elements("oSQLStepRestoreList").Select(s => (string)s.Attribute("ulBackup_set_id")));

            var back = Xml.Read<GetStepRestoreListNameSpace.SQLStepRestoreListRsp>(xml);
            Assert.Equal((7U, "partial chain"), (back.ulError, back.sError));
            // Each list's count member round trips on its own, independently of the other list.
            Assert.Equal(new[] { 2U, 1U }, back.oStepRestoreList.Select(l => l.unStepRestoreList_len));
            var step = back.oStepRestoreList[0].oSQLStepRestoreList[0];
            Assert.Equal((10UL, 1700000000L, "D", "100", "200", "150", "90"),
                (step.ulBackup_set_id, step.lBackup_finish_time, step.sType, step.sFirstLSN, step.sLastLSN, step.sCheckpointLSN, step.sFullBackupLSN));
            Assert.Equal(new[] { 10UL, 11UL }, back.oStepRestoreList[0].oSQLStepRestoreList.Select(s => s.ulBackup_set_id));
            // Single also asserts that the second list read back exactly one step.
            Assert.Equal(12UL, back.oStepRestoreList[1].oSQLStepRestoreList.Single().ulBackup_set_id);
        }
    }
}
