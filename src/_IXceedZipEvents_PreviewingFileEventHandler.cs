/*
 * Delegate hidden from COM mirroring PreviewingFile's nine in-only parameters. bExcluded and
 * xReason arrive read-only, unlike the ref bExcluded of ZipPreprocessingFile.
 */
namespace LanriNix
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IXceedZipEvents_PreviewingFileEventHandler([In, MarshalAs(UnmanagedType.BStr)] string sFilename, [In, MarshalAs(UnmanagedType.BStr)] string sSourceFilename, [In] int lSize, [In] xcdFileAttributes xAttributes, [In] DateTime dtLastModified, [In] DateTime dtLastAccessed, [In] DateTime dtCreated, [In] bool bExcluded, [In] xcdSkippingReason xReason);
}
