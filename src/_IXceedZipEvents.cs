/*
 * Declares an IDispatch-only COM event interface whose members a COM source calls back by DispId,
 * covering listing, previewing, zipping, unzipping, testing, deleting, converting, progress, disk
 * prompts, passwords and in-memory data. Strings cross as BSTRs and DateTime values as OLE
 * Automation dates. Parameters declared [In, Out] ref are returned to the caller when the sink
 * method returns, so a sink can change names, attributes, dates, passwords or flags. Parameters
 * that are only [In] are read-only for the sink.
 */
namespace LanriNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with InterfaceIsIDispatch means calls arrive through Invoke rather than a vtable,
    /// so member order does not matter. Each DispId and parameter list must still match the
    /// source's type library, or the call is not routed to the right member or its arguments do not
    /// convert.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("DB797691-40E0-11D2-9BD5-0060082AE372"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface _IXceedZipEvents
    {
        /// <summary>
        /// All fifteen parameters are in-only, so a sink can observe a listed entry's name, sizes,
        /// ratio, CRC, dates, method, encryption, disk and exclusion state, but cannot change
        /// anything.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1771)]
        void ListingFile([In, MarshalAs(UnmanagedType.BStr)] string sFilename, [In, MarshalAs(UnmanagedType.BStr)] string sComment, [In] int lSize, [In] int lCompressedSize, [In] short nCompressionRatio, [In] xcdFileAttributes xAttributes, [In] int lCRC, [In] DateTime dtLastModified, [In] DateTime dtLastAccessed, [In] DateTime dtCreated, [In] xcdCompressionMethod xMethod, [In] bool bEncrypted, [In] int lDiskNumber, [In] bool bExcluded, [In] xcdSkippingReason xReason);
        /// <summary>
        /// In-only report pairing a name with its source file name. Here bExcluded and xReason are
        /// read-only, unlike the ref bExcluded in ZipPreprocessingFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1770)]
        void PreviewingFile([In, MarshalAs(UnmanagedType.BStr)] string sFilename, [In, MarshalAs(UnmanagedType.BStr)] string sSourceFilename, [In] int lSize, [In] xcdFileAttributes xAttributes, [In] DateTime dtLastModified, [In] DateTime dtLastAccessed, [In] DateTime dtCreated, [In] bool bExcluded, [In] xcdSkippingReason xReason);
        /// <summary>
        /// bDiskInserted is in/out: whatever value the handler leaves in it is what the caller sees
        /// after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1838)]
        void InsertDisk([In] int lDiskNumber, [In, Out] ref bool bDiskInserted);
        /// <summary>
        /// Most entry properties are in/out, so a handler can change the name, comment, attributes,
        /// dates, method, encryption, password or exclusion and return them to the caller.
        /// sSourceFilename, lSize, xReason and bExisting stay in-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1774)]
        void ZipPreprocessingFile([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sFilename, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sComment, [In, MarshalAs(UnmanagedType.BStr)] string sSourceFilename, [In] int lSize, [In, Out] ref xcdFileAttributes xAttributes, [In, Out] ref DateTime dtLastModified, [In, Out] ref DateTime dtLastAccessed, [In, Out] ref DateTime dtCreated, [In, Out] ref xcdCompressionMethod xMethod, [In, Out] ref bool bEncrypted, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPassword, [In, Out] ref bool bExcluded, [In] xcdSkippingReason xReason, [In] bool bExisting);
        /// <summary>
        /// Unlike the zip side, the archive name, comment, sizes, CRC, method and encryption flag
        /// are in-only here. The destination name, attributes, dates, password, exclusion and
        /// xDestination are in/out.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1775)]
        void UnzipPreprocessingFile([In, MarshalAs(UnmanagedType.BStr)] string sFilename, [In, MarshalAs(UnmanagedType.BStr)] string sComment, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sDestFilename, [In] int lSize, [In] int lCompressedSize, [In, Out] ref xcdFileAttributes xAttributes, [In] int lCRC, [In, Out] ref DateTime dtLastModified, [In, Out] ref DateTime dtLastAccessed, [In, Out] ref DateTime dtCreated, [In] xcdCompressionMethod xMethod, [In] bool bEncrypted, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPassword, [In] int lDiskNumber, [In, Out] ref bool bExcluded, [In] xcdSkippingReason xReason, [In] bool bExisting, [In, Out] ref xcdUnzipDestination xDestination);
        /// <summary>
        /// In-only: carries both the stored name and sFilenameOnDisk plus xReason, with no
        /// parameter the handler can set.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17d6)]
        void SkippingFile([In, MarshalAs(UnmanagedType.BStr)] string sFilename, [In, MarshalAs(UnmanagedType.BStr)] string sComment, [In, MarshalAs(UnmanagedType.BStr)] string sFilenameOnDisk, [In] int lSize, [In] int lCompressedSize, [In] xcdFileAttributes xAttributes, [In] int lCRC, [In] DateTime dtLastModified, [In] DateTime dtLastAccessed, [In] DateTime dtCreated, [In] xcdCompressionMethod xMethod, [In] bool bEncrypted, [In] xcdSkippingReason xReason);
        /// <summary>
        /// Eleven in-only parameters, with no compression ratio or disk number, and no ref flag
        /// such as DeletingFile's bDoNotDelete.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1777)]
        void RemovingFile([In, MarshalAs(UnmanagedType.BStr)] string sFilename, [In, MarshalAs(UnmanagedType.BStr)] string sComment, [In] int lSize, [In] int lCompressedSize, [In] xcdFileAttributes xAttributes, [In] int lCRC, [In] DateTime dtLastModified, [In] DateTime dtLastAccessed, [In] DateTime dtCreated, [In] xcdCompressionMethod xMethod, [In] bool bEncrypted);
        /// <summary>
        /// Same in-only fields in the same order as ListingFile up to lDiskNumber, without
        /// bExcluded and xReason.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1778)]
        void TestingFile([In, MarshalAs(UnmanagedType.BStr)] string sFilename, [In, MarshalAs(UnmanagedType.BStr)] string sComment, [In] int lSize, [In] int lCompressedSize, [In] short nCompressionRatio, [In] xcdFileAttributes xAttributes, [In] int lCRC, [In] DateTime dtLastModified, [In] DateTime dtLastAccessed, [In] DateTime dtCreated, [In] xcdCompressionMethod xMethod, [In] bool bEncrypted, [In] int lDiskNumber);
        /// <summary>
        /// Per-entry progress, with sizes and byte counts as int and nBytesPercent and
        /// nCompressionRatio as short. Every parameter is in-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17d4)]
        void FileStatus([In, MarshalAs(UnmanagedType.BStr)] string sFilename, [In] int lSize, [In] int lCompressedSize, [In] int lBytesProcessed, [In] short nBytesPercent, [In] short nCompressionRatio, [In] bool bFileCompleted);
        /// <summary>
        /// Whole-operation counterpart of FileStatus with file and byte totals, processed and
        /// skipped counts, and lBytesOutput. All ten parameters are in-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17d5)]
        void GlobalStatus([In] int lFilesTotal, [In] int lFilesProcessed, [In] int lFilesSkipped, [In] short nFilesPercent, [In] int lBytesTotal, [In] int lBytesProcessed, [In] int lBytesSkipped, [In] short nBytesPercent, [In] int lBytesOutput, [In] short nCompressionRatio);
        /// <summary>
        /// The only parameter is the in/out xAction, so the handler's choice is returned through
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1839)]
        void DiskNotEmpty([In, Out] ref xcdNotEmptyAction xAction);
        /// <summary>
        /// Same totals as GlobalStatus without the two percentages, plus xResult. DispId 0x22C4
        /// (8900) and ZipComment's 0x22C5 (8901) lie outside the 6000 to 6203 range used by the
        /// other members.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x22c4)]
        void ProcessCompleted([In] int lFilesTotal, [In] int lFilesProcessed, [In] int lFilesSkipped, [In] int lBytesTotal, [In] int lBytesProcessed, [In] int lBytesSkipped, [In] int lBytesOutput, [In] short nCompressionRatio, [In] xcdError xResult);
        /// <summary>
        /// Single in/out BSTR: the string the handler leaves in sComment is returned to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x22c5)]
        void ZipComment([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sComment);
        /// <summary>
        /// All ten parameters are in/out, including lUserTag and bFileProvided. lUserTag is
        /// writable here but in-only in ZippingMemoryFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1772)]
        void QueryMemoryFile([In, Out] ref int lUserTag, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sFilename, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sComment, [In, Out] ref xcdFileAttributes xAttributes, [In, Out] ref DateTime dtLastModified, [In, Out] ref DateTime dtLastAccessed, [In, Out] ref DateTime dtCreated, [In, Out] ref bool bEncrypted, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPassword, [In, Out] ref bool bFileProvided);
        /// <summary>
        /// vaDataToCompress is an out VARIANT (UnmanagedType.Struct), so a C# implementation must
        /// assign it on every call. bEndOfData is in/out.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1773)]
        void ZippingMemoryFile([In] int lUserTag, [In, MarshalAs(UnmanagedType.BStr)] string sFilename, [Out, MarshalAs(UnmanagedType.Struct)] out object vaDataToCompress, [In, Out] ref bool bEndOfData);
        /// <summary>
        /// Receives data as a VARIANT in vaUncompressedData, together with an in-only bEndOfData
        /// flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1776)]
        void UnzippingMemoryFile([In, MarshalAs(UnmanagedType.BStr)] string sFilename, [In, MarshalAs(UnmanagedType.Struct)] ref object vaUncompressedData, [In] bool bEndOfData);
        /// <summary>
        /// Reports a file name and an xcdWarning value, and nothing flows back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17d7)]
        void Warning([In, MarshalAs(UnmanagedType.BStr)] string sFilename, [In] xcdWarning xWarning);
        /// <summary>
        /// sNewPassword and bRetry are both in/out, so a handler returns a replacement password and
        /// a retry flag in the same call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x183a)]
        void InvalidPassword([In, MarshalAs(UnmanagedType.BStr)] string sFilename, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sNewPassword, [In, Out] ref bool bRetry);
        /// <summary>
        /// Carries two parallel sets of name, size, attributes and three dates, the second prefixed
        /// Orig. Only bReplaceFile is in/out.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x183b)]
        void ReplacingFile([In, MarshalAs(UnmanagedType.BStr)] string sFilename, [In, MarshalAs(UnmanagedType.BStr)] string sComment, [In] int lSize, [In] xcdFileAttributes xAttributes, [In] DateTime dtLastModified, [In] DateTime dtLastAccessed, [In] DateTime dtCreated, [In, MarshalAs(UnmanagedType.BStr)] string sOrigFilename, [In] int lOrigSize, [In] xcdFileAttributes xOrigAttributes, [In] DateTime dtOrigLastModified, [In] DateTime dtOrigLastAccessed, [In] DateTime dtOrigCreated, [In, Out] ref bool bReplaceFile);
        /// <summary>
        /// Progress as lFilesRead of lFilesTotal with a short percentage, all in-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17d8)]
        void ZipContentsStatus([In] int lFilesRead, [In] int lFilesTotal, [In] short nFilesPercent);
        /// <summary>
        /// bDoNotDelete is the only in/out parameter; the other six are in-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1779)]
        void DeletingFile([In, MarshalAs(UnmanagedType.BStr)] string sFilename, [In] int lSize, [In] xcdFileAttributes xAttributes, [In] DateTime dtLastModified, [In] DateTime dtLastAccessed, [In] DateTime dtCreated, [In, Out] ref bool bDoNotDelete);
        /// <summary>
        /// Same shape as UnzipPreprocessingFile without sPassword and xDestination, except that
        /// sComment is in/out here, which leaves sFilename as the only in-only string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x177a)]
        void ConvertPreprocessingFile([In, MarshalAs(UnmanagedType.BStr)] string sFilename, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sComment, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sDestFilename, [In] int lSize, [In] int lCompressedSize, [In, Out] ref xcdFileAttributes xAttributes, [In] int lCRC, [In, Out] ref DateTime dtLastModified, [In, Out] ref DateTime dtLastAccessed, [In, Out] ref DateTime dtCreated, [In] xcdCompressionMethod xMethod, [In] bool bEncrypted, [In] int lDiskNumber, [In, Out] ref bool bExcluded, [In] xcdSkippingReason xReason, [In] bool bExisting);
    }
}
