/*
 * Callback with a name, a data VARIANT passed by ref but marked In only, and the end flag.
 */
namespace LanriNix
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IXceedZipEvents_UnzippingMemoryFileEventHandler([In, MarshalAs(UnmanagedType.BStr)] string sFilename, [In, MarshalAs(UnmanagedType.Struct)] ref object vaUncompressedData, [In] bool bEndOfData);
}
