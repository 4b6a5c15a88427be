/*
 * The stand-in component's archive work (see XceedZipStandIn.cs): selection of files and entries,
 * Zip, Unzip and ListZipContents, done through SharpZipLib.
 */
namespace LanriNix.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Enumeration;
    using System.Linq;
    using ICSharpCode.SharpZipLib;
    using ICSharpCode.SharpZipLib.Checksum;
    using ICSharpCode.SharpZipLib.Zip;

    public sealed partial class XceedZipStandIn
    {
        private sealed class Totals
        {
            public int FilesTotal, FilesProcessed, FilesSkipped;
            public long BytesTotal, BytesProcessed, BytesSkipped, BytesOutput;
        }

        public xcdError Zip() { return Run(xcdCurrentOperation.xcoZipping, Zip); }
        public xcdError Unzip() { return Run(xcdCurrentOperation.xcoUnzipping, Unzip); }
        public xcdError ListZipContents() { return Run(xcdCurrentOperation.xcoListing, List); }

        /// <summary>
        /// Runs one operation: CurrentOperation tells it while its events are raised, Abort starts
        /// cleared, and ProcessCompleted ends it with the totals and the result.
        /// </summary>
        private xcdError Run(xcdCurrentOperation operation, Func<Totals, xcdError> work)
        {
            var totals = new Totals();
            xcdError result;
            Abort = false;
            CurrentOperation = operation;
            try
            {
                try
                {
                    result = work(totals);
                }
                catch (SharpZipBaseException)
                {
                    result = xcdError.xerDamagedArchive;
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
                {
                    result = xcdError.xerFileError;
                }
                Raise(s => s.ProcessCompleted(totals.FilesTotal, totals.FilesProcessed, totals.FilesSkipped, (int)totals.BytesTotal, (int)totals.BytesProcessed,
                    (int)totals.BytesSkipped, (int)totals.BytesOutput, Ratio(totals.BytesProcessed, totals.BytesOutput), result));
            }
            finally
            {
                CurrentOperation = xcdCurrentOperation.xcoIdle;
            }
            return result;
        }

        private static short Ratio(long size, long compressedSize)
        {
            return (short)(size <= 0 ? 0 : Math.Max(0, 100 - compressedSize * 100 / size));
        }

        private static short Percent(long part, long whole)
        {
            return (short)(whole <= 0 ? 100 : part * 100 / whole);
        }

        /// <summary>A mask with a folder part is matched against the whole name, else against its last part.</summary>
        private static bool Matches(string mask, string name)
        {
            mask = mask.Replace('\\', '/');
            string target = mask.Contains('/') ? name : name.Substring(name.LastIndexOf('/') + 1);
            return FileSystemName.MatchesSimpleExpression(mask, target, true);
        }

        private xcdSkippingReason EntryReason(string name)
        {
            string[] masks = Lines(FilesToProcess);
            if (masks.Length > 0 && !masks.Any(mask => Matches(mask, name)))
                return xcdSkippingReason.xsrNotInFilesToProcess;
            return Lines(FilesToExclude).Any(mask => Matches(mask, name)) ? xcdSkippingReason.xsrFilesToExclude : xcdSkippingReason.xsrNone;
        }

        /// <summary>
        /// The files under BasePath that a mask of FilesToProcess names, by path, but for the archive
        /// itself, each described as its entry would be, with the reason the other settings leave it
        /// out; a mask that matches nothing raises Warning.
        /// </summary>
        private List<(string Path, XceedZipItem Item)> SelectFiles()
        {
            string basePath = string.IsNullOrEmpty(BasePath) ? Directory.GetCurrentDirectory() : BasePath;
            var seen = new HashSet<string>();
            string archive = string.IsNullOrEmpty(ZipFilename) ? null : Path.GetFullPath(ZipFilename);
            var files = new List<(string, XceedZipItem)>();
            foreach (string mask in Lines(FilesToProcess))
            {
                string pattern = mask.Replace('\\', Path.DirectorySeparatorChar);
                string folder = Path.Combine(basePath, Path.GetDirectoryName(pattern) ?? "");
                string[] found = Directory.Exists(folder)
                    ? Directory.GetFiles(folder, Path.GetFileName(pattern), ProcessSubfolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly)
                    : new string[0];
                if (found.Length == 0)
                    Raise(s => s.Warning(mask, xcdWarning.xwnFilespecNotMatched));
                foreach (string file in found.Order(StringComparer.Ordinal).Where(file => Path.GetFullPath(file) != archive).Where(seen.Add))
                {
                    var info = new FileInfo(file);
                    string relative = Path.GetRelativePath(basePath, file).Replace(Path.DirectorySeparatorChar, '/');
                    var item = new XceedZipItem
                    {
                        Filename = PreservePaths ? relative : info.Name, Comment = "", Size = (int)info.Length, Attributes = (xcdFileAttributes)info.Attributes,
                        LastModified = info.LastWriteTime, LastAccessed = info.LastAccessTime, Created = info.CreationTime,
                        Method = CompressionMethod, Encrypted = !string.IsNullOrEmpty(EncryptionPassword)
                    };
                    item.Reason = FileReason(item, relative);
                    item.Excluded = item.Reason != xcdSkippingReason.xsrNone;
                    files.Add((file, item));
                }
            }
            return files;
        }

        private xcdSkippingReason FileReason(XceedZipItem file, string relative)
        {
            if (Lines(FilesToExclude).Any(mask => Matches(mask, relative)))
                return xcdSkippingReason.xsrFilesToExclude;
            if (file.Size < MinSizeToProcess)
                return xcdSkippingReason.xsrTooSmall;
            if (MaxSizeToProcess > 0 && file.Size > MaxSizeToProcess)
                return xcdSkippingReason.xsrTooLarge;
            if (file.LastModified < MinDateToProcess)
                return xcdSkippingReason.xsrTooOld;
            if (MaxDateToProcess != default(DateTime) && file.LastModified > MaxDateToProcess)
                return xcdSkippingReason.xsrTooNew;
            if ((file.Attributes & RequiredFileAttributes) != RequiredFileAttributes)
                return xcdSkippingReason.xsrRequiredAttributes;
            if ((file.Attributes & ExcludedFileAttributes) != 0)
                return xcdSkippingReason.xsrExcludedAttributes;
            return xcdSkippingReason.xsrNone;
        }

        /// <summary>Counts a file as processed and raises FileStatus and GlobalStatus.</summary>
        private void Processed(Totals totals, string name, long size, long compressedSize)
        {
            totals.FilesProcessed++;
            totals.BytesProcessed += size;
            totals.BytesOutput += compressedSize;
            Raise(s => s.FileStatus(name, (int)size, (int)compressedSize, (int)size, 100, Ratio(size, compressedSize), true));
            RaiseGlobalStatus(totals);
        }

        private void RaiseGlobalStatus(Totals t)
        {
            Raise(s => s.GlobalStatus(t.FilesTotal, t.FilesProcessed, t.FilesSkipped, Percent(t.FilesProcessed + t.FilesSkipped, t.FilesTotal), (int)t.BytesTotal,
                (int)t.BytesProcessed, (int)t.BytesSkipped, Percent(t.BytesProcessed + t.BytesSkipped, t.BytesTotal), (int)t.BytesOutput, Ratio(t.BytesProcessed, t.BytesOutput)));
        }

        private void Skipped(Totals totals, XceedZipItem item, string fileNameOnDisk, xcdSkippingReason reason)
        {
            totals.FilesSkipped++;
            totals.BytesSkipped += item.Size;
            Raise(s => s.SkippingFile(item.Filename, item.Comment, fileNameOnDisk, item.Size, item.CompressedSize, item.Attributes, item.Crc,
                item.LastModified, item.LastAccessed, item.Created, item.Method, item.Encrypted, reason));
        }

        /// <summary>What ListingFile reports of an entry.</summary>
        private XceedZipItem Describe(ZipEntry entry)
        {
            // This stub gives every entry disk number 1, since SharpZipLib's ZipFile reads only a
            // single-file archive. Xceed Zip, unlike it, can span an archive over several disks
            // and reports the disk number of each file.
            var item = new XceedZipItem
            {
                Filename = entry.Name, Comment = entry.Comment ?? "", Size = (int)entry.Size, CompressedSize = (int)entry.CompressedSize,
                CompressionRatio = Ratio(entry.Size, entry.CompressedSize), Attributes = (xcdFileAttributes)(entry.ExternalFileAttributes & 0xFFFF),
                Crc = (int)entry.Crc, LastModified = entry.DateTime, LastAccessed = entry.DateTime, Created = entry.DateTime,
                Method = (xcdCompressionMethod)(int)entry.CompressionMethod, Encrypted = entry.IsCrypted, DiskNumber = 1, Reason = EntryReason(entry.Name)
            };
            item.Excluded = item.Reason != xcdSkippingReason.xsrNone;
            NTTaggedData times = new ZipExtraData(entry.ExtraData).GetData<NTTaggedData>();
            if (times != null)
            {
                item.LastModified = times.LastModificationTime.ToLocalTime();
                item.LastAccessed = times.LastAccessTime.ToLocalTime();
                item.Created = times.CreateTime.ToLocalTime();
            }
            return item;
        }

        /// <summary>Reads an entry's data and checks its CRC; null when an encrypted entry can't be read with this password.</summary>
        private static byte[] ReadEntry(ZipFile archive, ZipEntry entry, string password)
        {
            archive.Password = string.IsNullOrEmpty(password) ? null : password;
            var data = new MemoryStream();
            try
            {
                using (Stream stream = archive.GetInputStream(entry))
                    stream.CopyTo(data);
            }
            catch (SharpZipBaseException) when (entry.IsCrypted)
            {
                return null;
            }
            var crc = new Crc32();
            crc.Update(data.ToArray());
            if (crc.Value == entry.Crc)
                return data.ToArray();
            if (entry.IsCrypted)
                return null;
            throw new ZipException("CRC mismatch in " + entry.Name);
        }

        /// <summary>Writes one entry, its three dates kept in an NT extra field; returns its compressed size.</summary>
        private static long WriteEntry(ZipOutputStream output, XceedZipItem item, byte[] data, string password)
        {
            var dates = new ZipExtraData();
            dates.AddEntry(new NTTaggedData { LastModificationTime = item.LastModified, LastAccessTime = item.LastAccessed, CreateTime = item.Created });
            var crc = new Crc32();
            crc.Update(data);
            var entry = new ZipEntry(item.Filename)
            {
                Comment = item.Comment, DateTime = item.LastModified, ExternalFileAttributes = (int)item.Attributes, IsUnicodeText = true,
                CompressionMethod = (CompressionMethod)(int)item.Method, ExtraData = dates.GetEntryData(), Size = data.Length, Crc = crc.Value
            };
            output.Password = item.Encrypted && !string.IsNullOrEmpty(password) ? password : null;
            output.PutNextEntry(entry);
            output.Write(data, 0, data.Length);
            output.CloseEntry();
            return entry.CompressedSize;
        }

        /// <summary>
        /// Writes a new archive, after the bytes of <paramref name="prefix"/> when it names a file,
        /// to a file beside the target through <paramref name="write"/>, and puts it in the
        /// target's place when that returns success.
        /// </summary>
        private xcdError WriteArchive(string target, string prefix, Func<ZipOutputStream, xcdError> write)
        {
            string temporary = target + ".tmp";
            try
            {
                using (var output = new ZipOutputStream(File.Create(temporary)))
                {
                    output.SetLevel((int)CompressionLevel);
                    xcdError result = write(output);
                    if (result != xcdError.xerSuccess)
                        return result;
                }
                if (!string.IsNullOrEmpty(prefix))
                    File.WriteAllBytes(temporary, File.ReadAllBytes(prefix).Concat(File.ReadAllBytes(temporary)).ToArray());
                File.Move(temporary, target, true);
                return xcdError.xerSuccess;
            }
            finally
            {
                File.Delete(temporary);
            }
        }

        /// <summary>Opens an archive that exists and that SharpZipLib can read.</summary>
        private static xcdError Open(string path, out ZipFile archive)
        {
            archive = null;
            if (!File.Exists(path))
                return xcdError.xerZipFileNotFound;
            try
            {
                archive = new ZipFile(path);
                return xcdError.xerSuccess;
            }
            catch (ZipException)
            {
                return xcdError.xerNotAZipFile;
            }
        }

        /// <summary>Runs work on ZipFilename once it is open, or gives the reason it can't be opened.</summary>
        private xcdError WithArchive(Func<ZipFile, xcdError> work)
        {
            xcdError opened = Open(ZipFilename, out ZipFile archive);
            if (opened != xcdError.xerSuccess)
                return opened;
            using (archive)
                return work(archive);
        }

        /// <summary>Counts a file in the totals, as processed or as skipped.</summary>
        private static void Count(Totals totals, XceedZipItem item, bool processed)
        {
            totals.FilesTotal++;
            totals.BytesTotal += item.Size;
            if (processed)
            {
                totals.FilesProcessed++;
                totals.BytesProcessed += item.Size;
                totals.BytesOutput += item.CompressedSize;
            }
            else
            {
                totals.FilesSkipped++;
                totals.BytesSkipped += item.Size;
            }
        }

        private xcdError Zip(Totals totals)
        {
            List<(string Path, XceedZipItem Item)> files = SelectFiles();
            totals.FilesTotal = files.Count;
            totals.BytesTotal = files.Sum(file => file.Item.Size);
            ZipFile existing = null;
            if (File.Exists(ZipFilename) && Open(ZipFilename, out existing) != xcdError.xerSuccess)
                return xcdError.xerNotAZipFile;
            var zipped = new List<(string Path, XceedZipItem Item)>();
            var written = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            try
            {
                xcdError result = WriteArchive(ZipFilename, null, output =>
                {
                    foreach ((string path, XceedZipItem item) in files)
                    {
                        if (Abort)
                            return xcdError.xerAborted;
                        string password = EncryptionPassword;
                        xcdSkippingReason reason = item.Reason;
                        bool existingEntry = existing?.GetEntry(item.Filename) != null;
                        Raise(s => s.ZipPreprocessingFile(ref item.Filename, ref item.Comment, path, item.Size, ref item.Attributes, ref item.LastModified,
                            ref item.LastAccessed, ref item.Created, ref item.Method, ref item.Encrypted, ref password, ref item.Excluded, reason, existingEntry));
                        if (item.Excluded)
                        {
                            Skipped(totals, item, path, reason == xcdSkippingReason.xsrNone ? xcdSkippingReason.xsrExcludedByHandler : reason);
                            continue;
                        }
                        Processed(totals, item.Filename, item.Size, WriteEntry(output, item, File.ReadAllBytes(path), password));
                        written.Add(item.Filename);
                        zipped.Add((path, item));
                    }
                    for (int tag = 0; ; tag++)
                    {
                        if (Abort)
                            return xcdError.xerAborted;
                        DateTime now = DateTime.Now;
                        var item = new XceedZipItem
                        {
                            Filename = "", Comment = "", Attributes = xcdFileAttributes.xfaArchive, LastModified = now, LastAccessed = now, Created = now,
                            Method = CompressionMethod, Encrypted = !string.IsNullOrEmpty(EncryptionPassword)
                        };
                        string password = EncryptionPassword;
                        int userTag = tag;
                        bool provided = false;
                        Raise(s => s.QueryMemoryFile(ref userTag, ref item.Filename, ref item.Comment, ref item.Attributes, ref item.LastModified,
                            ref item.LastAccessed, ref item.Created, ref item.Encrypted, ref password, ref provided));
                        if (!provided)
                            break;
                        var data = new MemoryStream();
                        for (bool endOfData = false; !endOfData;)
                        {
                            byte[] chunk = null;
                            foreach (_IXceedZipEvents sink in connectionPoint.Sinks)
                            {
                                sink.ZippingMemoryFile(userTag, item.Filename, out object answer, ref endOfData);
                                chunk = answer as byte[] ?? chunk;
                            }
                            if (chunk == null)
                                break;
                            data.Write(chunk, 0, chunk.Length);
                        }
                        totals.FilesTotal++;
                        totals.BytesTotal += data.Length;
                        Processed(totals, item.Filename, data.Length, WriteEntry(output, item, data.ToArray(), password));
                        written.Add(item.Filename);
                    }
                    if (written.Count == 0)
                        return xcdError.xerNothingToDo;
                    foreach (ZipEntry entry in existing?.Cast<ZipEntry>().Where(entry => !written.Contains(entry.Name)) ?? new ZipEntry[0])
                    {
                        byte[] data = ReadEntry(existing, entry, EncryptionPassword);
                        if (data == null)
                            return xcdError.xerInvalidPassword;
                        WriteEntry(output, Describe(entry), data, EncryptionPassword);
                    }
                    string comment = existing?.ZipFileComment ?? "";
                    Raise(s => s.ZipComment(ref comment));
                    output.SetComment(comment);
                    existing?.Close();
                    return xcdError.xerSuccess;
                });
                if (result == xcdError.xerSuccess && DeleteZippedFiles)
                {
                    foreach ((string path, XceedZipItem item) in zipped)
                    {
                        bool doNotDelete = false;
                        Raise(s => s.DeletingFile(path, item.Size, item.Attributes, item.LastModified, item.LastAccessed, item.Created, ref doNotDelete));
                        if (!doNotDelete)
                            File.Delete(path);
                    }
                }
                return result;
            }
            finally
            {
                existing?.Close();
            }
        }

        /// <summary>The entries (not folders) that a mask of FilesToProcess names, or all when it is empty.</summary>
        private List<ZipEntry> SelectEntries(ZipFile archive, Totals totals)
        {
            List<ZipEntry> entries = archive.Cast<ZipEntry>()
                .Where(entry => entry.IsFile && EntryReason(entry.Name) != xcdSkippingReason.xsrNotInFilesToProcess).ToList();
            totals.FilesTotal = entries.Count;
            totals.BytesTotal = entries.Sum(entry => entry.Size);
            return entries;
        }

        private xcdError Unzip(Totals totals)
        {
            return WithArchive(archive =>
            {
                foreach (ZipEntry entry in SelectEntries(archive, totals))
                {
                    if (Abort)
                        return xcdError.xerAborted;
                    XceedZipItem item = Describe(entry);
                    string destination = Path.Combine(UnzipToFolder ?? "", PreservePaths ? entry.Name : Path.GetFileName(entry.Name));
                    string password = EncryptionPassword;
                    xcdSkippingReason reason = item.Reason;
                    xcdUnzipDestination where = xcdUnzipDestination.xudDisk;
                    bool existing = File.Exists(destination);
                    Raise(s => s.UnzipPreprocessingFile(item.Filename, item.Comment, ref destination, item.Size, item.CompressedSize, ref item.Attributes, item.Crc,
                        ref item.LastModified, ref item.LastAccessed, ref item.Created, item.Method, item.Encrypted, ref password, item.DiskNumber, ref item.Excluded,
                        item.Reason, existing, ref where));
                    reason = item.Excluded ? (reason == xcdSkippingReason.xsrNone ? xcdSkippingReason.xsrExcludedByHandler : reason)
                        : where == xcdUnzipDestination.xudDisk ? DiskReason(item, destination) : xcdSkippingReason.xsrNone;
                    byte[] data = null;
                    while (reason == xcdSkippingReason.xsrNone && (data = ReadEntry(archive, entry, password)) == null)
                    {
                        string newPassword = password;
                        bool retry = false;
                        Raise(s => s.InvalidPassword(item.Filename, ref newPassword, ref retry));
                        password = newPassword;
                        if (!retry)
                            reason = xcdSkippingReason.xsrInvalidPassword;
                    }
                    if (reason != xcdSkippingReason.xsrNone)
                    {
                        Skipped(totals, item, destination, reason);
                        continue;
                    }
                    if (where == xcdUnzipDestination.xudMemory)
                    {
                        object uncompressed = data;
                        Raise(s => s.UnzippingMemoryFile(item.Filename, ref uncompressed, true));
                    }
                    else
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(destination)));
                        File.WriteAllBytes(destination, data);
                        File.SetCreationTime(destination, item.Created);
                        File.SetLastAccessTime(destination, item.LastAccessed);
                        File.SetLastWriteTime(destination, item.LastModified);
                        const xcdFileAttributes kept = xcdFileAttributes.xfaReadOnly | xcdFileAttributes.xfaHidden | xcdFileAttributes.xfaSystem | xcdFileAttributes.xfaArchive;
                        File.SetAttributes(destination, (item.Attributes & kept) == 0 ? FileAttributes.Normal : (FileAttributes)(item.Attributes & kept));
                    }
                    Processed(totals, item.Filename, item.Size, item.CompressedSize);
                }
                return totals.FilesProcessed == 0 ? xcdError.xerNothingToDo : xcdError.xerSuccess;
            });
        }

        /// <summary>Why an entry bound for the disk is skipped: SkipIf* settings, or ReplacingFile declining to replace a file.</summary>
        private xcdSkippingReason DiskReason(XceedZipItem item, string destination)
        {
            if (!File.Exists(destination))
                return SkipIfNotExisting ? xcdSkippingReason.xsrNotExisting : xcdSkippingReason.xsrNone;
            var original = new FileInfo(destination);
            if (SkipIfExisting)
                return xcdSkippingReason.xsrExisting;
            if (SkipIfOlderDate && item.LastModified < original.LastWriteTime)
                return xcdSkippingReason.xsrOlderDate;
            bool replace = true;
            Raise(s => s.ReplacingFile(item.Filename, item.Comment, item.Size, item.Attributes, item.LastModified, item.LastAccessed, item.Created, destination,
                (int)original.Length, (xcdFileAttributes)original.Attributes, original.LastWriteTime, original.LastAccessTime, original.CreationTime, ref replace));
            return replace ? xcdSkippingReason.xsrNone : xcdSkippingReason.xsrExisting;
        }

        private xcdError List(Totals totals)
        {
            return WithArchive(archive =>
            {
                foreach (ZipEntry entry in archive)
                {
                    if (Abort)
                        return xcdError.xerAborted;
                    XceedZipItem i = Describe(entry);
                    Count(totals, i, !i.Excluded);
                    Raise(s => s.ListingFile(i.Filename, i.Comment, i.Size, i.CompressedSize, i.CompressionRatio, i.Attributes, i.Crc, i.LastModified,
                        i.LastAccessed, i.Created, i.Method, i.Encrypted, i.DiskNumber, i.Excluded, i.Reason));
                }
                return xcdError.xerSuccess;
            });
        }
    }
}
