/*
 * Callback with a single ref string that the handler may rewrite.
 */
namespace LanriNix
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IXceedZipEvents_ZipCommentEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sComment);
}
