/*
 * Interfaces that tie each imported interface to its COM class through CoClass, so C# code can
 * write new XceedZip() and get an XceedZipClass object.
 */
namespace LanriNix
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("07189400-00F2-11D5-802D-0060082AE372")]
    [CoClass(typeof(XceedZipClass))]
    public interface XceedZip : IXceedZip, _IXceedZipEvents_Event
    {
    }

    [ComImport, Guid("77243A10-00F3-11D5-802D-0060082AE372")]
    [CoClass(typeof(XceedCompressionClass))]
    public interface XceedCompression : IXceedCompression
    {
    }

    [ComImport, Guid("31C2DDD2-B692-11D4-BFE3-0060082AE372")]
    [CoClass(typeof(XceedZipItemsClass))]
    public interface XceedZipItems : IXceedZipItems
    {
    }
}
