/*
 * Callback carrying a filename and an xcdWarning, both inputs only.
 */
namespace LanriNix
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IXceedZipEvents_WarningEventHandler([In, MarshalAs(UnmanagedType.BStr)] string sFilename, [In] xcdWarning xWarning);
}
