/*
 * Lists the callbacks of the _IXceedZipEvents source interface as 22 .NET events.
 * ComEventInterface names that interface and _IXceedZipEvents_EventProvider. As a result,
 * subscribing to an event on an XceedZip object goes through the provider's add_ and remove_
 * methods, not through a managed delegate field.
 */
namespace LanriNix
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps this interface out of what COM sees, since only managed subscribers
    /// use it. The provider implements every event explicitly and XceedZipClass declares each one
    /// as extern, so adding, removing or renaming an event here means changing both to match or the
    /// code stops compiling.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(_IXceedZipEvents), typeof(_IXceedZipEvents_EventProvider))]
    public interface _IXceedZipEvents_Event
    {
        /// <summary>
        /// Each event has its own delegate type, and these signatures define what a handler can
        /// read and, through ref parameters, hand back.
        /// </summary>
        event _IXceedZipEvents_ListingFileEventHandler ListingFile;
        event _IXceedZipEvents_PreviewingFileEventHandler PreviewingFile;
        event _IXceedZipEvents_InsertDiskEventHandler InsertDisk;
        event _IXceedZipEvents_ZipPreprocessingFileEventHandler ZipPreprocessingFile;
        event _IXceedZipEvents_UnzipPreprocessingFileEventHandler UnzipPreprocessingFile;
        event _IXceedZipEvents_SkippingFileEventHandler SkippingFile;
        event _IXceedZipEvents_RemovingFileEventHandler RemovingFile;
        event _IXceedZipEvents_TestingFileEventHandler TestingFile;
        event _IXceedZipEvents_FileStatusEventHandler FileStatus;
        event _IXceedZipEvents_GlobalStatusEventHandler GlobalStatus;
        event _IXceedZipEvents_DiskNotEmptyEventHandler DiskNotEmpty;
        event _IXceedZipEvents_ProcessCompletedEventHandler ProcessCompleted;
        event _IXceedZipEvents_ZipCommentEventHandler ZipComment;
        event _IXceedZipEvents_QueryMemoryFileEventHandler QueryMemoryFile;
        event _IXceedZipEvents_ZippingMemoryFileEventHandler ZippingMemoryFile;
        event _IXceedZipEvents_UnzippingMemoryFileEventHandler UnzippingMemoryFile;
        event _IXceedZipEvents_WarningEventHandler Warning;
        event _IXceedZipEvents_InvalidPasswordEventHandler InvalidPassword;
        event _IXceedZipEvents_ReplacingFileEventHandler ReplacingFile;
        event _IXceedZipEvents_ZipContentsStatusEventHandler ZipContentsStatus;
        event _IXceedZipEvents_DeletingFileEventHandler DeletingFile;
        event _IXceedZipEvents_ConvertPreprocessingFileEventHandler ConvertPreprocessingFile;
    }
}
