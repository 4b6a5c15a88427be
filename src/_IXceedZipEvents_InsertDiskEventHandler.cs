/*
 * Delegate matching InsertDisk, where the handler reports back only through ref bDiskInserted.
 */
namespace LanriNix
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IXceedZipEvents_InsertDiskEventHandler([In] int lDiskNumber, [In, Out] ref bool bDiskInserted);
}
