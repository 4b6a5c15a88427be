/*
 * Progress callback with files read, files total and a percent as a short.
 */
namespace LanriNix
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IXceedZipEvents_ZipContentsStatusEventHandler([In] int lFilesRead, [In] int lFilesTotal, [In] short nFilesPercent);
}
