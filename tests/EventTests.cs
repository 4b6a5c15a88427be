/*
 * Checks how handlers attach to and detach from the component's events. Each test hangs logging
 * delegates on ProcessCompleted or ListingFile, then calls ListZipContents on an archive path no
 * test has written. It then compares the log, in order, with the calls it expects.
 */
using System;
using System.Collections.Generic;
using LanriNix;
using Xunit;

namespace LanriNix.Tests
{
    /// <summary>
    /// The component's events run through the project's _IXceedZipEvents_EventProvider and
    /// _IXceedZipEvents_SinkHelper. ListZipContents on a missing archive raises ProcessCompleted alone.
    /// </summary>
    public class EventTests
    {
        /// <summary>
        /// Each call makes a new closure over log and name, so two calls never give equal
        /// delegates. Tests keep one in a local when they must add or remove that same instance.
        /// </summary>
        private static _IXceedZipEvents_ProcessCompletedEventHandler Handler(List<string> log, string name)
        {
            return (total, processed, skipped, bytesTotal, bytesProcessed, bytesSkipped, output, ratio, result) => log.Add(name + " " + result);
        }

        [Fact]
        public void TwoHandlersOfOneEventBothReceiveItAndADelegateAddedTwiceIsCalledTwice()
        {
            using var s = new Scratch();
            var log = new List<string>();
            _IXceedZipEvents_ProcessCompletedEventHandler first = Handler(log, "first");
            s.Zip.ProcessCompleted += first;
            s.Zip.ProcessCompleted += Handler(log, "second");
            // The same instance added a second time is invoked a second time, after second, as the
            // expected log shows.
            s.Zip.ProcessCompleted += first;

            s.Zip.ListZipContents();

            Assert.Equal(new[] { "first xerZipFileNotFound", "second xerZipFileNotFound", "first xerZipFileNotFound" }, log);
        }

        [Fact]
        public void RemovingOneOfTwoHandlersStopsOnlyItAndRemovingOneNeverAddedChangesNothing()
        {
            using var s = new Scratch();
            var log = new List<string>();
            _IXceedZipEvents_ProcessCompletedEventHandler first = Handler(log, "first"), second = Handler(log, "second");
            // Removing before anything is added is expected to change nothing and not throw.
            s.Zip.ProcessCompleted -= first;
            s.Zip.ProcessCompleted += first;
            s.Zip.ProcessCompleted += second;
            // A fresh delegate equals none of those added, so this removal leaves first and second
            // attached.
            s.Zip.ProcessCompleted -= Handler(log, "never added");
            s.Zip.ListingFile -= (name, comment, size, compressedSize, ratio, attributes, crc, modified, accessed, created, method, encrypted, disk, excluded, reason) => { };
            // Only now does first leave, so second is the one handler still called.
            s.Zip.ProcessCompleted -= first;

            s.Zip.ListZipContents();

            Assert.Equal(new[] { "second xerZipFileNotFound" }, log);
        }

        [Fact]
        public void RemovingTheLastHandlerUnadvisesItThenReleasesTheConnectionPoint()
        {
            using var s = new Scratch();
            var log = new List<string>();
            _IXceedZipEvents_ProcessCompletedEventHandler only = Handler(log, "only");
            s.Zip.ProcessCompleted += only;

            // Marshal.ReleaseComObject is right for a COM object; this machine has none and says so.
            Assert.Throws<PlatformNotSupportedException>(() => s.Zip.ProcessCompleted -= only);
            // The sink was unadvised before the release threw, so nothing is logged.
            s.Zip.ListZipContents();

            Assert.Empty(log);
        }

        [Fact]
        public void DisposingUnadvisesEverySink()
        {
            var log = new List<string>();
            var s = new Scratch();
            s.Zip.ProcessCompleted += Handler(log, "first");
            s.Zip.ListingFile += (name, comment, size, compressedSize, ratio, attributes, crc, modified, accessed, created, method, encrypted, disk, excluded, reason) =>
                log.Add(name);

            // Dispose also deletes the temporary folder, yet the component is still called
            // afterwards; with both sinks unadvised, neither handler logs.
            s.Dispose();
            s.Zip.ListZipContents();

            Assert.Empty(log);
        }
    }
}
