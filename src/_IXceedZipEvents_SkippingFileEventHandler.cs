/*
 * Callback with an entry's details, its name on disk and an xcdSkippingReason. Every parameter is
 * an input, so a handler can only observe.
 */
namespace LanriNix
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IXceedZipEvents_SkippingFileEventHandler([In, MarshalAs(UnmanagedType.BStr)] string sFilename, [In, MarshalAs(UnmanagedType.BStr)] string sComment, [In, MarshalAs(UnmanagedType.BStr)] string sFilenameOnDisk, [In] int lSize, [In] int lCompressedSize, [In] xcdFileAttributes xAttributes, [In] int lCRC, [In] DateTime dtLastModified, [In] DateTime dtLastAccessed, [In] DateTime dtCreated, [In] xcdCompressionMethod xMethod, [In] bool bEncrypted, [In] xcdSkippingReason xReason);
}
