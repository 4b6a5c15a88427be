/*
 * Delegate hidden from COM carrying GlobalStatus's ten in-only totals, counts and percentages in
 * the same order, so nothing flows back.
 */
namespace LanriNix
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IXceedZipEvents_GlobalStatusEventHandler([In] int lFilesTotal, [In] int lFilesProcessed, [In] int lFilesSkipped, [In] short nFilesPercent, [In] int lBytesTotal, [In] int lBytesProcessed, [In] int lBytesSkipped, [In] short nBytesPercent, [In] int lBytesOutput, [In] short nCompressionRatio);
}
