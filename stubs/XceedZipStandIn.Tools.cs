/*
 * The stand-in component's other archive work (see XceedZipStandIn.cs): PreviewFiles,
 * RemoveFiles, TestZipFile, GetZipFileInformation, Convert and GetZipContents, done through
 * SharpZipLib.
 */
namespace LanriNix.Stubs
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using ICSharpCode.SharpZipLib.Zip;

    public sealed partial class XceedZipStandIn
    {
        public xcdError PreviewFiles(bool bCalcCompSize = false) { return Run(xcdCurrentOperation.xcoPreviewing, totals => Preview(totals, bCalcCompSize)); }
        public xcdError RemoveFiles() { return Run(xcdCurrentOperation.xcoRemoving, Remove); }
        public xcdError TestZipFile(bool bCheckCompressedData = true) { return Run(xcdCurrentOperation.xcoTesting, totals => Test(totals, bCheckCompressedData)); }
        public xcdError Convert(string sDestFilename) { return Run(xcdCurrentOperation.xcoConverting, totals => Convert(totals, sDestFilename)); }
        public xcdError GetZipContents(ref object xContents, xcdContentsFormat xFormat) { return GetZipContentsEx(ref xContents, xFormat); }

        public xcdError GetZipContentsEx(ref object xContents, xcdContentsFormat xFormat)
        {
            var items = new List<XceedZipItem>();
            xcdError result = Run(xcdCurrentOperation.xcoListing, totals => Contents(totals, items));
            xContents = new XceedZipItemsStandIn(items);
            return result;
        }

        private xcdError Preview(Totals totals, bool calculateCompressedSize)
        {
            foreach ((string path, XceedZipItem i) in SelectFiles())
            {
                if (Abort)
                    return xcdError.xerAborted;
                Raise(s => s.PreviewingFile(i.Filename, path, i.Size, i.Attributes, i.LastModified, i.LastAccessed, i.Created, i.Excluded, i.Reason));
                if (calculateCompressedSize && !i.Excluded)
                    i.CompressedSize = CompressedSize(File.ReadAllBytes(path));
                Count(totals, i, !i.Excluded);
            }
            return totals.FilesTotal == 0 ? xcdError.xerNothingToDo : xcdError.xerSuccess;
        }

        /// <summary>The bytes that data would take once compressed with the current settings, found in memory by the compression stand-in.</summary>
        private int CompressedSize(byte[] data)
        {
            object source = data;
            new XceedCompressionStandIn { CompressionLevel = CompressionLevel, CompressionMethod = CompressionMethod }.Compress(ref source, out object compressed, true);
            return ((byte[])compressed).Length;
        }

        /// <summary>Entries that a mask of FilesToProcess names and none of FilesToExclude; none when FilesToProcess is empty.</summary>
        private List<ZipEntry> Matching(ZipFile archive)
        {
            return archive.Cast<ZipEntry>().Where(entry => Lines(FilesToProcess).Length > 0 && EntryReason(entry.Name) == xcdSkippingReason.xsrNone).ToList();
        }

        private xcdError Remove(Totals totals)
        {
            return WithArchive(archive =>
            {
                List<ZipEntry> entries = Matching(archive);
                if (entries.Count == 0)
                    return xcdError.xerNothingToDo;
                archive.BeginUpdate();
                foreach (ZipEntry entry in entries)
                {
                    if (Abort)
                    {
                        archive.AbortUpdate();
                        return xcdError.xerAborted;
                    }
                    XceedZipItem i = Describe(entry);
                    Raise(s => s.RemovingFile(i.Filename, i.Comment, i.Size, i.CompressedSize, i.Attributes, i.Crc, i.LastModified, i.LastAccessed, i.Created,
                        i.Method, i.Encrypted));
                    archive.Delete(entry);
                    Count(totals, i, true);
                }
                archive.CommitUpdate();
                return xcdError.xerSuccess;
            });
        }

        private xcdError Test(Totals totals, bool checkCompressedData)
        {
            return WithArchive(archive =>
            {
                foreach (ZipEntry entry in archive)
                {
                    if (Abort)
                        return xcdError.xerAborted;
                    XceedZipItem i = Describe(entry);
                    Raise(s => s.TestingFile(i.Filename, i.Comment, i.Size, i.CompressedSize, i.CompressionRatio, i.Attributes, i.Crc, i.LastModified,
                        i.LastAccessed, i.Created, i.Method, i.Encrypted, i.DiskNumber));
                    Count(totals, i, true);
                }
                archive.Password = string.IsNullOrEmpty(EncryptionPassword) ? null : EncryptionPassword;
                return archive.TestArchive(checkCompressedData) ? xcdError.xerSuccess : xcdError.xerDamagedArchive;
            });
        }

        public xcdError GetZipFileInformation(out int lNbFiles, out int lCompressedSize, out int lUncompressedSize, out short nCompressionRatio, out bool bSpanned)
        {
            var totals = new Totals();
            xcdError result = WithArchive(archive =>
            {
                foreach (ZipEntry entry in archive)
                    Count(totals, Describe(entry), true);
                return xcdError.xerSuccess;
            });
            lNbFiles = totals.FilesTotal;
            lCompressedSize = (int)totals.BytesOutput;
            lUncompressedSize = (int)totals.BytesTotal;
            nCompressionRatio = Ratio(totals.BytesTotal, totals.BytesOutput);
            // bSpanned is fixed at false whatever the archive holds, whereas the component being
            // imitated reports whether the zip file spans several disks.
            bSpanned = false;
            return result;
        }

        private xcdError Convert(Totals totals, string destination)
        {
            return WithArchive(archive => WriteArchive(destination, SfxBinaryModule, output =>
            {
                foreach (ZipEntry entry in archive)
                {
                    if (Abort)
                        return xcdError.xerAborted;
                    XceedZipItem item = Describe(entry);
                    string name = item.Filename;
                    item.Excluded = false;
                    Raise(s => s.ConvertPreprocessingFile(item.Filename, ref item.Comment, ref name, item.Size, item.CompressedSize, ref item.Attributes,
                        item.Crc, ref item.LastModified, ref item.LastAccessed, ref item.Created, item.Method, item.Encrypted, item.DiskNumber,
                        ref item.Excluded, xcdSkippingReason.xsrNone, false));
                    item.Filename = name;
                    if (!item.Excluded)
                    {
                        byte[] data = ReadEntry(archive, entry, EncryptionPassword);
                        if (data == null)
                            return xcdError.xerInvalidPassword;
                        item.CompressedSize = (int)WriteEntry(output, item, data, EncryptionPassword);
                    }
                    Count(totals, item, !item.Excluded);
                }
                output.SetComment(archive.ZipFileComment);
                return xcdError.xerSuccess;
            }));
        }

        private xcdError Contents(Totals totals, List<XceedZipItem> items)
        {
            return WithArchive(archive =>
            {
                foreach (ZipEntry entry in archive)
                {
                    if (Abort)
                        return xcdError.xerAborted;
                    items.Add(Describe(entry));
                    Count(totals, items[items.Count - 1], true);
                    Raise(s => s.ZipContentsStatus(totals.FilesProcessed, (int)archive.Count, Percent(totals.FilesProcessed, archive.Count)));
                }
                return xcdError.xerSuccess;
            });
        }
    }
}
