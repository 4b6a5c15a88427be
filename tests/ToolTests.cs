/*
 * Exercises the component's operations other than plain zipping and unzipping: contents as a
 * collection, previewing, removing, testing, archive figures, conversion to a self-extractor,
 * self-extractor texts and their saved configuration, error descriptions, licensing and property
 * categories. Most tests first build an archive with Scratch.ZipAll, whose entries each hold "text
 * of " plus their name. They then call one operation and check both the xcdError it returns and
 * what its events reported.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using LanriNix;
using LanriNix.Stubs;
using Xunit;

namespace LanriNix.Tests
{
    public class ToolTests
    {
        /// <summary>
        /// Collects the bytesOutput figure of each ProcessCompleted in order, so a test can compare
        /// two runs.
        /// </summary>
        private static _IXceedZipEvents_ProcessCompletedEventHandler Completed(List<int> output)
        {
            return (total, processed, skipped, bytesTotal, bytesProcessed, bytesSkipped, bytesOutput, ratio, result) => output.Add(bytesOutput);
        }

        [Fact]
        public void GetZipContentsGivesOneItemPerEntryAndReportsItsProgress()
        {
            using var s = new Scratch();
            s.ZipAll("a.txt", "b.txt");
            var progress = new List<string>();
            // Progress is counted per entry: with two entries the handler sees 1/2 at 50% and then
            // 2/2 at 100%.
            s.Zip.ZipContentsStatus += (read, total, percent) => progress.Add($"{read}/{total} {percent}%");
            object contents = null;

            // contents is passed by ref and comes back filled; xcfCollection asks for the
            // XceedZipItems collection that the next line casts.
            Assert.Equal(xcdError.xerSuccess, s.Zip.GetZipContents(ref contents, xcdContentsFormat.xcfCollection));

            var items = ((XceedZipItems)contents).Cast<XceedZipItem>().ToList();
            Assert.Equal(new[] { "a.txt", "b.txt" }, items.Select(item => item.Filename));
            // 13 is the length of "text of a.txt", the text ZipAll wrote for that file.
            Assert.Equal(13, items[0].Size);
            Assert.Equal(new[] { "1/2 50%", "2/2 100%" }, progress);
        }

        [Fact]
        public void PreviewFilesReportsTheSelectionAndItsCompressedSizeWithoutWriting()
        {
            using var s = new Scratch();
            // A thousand identical characters compress to very few bytes, which is why the first
            // estimate must land between 1 and 100.
            s.Write("in/a.txt", new string('a', 1000));
            s.Write("in/b.log", "b");
            var previewed = new List<string>();
            var output = new List<int>();
            s.Zip.PreviewingFile += (name, source, size, attributes, modified, accessed, created, excluded, reason) => previewed.Add($"{name} {excluded} {reason}");
            s.Zip.ProcessCompleted += Completed(output);
            s.StandIn.FilesToProcess = "*";
            // Both files match "*", and the exclusion then drops b.log, which previewing still
            // reports with excluded True and its reason.
            s.StandIn.FilesToExclude = "*.log";

            Assert.Equal(xcdError.xerSuccess, s.Zip.PreviewFiles(true));
            // Without the flag, this second run is expected to report 0 output bytes where the
            // first gave an estimate.
            s.Zip.PreviewFiles(false);

            // Take(2) keeps only the first run's reports, because the second run appends its own.
            Assert.Equal(new[] { "a.txt False xsrNone", "b.log True xsrFilesToExclude" }, previewed.Take(2));
            Assert.InRange(output[0], 1, 100);
            Assert.Equal(0, output[1]);
            // Neither preview writes the archive file.
            Assert.False(File.Exists(s.Path("archive.zip")));
        }

        [Fact]
        public void RemoveFilesRemovesTheMatchingEntriesAndNothingElse()
        {
            using var s = new Scratch();
            s.ZipAll("a.txt", "b.txt", "c.log");
            var removed = new List<string>();
            s.Zip.RemovingFile += (name, comment, size, compressedSize, attributes, crc, modified, accessed, created, method, encrypted) => removed.Add(name);

            // ZipAll leaves FilesToProcess empty, and with no selection RemoveFiles has nothing to
            // do.
            Assert.Equal(xcdError.xerNothingToDo, s.Zip.RemoveFiles());
            s.StandIn.FilesToProcess = "*.txt";
            // "*.txt" picks a.txt and b.txt, and "b*" takes b.txt back out, leaving a.txt as the
            // only entry removed.
            s.StandIn.FilesToExclude = "b*";
            Assert.Equal(xcdError.xerSuccess, s.Zip.RemoveFiles());

            Assert.Equal(new[] { "a.txt" }, removed);
            Assert.Equal(new[] { "b.txt", "c.log" }, s.Entries().Keys.OrderBy(name => name));
        }

        [Fact]
        public void TestZipFileChecksEachEntryAndADamagedOneFailsTheDataTestButNotTheHeaderTest()
        {
            using var s = new Scratch();
            // The comma-joined numbers make an entry long enough that its compressed data reaches
            // past offset 100, the byte flipped below.
            s.Write("in/a.txt", string.Join(",", Enumerable.Range(0, 500)));
            s.StandIn.FilesToProcess = "*";
            s.Zip.Zip();
            var tested = new List<string>();
            s.Zip.TestingFile += (name, comment, size, compressedSize, ratio, attributes, crc, modified, accessed, created, method, encrypted, disk) => tested.Add(name);

            Assert.Equal(xcdError.xerSuccess, s.Zip.TestZipFile(true));
            Assert.Equal(new[] { "a.txt" }, tested);

            byte[] bytes = File.ReadAllBytes(s.Path("archive.zip"));
            // XOR with 0xFF inverts all eight bits of that one byte.
            bytes[100] ^= 0xFF;
            File.WriteAllBytes(s.Path("archive.zip"), bytes);
            // With true each entry's data is read and the damage is found; with false only the
            // headers are checked, and they are intact.
            Assert.Equal(xcdError.xerDamagedArchive, s.Zip.TestZipFile(true));
            Assert.Equal(xcdError.xerSuccess, s.Zip.TestZipFile(false));
        }

        [Fact]
        public void GetZipFileInformationGivesTheArchivesFigures()
        {
            using var s = new Scratch();
            s.Write("in/a.txt", new string('a', 1000));
            // Two 1000-byte runs give 2000 uncompressed bytes that compress to under 100, so the
            // ratio is expected between 95 and 100.
            s.Write("in/b.txt", new string('b', 1000));
            s.StandIn.FilesToProcess = "*";
            s.Zip.Zip();

            Assert.Equal(xcdError.xerSuccess, s.Zip.GetZipFileInformation(out int files, out int compressed, out int uncompressed, out short ratio, out bool spanned));

            Assert.Equal((2, 2000, false), (files, uncompressed, spanned));
            Assert.InRange(compressed, 1, 100);
            Assert.InRange(ratio, 95, 100);
            // Pointing at a file never written turns the same call into xerZipFileNotFound.
            s.StandIn.ZipFilename = s.Path("missing.zip");
            Assert.Equal(xcdError.xerZipFileNotFound, s.Zip.GetZipFileInformation(out files, out compressed, out uncompressed, out ratio, out spanned));
        }

        [Fact]
        public void ConvertWritesTheEntriesAsAHandlerAnswersAfterTheSelfExtractorModule()
        {
            using var s = new Scratch();
            s.ZipAll("a.txt", "b.txt");
            s.Write("module.bin", "MODULE");
            // The module's bytes are written ahead of the entries in the output, as the StartsWith
            // check confirms.
            s.StandIn.SfxBinaryModule = s.Path("module.bin");
            // The handler answers through its ref parameters: each entry moves under renamed/ and
            // b.txt is excluded, so only renamed/a.txt reaches sfx.exe.
            s.Zip.ConvertPreprocessingFile += (string name, ref string comment, ref string destination, int size, int compressedSize, ref xcdFileAttributes attributes,
                int crc, ref DateTime modified, ref DateTime accessed, ref DateTime created, xcdCompressionMethod method, bool encrypted, int disk, ref bool excluded,
                xcdSkippingReason reason, bool existing) =>
            {
                destination = "renamed/" + name;
                excluded = name == "b.txt";
            };

            Assert.Equal(xcdError.xerSuccess, s.Zip.Convert(s.Path("sfx.exe")));

            Assert.StartsWith("MODULE", File.ReadAllText(s.Path("sfx.exe")));
            // Entries opens sfx.exe with SharpZipLib even with the module bytes in front of the
            // archive data.
            Assert.Equal(new Dictionary<string, string> { ["renamed/a.txt"] = "text of a.txt" }, s.Entries("sfx.exe"));
        }

        [Fact]
        public void SelfExtractorTextsAreKeptResetAndClearedAndListsGrowByALine()
        {
            using var s = new Scratch();
            // Through this interface the button texts are an indexer, and the messages and strings
            // are get_/set_ pairs keyed by an enum.
            IXceedZip__0403 zip = s.StandIn;
            // The initial OK text is kept so the test can check that SfxResetButtons restores it.
            string ok = zip[xcdSfxButtons.xsbOk];
            zip[xcdSfxButtons.xsbOk] = "Fine";
            zip.set_SfxMessages(xcdSfxMessages.xsmSuccess, "Done");
            zip.set_SfxStrings(xcdSfxStrings.xssTitle, "Title");
            Assert.Equal(("Fine", "Done", "Title"), (zip[xcdSfxButtons.xsbOk], zip.get_SfxMessages(xcdSfxMessages.xsmSuccess), zip.get_SfxStrings(xcdSfxStrings.xssTitle)));

            zip.SfxResetButtons();
            zip.SfxClearMessages();
            // Resetting restores the button texts and clearing empties the messages to "", while
            // strings such as Title stay as set.
            Assert.Equal((ok, "", "Title"), (zip[xcdSfxButtons.xsbOk], zip.get_SfxMessages(xcdSfxMessages.xsmSuccess), zip.get_SfxStrings(xcdSfxStrings.xssTitle)));

            zip.SfxAddFileToRegister("one.dll");
            zip.SfxAddFileToRegister("two.dll");
            zip.SfxAddRegistryKey("HKCU\\Key", "Value", 42);
            // Each added file becomes one line, joined by CRLF.
            Assert.Equal("one.dll\r\ntwo.dll", zip.SfxFilesToRegister);
            // A registry entry is stored as key, value name and data separated by bars.
            Assert.Equal("HKCU\\Key|Value|42", zip.SfxRegistryKeys);
        }

        [Fact]
        public void AConfigSavedAndLoadedGivesBackEverySetting()
        {
            using var s = new Scratch();
            // The interface's Sfx-prefixed properties, read by reflection. The loop sets each one
            // without index parameters by its type: strings get their name plus a line break and
            // "value", bools get true, and any other type gets
            // xcdSfxExistingFileBehavior.xebOverwrite.
            PropertyInfo[] settings = typeof(IXceedZip__0403).GetProperties().Where(property => property.Name.StartsWith("Sfx")).ToArray();
            foreach (PropertyInfo property in settings.Where(property => property.GetIndexParameters().Length == 0))
                property.SetValue(s.StandIn, property.PropertyType == typeof(string) ? property.Name + "\r\nvalue"
                    : property.PropertyType == typeof(bool) ? true : xcdSfxExistingFileBehavior.xebOverwrite);
            // This string is left null, and the comparison below expects it to come back from the
            // file as an empty string.
            s.StandIn.SfxReadmeFile = null;
            s.StandIn[xcdSfxButtons.xsbNo] = "Nope";
            s.StandIn.set_SfxMessages(xcdSfxMessages.xsmFail, "Failed");
            s.StandIn.set_SfxStrings(xcdSfxStrings.xssPassword, "Secret:");

            // The saved file is read into a second, new component, so only what the file holds can
            // carry over.
            Assert.True(s.Zip.SfxSaveConfig(s.Path("sfx.json")));
            var loaded = new XceedZipStandIn();
            Assert.True(loaded.SfxLoadConfig(s.Path("sfx.json")));

            foreach (PropertyInfo property in settings.Where(property => property.GetIndexParameters().Length == 0))
                Assert.Equal(property.GetValue(s.StandIn) ?? "", property.GetValue(loaded));
            Assert.Equal(("Nope", "Failed", "Secret:"), (loaded[xcdSfxButtons.xsbNo], loaded.get_SfxMessages(xcdSfxMessages.xsmFail), loaded.get_SfxStrings(xcdSfxStrings.xssPassword)));
            // A missing file, and a file that is not a saved configuration, both make
            // SfxLoadConfig return false.
            Assert.False(loaded.SfxLoadConfig(s.Path("missing.json")));
            Assert.False(loaded.SfxLoadConfig(s.Write("garbage.json", "not a config")));
        }

        [Fact]
        public void GetErrorDescriptionHasATextForEveryValueOfBothComponentsAndSaysWhenOneIsUnknown()
        {
            using var s = new Scratch();
            // Maps each value type to the enum whose values GetErrorDescription describes for it.
            var types = new Dictionary<xcdValueType, Type>
            {
                [xcdValueType.xvtError] = typeof(xcdError), [xcdValueType.xvtWarning] = typeof(xcdWarning), [xcdValueType.xvtSkippingReason] = typeof(xcdSkippingReason)
            };
            foreach (var type in types)
                foreach (int value in Enum.GetValues(type.Value))
                    Assert.DoesNotContain("Unknown", s.Zip.GetErrorDescription(type.Key, value));
            // A value outside the enum gets a fixed text that names the number.
            Assert.Equal("Unknown value 999.", s.Zip.GetErrorDescription(xcdValueType.xvtError, 999));

            // The compression component's GetErrorDescription takes only the value, which is
            // checked here against xcdCompressionError.
            XceedCompression compression = new XceedCompressionStandIn();
            foreach (int value in Enum.GetValues(typeof(xcdCompressionError)))
                Assert.DoesNotContain("Unknown", compression.GetErrorDescription(value));
            Assert.Equal("Unknown value 99.", compression.GetErrorDescription(99));
        }

        [Fact]
        public void BothComponentsRefuseEveryLicenceKey()
        {
            using var s = new Scratch();
            // License answers false both for a key and for the empty string.
            Assert.False(s.Zip.License("any key"));
            Assert.False(s.Zip.License(""));
            Assert.False(new XceedCompressionStandIn().License("any key"));
        }

        [Fact]
        public void PropertiesFallInTheCategoryTheirDispIdsHundredsName()
        {
            using var s = new Scratch();
            ICategorizeProperties categories = s.StandIn;
            string Category(string property)
            {
                // The property's DispIdAttribute value is what MapPropertyToCategory takes; the
                // category number it returns is what GetCategoryName turns into a name.
                categories.MapPropertyToCategory(typeof(IXceedZip__0403).GetProperty(property).GetCustomAttribute<DispIdAttribute>().Value, out int category);
                categories.GetCategoryName(category, 0, out string name);
                return name;
            }

            // Abort is expected to map to a category without a name, so the last expected entry is
            // null.
            Assert.Equal(new[] { "Archive and disks", "Paths", "Selection", "Compression", "Self-extractor", null },
                new[] { "ZipFilename", "BasePath", "FilesToProcess", "CompressionLevel", "SfxBinaryModule", "Abort" }.Select(Category));
        }
    }
}
