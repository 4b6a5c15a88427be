/*
 * A managed stand-in for the in-process zip COM component that LanriNix describes. That component
 * can't be had, and this machine has no COM, so `new XceedZip()` can't create it here: this class
 * takes its place. It does the real archive work through SharpZipLib and raises its events the way
 * the runtime does for a COM object: each add and remove of an event goes to the project's own
 * _IXceedZipEvents_EventProvider, found through the [ComEventInterface] attribute and given this
 * component as its IConnectionPointContainer; the provider advises one _IXceedZipEvents_SinkHelper
 * per handler on this component's connection point, and an event is raised by calling every sink.
 * Settings it doesn't act on are kept and returned. Disk spanning on removable disks is a device
 * and isn't rebuilt: SpanMultipleDisks, SplitSize, FirstDiskFreeSpace and MinDiskFreeSpace are
 * kept and returned, and InsertDisk and DiskNotEmpty are never raised.
 */
namespace LanriNix.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed partial class XceedZipStandIn : XceedZip, IXceedZip__0400, IXceedZip__0401, IXceedZip__0402, IXceedZip__0403, IConnectionPointContainer, IDisposable
    {
        private readonly ConnectionPoint connectionPoint = new ConnectionPoint();
        private _IXceedZipEvents_Event provider;

        public bool Abort { get; set; }
        public string BasePath { get; set; } = "";
        public xcdCompressionLevel CompressionLevel { get; set; } = xcdCompressionLevel.xclMedium;
        public xcdCompressionMethod CompressionMethod { get; set; } = xcdCompressionMethod.xcmDeflated;
        public string EncryptionPassword { get; set; } = "";
        public xcdFileAttributes RequiredFileAttributes { get; set; }
        public xcdFileAttributes ExcludedFileAttributes { get; set; }
        public string FilesToProcess { get; set; } = "";
        public string FilesToExclude { get; set; } = "";
        public DateTime MinDateToProcess { get; set; }
        public DateTime MaxDateToProcess { get; set; }
        public int MinSizeToProcess { get; set; }
        public int MaxSizeToProcess { get; set; }
        public bool PreservePaths { get; set; } = true;
        public bool ProcessSubfolders { get; set; }
        public bool SkipIfExisting { get; set; }
        public bool SkipIfNotExisting { get; set; }
        public bool SkipIfOlderDate { get; set; }
        public bool SkipIfOlderVersion { get; set; }
        public string TempFolder { get; set; } = "";
        public bool UseTempFile { get; set; } = true;
        public string UnzipToFolder { get; set; } = "";
        public string ZipFilename { get; set; } = "";
        public xcdCurrentOperation CurrentOperation { get; private set; }
        public xcdDiskSpanning SpanMultipleDisks { get; set; }
        public int SplitSize { get; set; }
        public int FirstDiskFreeSpace { get; set; }
        public int MinDiskFreeSpace { get; set; }
        public xcdExtraHeader ExtraHeaders { get; set; }
        public bool ZipOpenedFiles { get; set; }
        public bool BackgroundProcessing { get; set; }
        public bool DeleteZippedFiles { get; set; }
        public xcdEvents EventsToTrigger { get; set; }

        public void AddFilesToProcess(string sFileMask) { FilesToProcess = AddLine(FilesToProcess, sFileMask); }
        public void AddFilesToExclude(string sFileMask) { FilesToExclude = AddLine(FilesToExclude, sFileMask); }

        private static string AddLine(string list, string line) { return string.IsNullOrEmpty(list) ? line : list + "\r\n" + line; }

        private static string[] Lines(string list)
        {
            return (list ?? "").Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        }

        public event _IXceedZipEvents_ListingFileEventHandler ListingFile { add { Events.ListingFile += value; } remove { Events.ListingFile -= value; } }
        public event _IXceedZipEvents_PreviewingFileEventHandler PreviewingFile { add { Events.PreviewingFile += value; } remove { Events.PreviewingFile -= value; } }
        public event _IXceedZipEvents_InsertDiskEventHandler InsertDisk { add { Events.InsertDisk += value; } remove { Events.InsertDisk -= value; } }
        public event _IXceedZipEvents_ZipPreprocessingFileEventHandler ZipPreprocessingFile { add { Events.ZipPreprocessingFile += value; } remove { Events.ZipPreprocessingFile -= value; } }
        public event _IXceedZipEvents_UnzipPreprocessingFileEventHandler UnzipPreprocessingFile { add { Events.UnzipPreprocessingFile += value; } remove { Events.UnzipPreprocessingFile -= value; } }
        public event _IXceedZipEvents_SkippingFileEventHandler SkippingFile { add { Events.SkippingFile += value; } remove { Events.SkippingFile -= value; } }
        public event _IXceedZipEvents_RemovingFileEventHandler RemovingFile { add { Events.RemovingFile += value; } remove { Events.RemovingFile -= value; } }
        public event _IXceedZipEvents_TestingFileEventHandler TestingFile { add { Events.TestingFile += value; } remove { Events.TestingFile -= value; } }
        public event _IXceedZipEvents_FileStatusEventHandler FileStatus { add { Events.FileStatus += value; } remove { Events.FileStatus -= value; } }
        public event _IXceedZipEvents_GlobalStatusEventHandler GlobalStatus { add { Events.GlobalStatus += value; } remove { Events.GlobalStatus -= value; } }
        public event _IXceedZipEvents_DiskNotEmptyEventHandler DiskNotEmpty { add { Events.DiskNotEmpty += value; } remove { Events.DiskNotEmpty -= value; } }
        public event _IXceedZipEvents_ProcessCompletedEventHandler ProcessCompleted { add { Events.ProcessCompleted += value; } remove { Events.ProcessCompleted -= value; } }
        public event _IXceedZipEvents_ZipCommentEventHandler ZipComment { add { Events.ZipComment += value; } remove { Events.ZipComment -= value; } }
        public event _IXceedZipEvents_QueryMemoryFileEventHandler QueryMemoryFile { add { Events.QueryMemoryFile += value; } remove { Events.QueryMemoryFile -= value; } }
        public event _IXceedZipEvents_ZippingMemoryFileEventHandler ZippingMemoryFile { add { Events.ZippingMemoryFile += value; } remove { Events.ZippingMemoryFile -= value; } }
        public event _IXceedZipEvents_UnzippingMemoryFileEventHandler UnzippingMemoryFile { add { Events.UnzippingMemoryFile += value; } remove { Events.UnzippingMemoryFile -= value; } }
        public event _IXceedZipEvents_WarningEventHandler Warning { add { Events.Warning += value; } remove { Events.Warning -= value; } }
        public event _IXceedZipEvents_InvalidPasswordEventHandler InvalidPassword { add { Events.InvalidPassword += value; } remove { Events.InvalidPassword -= value; } }
        public event _IXceedZipEvents_ReplacingFileEventHandler ReplacingFile { add { Events.ReplacingFile += value; } remove { Events.ReplacingFile -= value; } }
        public event _IXceedZipEvents_ZipContentsStatusEventHandler ZipContentsStatus { add { Events.ZipContentsStatus += value; } remove { Events.ZipContentsStatus -= value; } }
        public event _IXceedZipEvents_DeletingFileEventHandler DeletingFile { add { Events.DeletingFile += value; } remove { Events.DeletingFile -= value; } }
        public event _IXceedZipEvents_ConvertPreprocessingFileEventHandler ConvertPreprocessingFile { add { Events.ConvertPreprocessingFile += value; } remove { Events.ConvertPreprocessingFile -= value; } }

        /// <summary>The provider, created once from the [ComEventInterface] attribute with this component as container.</summary>
        private _IXceedZipEvents_Event Events
        {
            get
            {
                if (provider == null)
                {
                    var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_IXceedZipEvents_Event), typeof(ComEventInterfaceAttribute));
                    provider = (_IXceedZipEvents_Event)Activator.CreateInstance(attribute.EventProvider, this);
                }
                return provider;
            }
        }

        /// <summary>Raises an event by calling every advised sink, in the order they were advised.</summary>
        private void Raise(Action<_IXceedZipEvents> call)
        {
            foreach (_IXceedZipEvents sink in connectionPoint.Sinks)
                call(sink);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_IXceedZipEvents).GUID)
                throw new COMException("No connection point for this interface.", unchecked((int)0x80040200));
            ppCP = connectionPoint;
        }

        /// <summary>
        /// This throws here, unlike the COM IConnectionPointContainer contract, where
        /// EnumConnectionPoints returns an enumerator over the container's connection points. Only
        /// FindConnectionPoint works.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }

        public void Dispose()
        {
            (provider as IDisposable)?.Dispose();
        }

        private sealed class ConnectionPoint : IConnectionPoint
        {
            private readonly SortedDictionary<int, _IXceedZipEvents> sinks = new SortedDictionary<int, _IXceedZipEvents>();
            private int lastCookie;

            public _IXceedZipEvents[] Sinks { get { return sinks.Values.ToArray(); } }

            /// <summary>
            /// A sink that doesn't implement _IXceedZipEvents fails the cast with
            /// InvalidCastException. A COM connection point would instead return
            /// CONNECT_E_CANNOTCONNECT.
            /// </summary>
            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++lastCookie;
                sinks.Add(pdwCookie, (_IXceedZipEvents)pUnkSink);
            }

            /// <summary>
            /// An unknown cookie is ignored here, where a COM connection point returns
            /// CONNECT_E_NOCONNECTION.
            /// </summary>
            public void Unadvise(int dwCookie) { sinks.Remove(dwCookie); }

            /// <summary>
            /// These three throw here. A COM connection point returns its outgoing interface's IID,
            /// its container, and an enumerator of its current connections.
            /// </summary>
            public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
        }
    }
}
