/*
 * Delegate matching DiskNotEmpty, with the single ref parameter xAction.
 */
namespace LanriNix
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IXceedZipEvents_DiskNotEmptyEventHandler([In, Out] ref xcdNotEmptyAction xAction);
}
