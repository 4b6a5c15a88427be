/*
 * The handler must assign vaDataToCompress, an out VARIANT, and may change bEndOfData. lUserTag
 * and sFilename are inputs.
 */
namespace LanriNix
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IXceedZipEvents_ZippingMemoryFileEventHandler([In] int lUserTag, [In, MarshalAs(UnmanagedType.BStr)] string sFilename, [Out, MarshalAs(UnmanagedType.Struct)] out object vaDataToCompress, [In, Out] ref bool bEndOfData);
}
