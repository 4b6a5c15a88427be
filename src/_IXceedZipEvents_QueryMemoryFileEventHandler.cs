/*
 * Callback whose parameters are all ref. Whatever the handler writes to tag, name, comment,
 * attributes, three dates, encryption flag, password or bFileProvided is copied back to the
 * component.
 */
namespace LanriNix
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IXceedZipEvents_QueryMemoryFileEventHandler([In, Out] ref int lUserTag, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sFilename, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sComment, [In, Out] ref xcdFileAttributes xAttributes, [In, Out] ref DateTime dtLastModified, [In, Out] ref DateTime dtLastAccessed, [In, Out] ref DateTime dtCreated, [In, Out] ref bool bEncrypted, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPassword, [In, Out] ref bool bFileProvided);
}
