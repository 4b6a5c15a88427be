/*
 * Checks Unzip and ListZipContents against archives that Scratch builds: which entries are
 * selected or skipped and why, the order of events per entry, and where files land. It also covers
 * how existing files, wrong passwords and memory destinations are handled, and the errors for a
 * missing or unreadable archive. Handlers append short lines to a list, so a test can compare the
 * whole sequence at once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using LanriNix;
using Xunit;

namespace LanriNix.Tests
{
    public class UnzipTests
    {
        [Fact]
        public void UnzipRestoresTheSelectedFilesWithTheirFoldersAndDates()
        {
            using var s = new Scratch();
            // The write date set here is compared with the extracted file's date at the end.
            File.SetLastWriteTime(s.Write("in/sub/a.txt", "alpha"), new DateTime(2001, 2, 3, 4, 5, 6));
            s.Write("in/b.txt", "beta");
            s.Write("in/c.log", "gamma");
            s.StandIn.FilesToProcess = "*";
            s.StandIn.ProcessSubfolders = true;
            // All three files are zipped, including the one in sub/; the selection is then
            // narrowed for unzipping.
            s.Zip.Zip();
            var seen = new List<string>();
            // This handler also runs for excluded entries, with their reason, before SkippingFile
            // does.
            s.Zip.UnzipPreprocessingFile += (string name, string comment, ref string destination, int size, int compressedSize, ref xcdFileAttributes attributes,
                int crc, ref DateTime modified, ref DateTime accessed, ref DateTime created, xcdCompressionMethod method, bool encrypted, ref string password,
                int disk, ref bool excluded, xcdSkippingReason reason, bool existing, ref xcdUnzipDestination where) => seen.Add("pre " + name + " " + reason);
            s.Zip.SkippingFile += (name, comment, onDisk, size, compressedSize, attributes, crc, modified, accessed, created, method, encrypted, reason) =>
                seen.Add("skip " + name + " " + reason);
            s.Zip.FileStatus += (name, size, compressedSize, processed, percent, ratio, completed) => seen.Add("file " + name);
            s.Zip.GlobalStatus += (total, processed, skipped, filesPercent, bytesTotal, bytesProcessed, bytesSkipped, bytesPercent, output, ratio) =>
                seen.Add($"global {processed}/{total}");
            s.Zip.ProcessCompleted += (total, processed, skipped, bytesTotal, bytesProcessed, bytesSkipped, output, ratio, result) =>
                seen.Add($"completed {processed}+{skipped}/{total} {result}");
            s.StandIn.FilesToProcess = "*.txt";
            // Of the three entries, "*.txt" keeps sub/a.txt and b.txt, and "b*" excludes b.txt.
            // c.log matches nothing and raises no event, so the totals count two entries: one
            // processed and one skipped.
            s.StandIn.FilesToExclude = "b*";
            s.StandIn.UnzipToFolder = s.Path("out");

            Assert.Equal(xcdError.xerSuccess, s.Zip.Unzip());

            Assert.Equal(new[]
            {
                "pre b.txt xsrFilesToExclude", "skip b.txt xsrFilesToExclude",
                "pre sub/a.txt xsrNone", "file sub/a.txt", "global 1/2", "completed 1+1/2 xerSuccess"
            }, seen);
            // Paths are kept without setting PreservePaths, so the entry lands in out/sub/.
            Assert.Equal("alpha", File.ReadAllText(s.Path("out/sub/a.txt")));
            Assert.Equal(new DateTime(2001, 2, 3, 4, 5, 6), File.GetLastWriteTime(s.Path("out/sub/a.txt")));
            Assert.False(File.Exists(s.Path("out/b.txt")));

            // With PreservePaths off the folder is dropped: sub/a.txt becomes flat/a.txt.
            s.StandIn.PreservePaths = false;
            s.StandIn.UnzipToFolder = s.Path("flat");
            s.Zip.Unzip();
            Assert.True(File.Exists(s.Path("flat/a.txt")));
        }

        [Fact]
        public void ExistingFilesAreSkippedOrReplacedAsTheSettingsAndReplacingFileSay()
        {
            using var s = new Scratch();
            s.ZipAll("a.txt", "b.txt");
            s.StandIn.UnzipToFolder = s.Path("out");
            var reasons = new List<string>();
            s.Zip.SkippingFile += (name, comment, onDisk, size, compressedSize, attributes, crc, modified, accessed, created, method, encrypted, reason) =>
                reasons.Add(name + " " + reason);
            // ReplacingFile answers whatever this flag holds when it is raised, so the test can
            // switch from keeping to replacing.
            bool replace = false;
            s.Zip.ReplacingFile += (string name, string comment, int size, xcdFileAttributes attributes, DateTime modified, DateTime accessed, DateTime created,
                string origName, int origSize, xcdFileAttributes origAttributes, DateTime origModified, DateTime origAccessed, DateTime origCreated,
                ref bool replaceFile) => replaceFile = replace;

            s.StandIn.SkipIfNotExisting = true;
            // With FilesToProcess left empty by ZipAll both entries are candidates. out/ holds
            // neither, so both are skipped as xsrNotExisting and nothing remains to do.
            Assert.Equal(xcdError.xerNothingToDo, s.Zip.Unzip());
            s.StandIn.SkipIfNotExisting = false;
            File.SetLastWriteTime(s.Write("out/a.txt", "on disk"), new DateTime(2000, 1, 1));
            // Now a.txt exists on disk and is skipped as existing, while b.txt does not exist yet
            // and is extracted.
            s.StandIn.SkipIfExisting = true;
            s.Zip.Unzip();
            s.StandIn.SkipIfExisting = false;
            File.SetLastWriteTime(s.Write("out/b.txt", "newer on disk"), DateTime.Now.AddDays(1));
            // b.txt is now on disk dated one day ahead, so it is skipped for an older date. a.txt,
            // older on disk, goes to ReplacingFile, which answers false and gives xsrExisting.
            s.StandIn.SkipIfOlderDate = true;
            s.Zip.Unzip();
            s.StandIn.SkipIfOlderDate = false;
            // With no skip settings both files exist and the handler still refuses, so both are
            // skipped as existing.
            s.Zip.Unzip();
            replace = true;
            s.StandIn.FilesToProcess = "a.txt";
            // Only a.txt is selected and the handler now agrees, so a.txt gets the archive text
            // while b.txt keeps the newer text on disk.
            s.Zip.Unzip();

            Assert.Equal(new[]
            {
                "a.txt xsrNotExisting", "b.txt xsrNotExisting",
                "a.txt xsrExisting",
                "a.txt xsrExisting", "b.txt xsrOlderDate",
                "a.txt xsrExisting", "b.txt xsrExisting"
            }, reasons);
            Assert.Equal("text of a.txt", File.ReadAllText(s.Path("out/a.txt")));
            Assert.Equal("newer on disk", File.ReadAllText(s.Path("out/b.txt")));
        }

        [Fact]
        public void AWrongPasswordRaisesInvalidPasswordWhoseAnswerIsRetried()
        {
            using var s = new Scratch();
            // Setting the password before ZipAll encrypts the entries; SharpZipLib reading them
            // with it confirms this.
            s.StandIn.EncryptionPassword = "secret";
            s.ZipAll("a.txt", "b.txt");
            Assert.Equal("text of a.txt", s.Entries(password: "secret")["a.txt"]);
            s.StandIn.EncryptionPassword = "wrong";
            s.StandIn.UnzipToFolder = s.Path("out");
            var skipped = new List<string>();
            s.Zip.SkippingFile += (name, comment, onDisk, size, compressedSize, attributes, crc, modified, accessed, created, method, encrypted, reason) =>
                skipped.Add(name + " " + reason);
            s.Zip.InvalidPassword += (string name, ref string newPassword, ref bool retry) =>
            {
                // A retry is asked only for a.txt while the offered password is still the wrong
                // one, with "secret" given as the new one. b.txt gets no retry and is skipped as
                // xsrInvalidPassword.
                retry = name == "a.txt" && newPassword == "wrong";
                newPassword = "secret";
            };

            Assert.Equal(xcdError.xerSuccess, s.Zip.Unzip());

            Assert.Equal("text of a.txt", File.ReadAllText(s.Path("out/a.txt")));
            Assert.Equal(new[] { "b.txt xsrInvalidPassword" }, skipped);
        }

        [Fact]
        public void AnEntryBoundForMemoryReachesUnzippingMemoryFile()
        {
            using var s = new Scratch();
            s.ZipAll("a.txt");
            string received = null;
            // Every entry is sent to memory instead of the destination folder.
            s.Zip.UnzipPreprocessingFile += (string name, string comment, ref string destination, int size, int compressedSize, ref xcdFileAttributes attributes,
                int crc, ref DateTime modified, ref DateTime accessed, ref DateTime created, xcdCompressionMethod method, bool encrypted, ref string password,
                int disk, ref bool excluded, xcdSkippingReason reason, bool existing, ref xcdUnzipDestination where) => where = xcdUnzipDestination.xudMemory;
            // Data arrives as a byte array inside an object; appending each piece works for one
            // call or several.
            s.Zip.UnzippingMemoryFile += (string name, ref object data, bool endOfData) => received += Encoding.ASCII.GetString((byte[])data);
            s.StandIn.UnzipToFolder = s.Path("out");

            Assert.Equal(xcdError.xerSuccess, s.Zip.Unzip());

            Assert.Equal("text of a.txt", received);
            // Nothing goes to disk, so the destination folder is never created.
            Assert.False(Directory.Exists(s.Path("out")));
        }

        [Fact]
        public void AMissingOrUnreadableArchiveFails()
        {
            using var s = new Scratch();
            Assert.Equal(xcdError.xerZipFileNotFound, s.Zip.Unzip());
            Assert.Equal(xcdError.xerZipFileNotFound, s.Zip.ListZipContents());
            // A file that exists but is not an archive gives xerNotAZipFile instead.
            s.Write("archive.zip", "not an archive");
            Assert.Equal(xcdError.xerNotAZipFile, s.Zip.Unzip());
            Assert.Equal(xcdError.xerNotAZipFile, s.Zip.ListZipContents());
        }

        [Fact]
        public void ListZipContentsReportsEveryEntryAndFlagsTheOnesLeftOut()
        {
            using var s = new Scratch();
            s.ZipAll("a.txt", "b.txt", "c.log");
            var listed = new List<string>();
            // Unlike Unzip, listing reports every entry: unselected ones come with excluded True
            // and their reason. c.log, which "*.txt" misses, is reported as
            // xsrNotInFilesToProcess.
            s.Zip.ListingFile += (name, comment, size, compressedSize, ratio, attributes, crc, modified, accessed, created, method, encrypted, disk, excluded, reason) =>
                listed.Add($"{name} {size} {excluded} {reason}");
            // Starts as xerAborted, so the assertion fails if ProcessCompleted never reports.
            xcdError completed = xcdError.xerAborted;
            s.Zip.ProcessCompleted += (total, processed, skipped, bytesTotal, bytesProcessed, bytesSkipped, output, ratio, result) => completed = result;
            s.StandIn.FilesToProcess = "*.txt";
            s.StandIn.FilesToExclude = "b.txt";

            Assert.Equal(xcdError.xerSuccess, s.Zip.ListZipContents());

            Assert.Equal(new[] { "a.txt 13 False xsrNone", "b.txt 13 True xsrFilesToExclude", "c.log 13 True xsrNotInFilesToProcess" }, listed);
            Assert.Equal(xcdError.xerSuccess, completed);
        }
    }
}
