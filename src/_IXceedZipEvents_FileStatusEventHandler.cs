/*
 * Delegate hidden from COM whose seven in-only parameters match FileStatus, so handlers return
 * nothing through arguments.
 */
namespace LanriNix
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IXceedZipEvents_FileStatusEventHandler([In, MarshalAs(UnmanagedType.BStr)] string sFilename, [In] int lSize, [In] int lCompressedSize, [In] int lBytesProcessed, [In] short nBytesPercent, [In] short nCompressionRatio, [In] bool bFileCompleted);
}
