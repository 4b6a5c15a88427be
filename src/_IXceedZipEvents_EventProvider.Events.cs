/*
 * The rest of the provider: each event of _IXceedZipEvents_Event is implemented by its add_ and
 * remove_ method, and Finalize tears the whole connection down for Dispose.
 */
namespace LanriNix
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _IXceedZipEvents_EventProvider
    {
        /// <summary>
        /// Each explicit implementation stores nothing itself and only passes the delegate to the
        /// matching add_ or remove_ method. The events can therefore be reached only through an
        /// _IXceedZipEvents_Event reference, and all bookkeeping of handlers lives in those
        /// methods.
        /// </summary>
        event _IXceedZipEvents_ListingFileEventHandler _IXceedZipEvents_Event.ListingFile
        {
            add { add_ListingFile(value); }
            remove { remove_ListingFile(value); }
        }
        event _IXceedZipEvents_PreviewingFileEventHandler _IXceedZipEvents_Event.PreviewingFile
        {
            add { add_PreviewingFile(value); }
            remove { remove_PreviewingFile(value); }
        }
        event _IXceedZipEvents_InsertDiskEventHandler _IXceedZipEvents_Event.InsertDisk
        {
            add { add_InsertDisk(value); }
            remove { remove_InsertDisk(value); }
        }
        event _IXceedZipEvents_ZipPreprocessingFileEventHandler _IXceedZipEvents_Event.ZipPreprocessingFile
        {
            add { add_ZipPreprocessingFile(value); }
            remove { remove_ZipPreprocessingFile(value); }
        }
        event _IXceedZipEvents_UnzipPreprocessingFileEventHandler _IXceedZipEvents_Event.UnzipPreprocessingFile
        {
            add { add_UnzipPreprocessingFile(value); }
            remove { remove_UnzipPreprocessingFile(value); }
        }
        event _IXceedZipEvents_SkippingFileEventHandler _IXceedZipEvents_Event.SkippingFile
        {
            add { add_SkippingFile(value); }
            remove { remove_SkippingFile(value); }
        }
        event _IXceedZipEvents_RemovingFileEventHandler _IXceedZipEvents_Event.RemovingFile
        {
            add { add_RemovingFile(value); }
            remove { remove_RemovingFile(value); }
        }
        event _IXceedZipEvents_TestingFileEventHandler _IXceedZipEvents_Event.TestingFile
        {
            add { add_TestingFile(value); }
            remove { remove_TestingFile(value); }
        }
        event _IXceedZipEvents_FileStatusEventHandler _IXceedZipEvents_Event.FileStatus
        {
            add { add_FileStatus(value); }
            remove { remove_FileStatus(value); }
        }
        event _IXceedZipEvents_GlobalStatusEventHandler _IXceedZipEvents_Event.GlobalStatus
        {
            add { add_GlobalStatus(value); }
            remove { remove_GlobalStatus(value); }
        }
        event _IXceedZipEvents_DiskNotEmptyEventHandler _IXceedZipEvents_Event.DiskNotEmpty
        {
            add { add_DiskNotEmpty(value); }
            remove { remove_DiskNotEmpty(value); }
        }
        event _IXceedZipEvents_ProcessCompletedEventHandler _IXceedZipEvents_Event.ProcessCompleted
        {
            add { add_ProcessCompleted(value); }
            remove { remove_ProcessCompleted(value); }
        }
        event _IXceedZipEvents_ZipCommentEventHandler _IXceedZipEvents_Event.ZipComment
        {
            add { add_ZipComment(value); }
            remove { remove_ZipComment(value); }
        }
        event _IXceedZipEvents_QueryMemoryFileEventHandler _IXceedZipEvents_Event.QueryMemoryFile
        {
            add { add_QueryMemoryFile(value); }
            remove { remove_QueryMemoryFile(value); }
        }
        event _IXceedZipEvents_ZippingMemoryFileEventHandler _IXceedZipEvents_Event.ZippingMemoryFile
        {
            add { add_ZippingMemoryFile(value); }
            remove { remove_ZippingMemoryFile(value); }
        }
        event _IXceedZipEvents_UnzippingMemoryFileEventHandler _IXceedZipEvents_Event.UnzippingMemoryFile
        {
            add { add_UnzippingMemoryFile(value); }
            remove { remove_UnzippingMemoryFile(value); }
        }
        event _IXceedZipEvents_WarningEventHandler _IXceedZipEvents_Event.Warning
        {
            add { add_Warning(value); }
            remove { remove_Warning(value); }
        }
        event _IXceedZipEvents_InvalidPasswordEventHandler _IXceedZipEvents_Event.InvalidPassword
        {
            add { add_InvalidPassword(value); }
            remove { remove_InvalidPassword(value); }
        }
        event _IXceedZipEvents_ReplacingFileEventHandler _IXceedZipEvents_Event.ReplacingFile
        {
            add { add_ReplacingFile(value); }
            remove { remove_ReplacingFile(value); }
        }
        event _IXceedZipEvents_ZipContentsStatusEventHandler _IXceedZipEvents_Event.ZipContentsStatus
        {
            add { add_ZipContentsStatus(value); }
            remove { remove_ZipContentsStatus(value); }
        }
        event _IXceedZipEvents_DeletingFileEventHandler _IXceedZipEvents_Event.DeletingFile
        {
            add { add_DeletingFile(value); }
            remove { remove_DeletingFile(value); }
        }
        /// <summary>
        /// Last of the 22, in the same order as _IXceedZipEvents_Event. Because the interface is
        /// implemented explicitly, leaving any event out would stop the class compiling.
        /// </summary>
        event _IXceedZipEvents_ConvertPreprocessingFileEventHandler _IXceedZipEvents_Event.ConvertPreprocessingFile
        {
            add { add_ConvertPreprocessingFile(value); }
            remove { remove_ConvertPreprocessingFile(value); }
        }

        /// <summary>
        /// Under the same lock as add_ and remove_, unadvises every sink still in the list,
        /// releases the connection point and clears both fields, so the provider is back in its
        /// state before any add. Like any finalizer it lets no exception out.
        /// </summary>
        public void Finalize()
        {
            // Enter comes before try, so if it fails, no Exit runs for a lock that was never
            // taken. Once the lock is held, finally always releases it.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means nothing was ever advised or an earlier call
                // already tore the connection down. The return still passes through finally, which
                // nulls both fields and releases the lock.
                if (null == m_ConnectionPoint)
                    return ;

                // Each sink helper is unadvised by the cookie it holds. If one Unadvise throws,
                // the loop stops there, ReleaseComObject is skipped, and the empty catch swallows
                // the exception.
                foreach (_IXceedZipEvents_SinkHelper pSink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                // Comes after the loop because every Unadvise still needs the connection point. It
                // drops this provider's reference on the connection point's wrapper.
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Cleared whatever happened above, so a later call returns at the null check
                // instead of unadvising twice.
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                // Exit comes last so that another thread taking the lock sees both fields already
                // null.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
