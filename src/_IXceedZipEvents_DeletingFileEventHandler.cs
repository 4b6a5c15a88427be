/*
 * Delegate hidden from COM with DeletingFile's seven parameters in order, where bDoNotDelete is
 * the only ref parameter.
 */
namespace LanriNix
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IXceedZipEvents_DeletingFileEventHandler([In, MarshalAs(UnmanagedType.BStr)] string sFilename, [In] int lSize, [In] xcdFileAttributes xAttributes, [In] DateTime dtLastModified, [In] DateTime dtLastAccessed, [In] DateTime dtCreated, [In, Out] ref bool bDoNotDelete);
}
