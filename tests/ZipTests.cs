/*
 * Checks zipping from in/ into the Scratch archive. It covers how FilesToProcess, exclusions and
 * size, date and attribute limits select files, and the order of events per file. It also covers
 * answers that handlers give through ref and out parameters, updating an existing archive, memory
 * files, deleting sources and aborting. Results are read back through Scratch.Entries with
 * SharpZipLib, apart from the component's own listing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using LanriNix;
using Xunit;

namespace LanriNix.Tests
{
    public class ZipTests
    {
        [Fact]
        public void ZipTakesTheSelectedFilesAndReportsEachStep()
        {
            using var s = new Scratch();
            s.Write("in/a.txt", "alpha");
            s.Write("in/b.log", "beta");
            s.Write("in/sub/c.txt", "gamma");
            s.Write("in/sub/d.txt", "delta");
            var seen = new List<string>();
            // Logs each file as it is offered, with the skipping reason the settings have already
            // decided.
            s.Zip.ZipPreprocessingFile += (ref string name, ref string comment, string source, int size, ref xcdFileAttributes attributes, ref DateTime modified,
                ref DateTime accessed, ref DateTime created, ref xcdCompressionMethod method, ref bool encrypted, ref string password, ref bool excluded,
                xcdSkippingReason reason, bool existing) => seen.Add("pre " + name + " " + reason);
            s.Zip.SkippingFile += (name, comment, onDisk, size, compressedSize, attributes, crc, modified, accessed, created, method, encrypted, reason) =>
                seen.Add("skip " + name + " " + reason);
            s.Zip.Warning += (name, warning) => seen.Add("warning " + name + " " + warning);
            s.Zip.FileStatus += (name, size, compressedSize, processed, percent, ratio, completed) => seen.Add("file " + name + " " + completed);
            s.Zip.GlobalStatus += (total, processed, skipped, filesPercent, bytesTotal, bytesProcessed, bytesSkipped, bytesPercent, output, ratio) =>
                seen.Add($"global {processed}+{skipped}/{total}");
            s.Zip.ProcessCompleted += (total, processed, skipped, bytesTotal, bytesProcessed, bytesSkipped, output, ratio, result) =>
                seen.Add($"completed {processed}+{skipped}/{total} {result}");
            s.StandIn.FilesToProcess = "*.txt";
            // A pattern that matches no file is not an error; it raises a Warning before any file
            // is handled.
            s.Zip.AddFilesToProcess("*.none");
            // An exclusion pattern can include a folder, so sub/d* drops sub/d.txt but not
            // sub/c.txt.
            s.Zip.AddFilesToExclude("sub/d*");
            s.StandIn.ProcessSubfolders = true;

            Assert.Equal(xcdError.xerSuccess, s.Zip.Zip());

            // Three files match "*.txt", and b.log is never offered. Each kept file gives pre,
            // file and global events, while the excluded one gives pre and skip with no global.
            // The completion counts 2 processed plus 1 skipped of 3.
            Assert.Equal(new[]
            {
                "warning *.none xwnFilespecNotMatched",
                "pre a.txt xsrNone", "file a.txt True", "global 1+0/3",
                "pre sub/c.txt xsrNone", "file sub/c.txt True", "global 2+0/3",
                "pre sub/d.txt xsrFilesToExclude", "skip sub/d.txt xsrFilesToExclude", "completed 2+1/3 xerSuccess"
            }, seen);
            // Entry names are relative to BasePath and use forward slashes.
            Assert.Equal(new Dictionary<string, string> { ["a.txt"] = "alpha", ["sub/c.txt"] = "gamma" }, s.Entries());
        }

        [Fact]
        public void AHandlersAnswersInZipPreprocessingFileReachTheArchive()
        {
            using var s = new Scratch();
            s.Write("in/keep.txt", "kept");
            s.Write("in/drop.txt", "dropped");
            s.Write("in/big.txt", new string('x', 100));
            s.StandIn.FilesToProcess = "*.txt";
            // big.txt has 100 bytes, over the 50 allowed, so it arrives with xsrTooLarge.
            s.StandIn.MaxSizeToProcess = 50;
            // With no password the handler sees encrypted as false.
            s.StandIn.EncryptionPassword = null;
            s.Zip.ZipPreprocessingFile += (ref string name, ref string comment, string source, int size, ref xcdFileAttributes attributes, ref DateTime modified,
                ref DateTime accessed, ref DateTime created, ref xcdCompressionMethod method, ref bool encrypted, ref string password, ref bool excluded,
                xcdSkippingReason reason, bool existing) =>
            {
                Assert.False(encrypted);
                // Setting name, comment, method and date through the ref parameters changes the
                // entry written; after the rename, name holds "renamed.txt" for the checks below.
                if (name == "keep.txt")
                {
                    name = "renamed.txt";
                    comment = "a comment";
                    method = xcdCompressionMethod.xcmStored;
                    modified = new DateTime(2001, 2, 3, 4, 5, 6);
                }
                // This line also sets excluded to false for big.txt, overriding the size limit, so
                // big.txt ends up in the archive while drop.txt does not.
                excluded = name == "drop.txt";
                if (name == "big.txt")
                    Assert.Equal(xcdSkippingReason.xsrTooLarge, reason);
            };

            Assert.Equal(xcdError.xerSuccess, s.Zip.Zip());

            Assert.Equal(new[] { "big.txt", "renamed.txt" }, new SortedSet<string>(s.Entries().Keys));
            // The component's own listing confirms that the comment, the stored method and the
            // date reached the archive.
            s.Zip.ListingFile += (name, comment, size, compressedSize, ratio, attributes, crc, modified, accessed, created, method, encrypted, disk, excluded, reason) =>
            {
                if (name == "renamed.txt")
                    Assert.Equal(("a comment", xcdCompressionMethod.xcmStored, new DateTime(2001, 2, 3, 4, 5, 6)), (comment, method, modified));
            };
            s.Zip.ListZipContents();
        }

        [Fact]
        public void SizeDateAndAttributeSettingsLeaveFilesOutWithTheirReason()
        {
            using var s = new Scratch();
            // Against the limits below: old.txt's 2000 date is before the 2010 minimum, and
            // new.txt's 2030 is after the 2029 maximum. small.txt's single byte is under the
            // minimum of 2, and locked.txt is read-only, so only fine.txt qualifies.
            File.SetLastWriteTime(s.Write("in/old.txt", "old enough"), new DateTime(2000, 1, 1));
            File.SetLastWriteTime(s.Write("in/new.txt", "new enough"), new DateTime(2030, 1, 1));
            s.Write("in/small.txt", "x");
            File.SetAttributes(s.Write("in/locked.txt", "read only"), FileAttributes.ReadOnly);
            s.Write("in/fine.txt", "just fine");
            var reasons = new SortedDictionary<string, xcdSkippingReason>();
            s.Zip.SkippingFile += (name, comment, onDisk, size, compressedSize, attributes, crc, modified, accessed, created, method, encrypted, reason) =>
                reasons[name] = reason;
            s.StandIn.FilesToProcess = "*.txt";
            s.StandIn.MinSizeToProcess = 2;
            s.StandIn.MinDateToProcess = new DateTime(2010, 1, 1);
            s.StandIn.MaxDateToProcess = new DateTime(2029, 1, 1);
            s.StandIn.ExcludedFileAttributes = xcdFileAttributes.xfaReadOnly;

            Assert.Equal(xcdError.xerSuccess, s.Zip.Zip());

            Assert.Equal(new SortedDictionary<string, xcdSkippingReason>
            {
                ["locked.txt"] = xcdSkippingReason.xsrExcludedAttributes, ["new.txt"] = xcdSkippingReason.xsrTooNew,
                ["old.txt"] = xcdSkippingReason.xsrTooOld, ["small.txt"] = xcdSkippingReason.xsrTooSmall
            }, reasons);
            Assert.Equal(new[] { "fine.txt" }, s.Entries().Keys);

            // Requiring the attribute instead turns the check around: fine.txt lacks read-only and
            // is skipped as xsrRequiredAttributes, while locked.txt now passes.
            s.StandIn.ExcludedFileAttributes = 0;
            s.StandIn.RequiredFileAttributes = xcdFileAttributes.xfaReadOnly;
            reasons.Clear();
            s.Zip.Zip();
            Assert.Equal(xcdSkippingReason.xsrRequiredAttributes, reasons["fine.txt"]);
            Assert.False(reasons.ContainsKey("locked.txt"));
        }

        [Fact]
        public void UpdatingReplacesEntriesOfTheSameNameKeepsTheOthersAndTakesTheComment()
        {
            using var s = new Scratch();
            // The archive already holds a.txt and b.txt; only a.txt is selected again after its
            // source changes.
            s.ZipAll("a.txt", "b.txt");
            s.Write("in/a.txt", "new a");
            s.StandIn.FilesToProcess = "a.txt";
            bool existed = false;
            s.Zip.ZipPreprocessingFile += (ref string name, ref string comment, string source, int size, ref xcdFileAttributes attributes, ref DateTime modified,
                ref DateTime accessed, ref DateTime created, ref xcdCompressionMethod method, ref bool encrypted, ref string password, ref bool excluded,
                xcdSkippingReason reason, bool existing) => existed = existing;
            // The handler sets the archive comment, which is read back below through SharpZipLib.
            s.Zip.ZipComment += (ref string comment) => comment = "updated";

            Assert.Equal(xcdError.xerSuccess, s.Zip.Zip());

            // existing was true because the archive already held an entry of the same name.
            Assert.True(existed);
            // b.txt was not selected and is kept unchanged, while a.txt is replaced.
            Assert.Equal(new Dictionary<string, string> { ["a.txt"] = "new a", ["b.txt"] = "text of b.txt" }, s.Entries());
            using var archive = new ICSharpCode.SharpZipLib.Zip.ZipFile(s.Path("archive.zip"));
            Assert.Equal("updated", archive.ZipFileComment);
        }

        [Fact]
        public void MemoryFilesAreQueriedAndFilledInChunksThroughOutParameters()
        {
            using var s = new Scratch();
            var chunks = new Queue<string>(new[] { "first ", "second" });
            s.Zip.QueryMemoryFile += (ref int tag, ref string name, ref string comment, ref xcdFileAttributes attributes, ref DateTime modified,
                ref DateTime accessed, ref DateTime created, ref bool encrypted, ref string password, ref bool provided) =>
            {
                // provided is true only when the incoming tag is 0; the 42 stored here is the tag
                // ZippingMemoryFile is expected to receive.
                provided = tag == 0;
                name = "memory.txt";
                tag = 42;
            };
            // Called for the same file until endOfData is true: the first chunk leaves one in the
            // queue and the second empties it, so the entry holds "first second".
            s.Zip.ZippingMemoryFile += (int tag, string name, out object data, ref bool endOfData) =>
            {
                Assert.Equal(42, tag);
                data = Encoding.ASCII.GetBytes(chunks.Dequeue());
                endOfData = chunks.Count == 0;
            };

            Assert.Equal(xcdError.xerSuccess, s.Zip.Zip());

            Assert.Equal(new Dictionary<string, string> { ["memory.txt"] = "first second" }, s.Entries());
        }

        [Fact]
        public void DeleteZippedFilesDeletesEachSourceUnlessAHandlerKeepsIt()
        {
            using var s = new Scratch();
            // The archive lies inside in/, so the "*" selection meets it as well.
            s.StandIn.ZipFilename = s.Path("in/archive.zip");
            string keep = s.Write("in/keep.txt", "k"), delete = s.Write("in/delete.txt", "d");
            s.StandIn.FilesToProcess = "*";
            s.StandIn.DeleteZippedFiles = true;
            // name is the source's full path, compared with the path Write returned, so keep.txt
            // is kept and delete.txt is deleted after zipping.
            s.Zip.DeletingFile += (string name, int size, xcdFileAttributes attributes, DateTime modified, DateTime accessed, DateTime created, ref bool doNotDelete) =>
                doNotDelete = name == keep;

            Assert.Equal(xcdError.xerSuccess, s.Zip.Zip());

            Assert.True(File.Exists(keep));
            Assert.False(File.Exists(delete));
            // Two entries: the archive was not taken into itself.
            Assert.Equal(2, s.Entries("in/archive.zip").Count);
            // Updating it, the archive among the selected files is neither taken into itself nor deleted.
            Assert.Equal(xcdError.xerSuccess, s.Zip.Zip());
            // delete.txt is gone from disk, but its entry stays because updating keeps entries
            // that are not selected again.
            Assert.Equal(new[] { "delete.txt", "keep.txt" }, new SortedSet<string>(s.Entries("in/archive.zip").Keys));
        }

        [Fact]
        public void NothingSelectedIsNothingToDoAndWritesNoArchive()
        {
            using var s = new Scratch();
            s.StandIn.FilesToProcess = "*.txt";
            // in/ holds no files, so nothing matches and no archive file is created.
            Assert.Equal(xcdError.xerNothingToDo, s.Zip.Zip());
            Assert.False(File.Exists(s.Path("archive.zip")));
        }

        [Fact]
        public void AbortFromAHandlerStopsBeforeTheNextFileAndCurrentOperationTellsTheOperation()
        {
            using var s = new Scratch();
            s.Write("in/a.txt", "a");
            s.Write("in/b.txt", "b");
            s.StandIn.FilesToProcess = "*.txt";
            var operations = new List<xcdCurrentOperation>();
            int files = 0;
            s.Zip.FileStatus += (name, size, compressedSize, processed, percent, ratio, completed) =>
            {
                files++;
                // Setting Abort in the first file's status stops the run before the second file,
                // so files stays at 1.
                s.StandIn.Abort = true;
            };
            s.Zip.ProcessCompleted += (total, processed, skipped, bytesTotal, bytesProcessed, bytesSkipped, output, ratio, result) =>
                operations.Add(s.StandIn.CurrentOperation);

            Assert.Equal(xcdError.xerAborted, s.Zip.Zip());

            Assert.Equal(1, files);
            // During ProcessCompleted the operation is still xcoZipping; once Zip returns it is
            // xcoIdle.
            Assert.Equal(new[] { xcdCurrentOperation.xcoZipping }, operations);
            Assert.Equal(xcdCurrentOperation.xcoIdle, s.StandIn.CurrentOperation);
            // An aborted run leaves no archive file behind.
            Assert.False(File.Exists(s.Path("archive.zip")));
        }
    }
}
