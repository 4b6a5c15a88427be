/*
 * Callback carrying both the incoming file's details and the original file's details. Only
 * bReplaceFile is ref, so it is the one value the handler can hand back.
 */
namespace LanriNix
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IXceedZipEvents_ReplacingFileEventHandler([In, MarshalAs(UnmanagedType.BStr)] string sFilename, [In, MarshalAs(UnmanagedType.BStr)] string sComment, [In] int lSize, [In] xcdFileAttributes xAttributes, [In] DateTime dtLastModified, [In] DateTime dtLastAccessed, [In] DateTime dtCreated, [In, MarshalAs(UnmanagedType.BStr)] string sOrigFilename, [In] int lOrigSize, [In] xcdFileAttributes xOrigAttributes, [In] DateTime dtOrigLastModified, [In] DateTime dtOrigLastAccessed, [In] DateTime dtOrigCreated, [In, Out] ref bool bReplaceFile);
}
