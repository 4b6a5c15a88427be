/*
 * Completion callback carrying file and byte totals, processed and skipped counts, the ratio and
 * the final xcdError, all inputs only.
 */
namespace LanriNix
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IXceedZipEvents_ProcessCompletedEventHandler([In] int lFilesTotal, [In] int lFilesProcessed, [In] int lFilesSkipped, [In] int lBytesTotal, [In] int lBytesProcessed, [In] int lBytesSkipped, [In] int lBytesOutput, [In] short nCompressionRatio, [In] xcdError xResult);
}
