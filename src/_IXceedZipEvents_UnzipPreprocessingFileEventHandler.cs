/*
 * Callback where the destination name, attributes, three dates, password, bExcluded and
 * xDestination are ref, so the handler can change them. Name, comment, sizes, CRC, method,
 * encryption, disk number, reason and bExisting are read-only inputs.
 */
namespace LanriNix
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IXceedZipEvents_UnzipPreprocessingFileEventHandler([In, MarshalAs(UnmanagedType.BStr)] string sFilename, [In, MarshalAs(UnmanagedType.BStr)] string sComment, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sDestFilename, [In] int lSize, [In] int lCompressedSize, [In, Out] ref xcdFileAttributes xAttributes, [In] int lCRC, [In, Out] ref DateTime dtLastModified, [In, Out] ref DateTime dtLastAccessed, [In, Out] ref DateTime dtCreated, [In] xcdCompressionMethod xMethod, [In] bool bEncrypted, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPassword, [In] int lDiskNumber, [In, Out] ref bool bExcluded, [In] xcdSkippingReason xReason, [In] bool bExisting, [In, Out] ref xcdUnzipDestination xDestination);
}
