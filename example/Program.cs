/*
 * Builds a two-group database-contents document in memory, serializes it to XML text with
 * XmlSerializer and prints that text. It then deserializes the same text and prints each group and
 * its files, showing that the nested shape survives a round trip.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using GetDatabaseContentsNameSpace;

// The nSize counts are set by hand to match the array lengths; nothing here derives them from the
// arrays.
var contents = new DatabaseContents {
    nSize = 2,
    oFileGroup = new[] {
        new FileGroup {
            nSize = 2, sFileGroupId = 1, sGroupName = "PRIMARY",
            oDbFile = new[] {
                new DbFile { ulFileId = 1, ulFileSize = 8192, sFileName = "/data/sales.mdf", sLogicalFileName = "sales" },
                new DbFile { ulFileId = 2, ulFileSize = 1024, sFileName = "/data/sales_log.ldf", sLogicalFileName = "sales_log" },
            },
        },
        new FileGroup {
            nSize = 1, sFileGroupId = 2, sGroupName = "ARCHIVE",
            oDbFile = new[] { new DbFile { ulFileId = 3, ulFileSize = 4096, sFileName = "/data/archive.ndf", sLogicalFileName = "archive" } },
        },
    },
};

var serializer = new XmlSerializer(typeof(DatabaseContents));
var writer = new StringWriter();
serializer.Serialize(writer, contents);
Console.WriteLine(writer);

// The summary below is read back from the printed string rather than taken from the original
// object, so it shows only what the XML carried.
var read = (DatabaseContents)serializer.Deserialize(new StringReader(writer.ToString()));
Console.WriteLine();
Console.WriteLine($"Read {read.nSize} file groups:");
foreach (var group in read.oFileGroup) {
    Console.WriteLine($"  {group.sFileGroupId} {group.sGroupName}: {group.nSize} files");
    foreach (var file in group.oDbFile) {
        Console.WriteLine($"    {file.ulFileId} {file.sLogicalFileName} {file.sFileName} ({file.ulFileSize} bytes)");
    }
}
