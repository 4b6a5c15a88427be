/*
 * Callback where name, comment, attributes, three dates, method, encryption flag, password and
 * bExcluded are ref and can be changed by the handler. The source filename, size, reason and
 * bExisting are inputs only.
 */
namespace LanriNix
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IXceedZipEvents_ZipPreprocessingFileEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sFilename, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sComment, [In, MarshalAs(UnmanagedType.BStr)] string sSourceFilename, [In] int lSize, [In, Out] ref xcdFileAttributes xAttributes, [In, Out] ref DateTime dtLastModified, [In, Out] ref DateTime dtLastAccessed, [In, Out] ref DateTime dtCreated, [In, Out] ref xcdCompressionMethod xMethod, [In, Out] ref bool bEncrypted, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPassword, [In, Out] ref bool bExcluded, [In] xcdSkippingReason xReason, [In] bool bExisting);
}
