/*
 * Delegate hidden from COM matching InvalidPassword, where sNewPassword and bRetry are the ref
 * parameters a handler sets.
 */
namespace LanriNix
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IXceedZipEvents_InvalidPasswordEventHandler([In, MarshalAs(UnmanagedType.BStr)] string sFilename, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sNewPassword, [In, Out] ref bool bRetry);
}
