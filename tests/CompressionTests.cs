using System;
using System.IO;
using System.Linq;
using System.Text;
using LanriNix;
using LanriNix.Stubs;
using Xunit;

namespace LanriNix.Tests
{
    public class CompressionTests
    {
        /// <summary>The component as a program holds it: on Windows, new XceedCompression().</summary>
        private static IXceedCompression__0402 NewComponent() { return new XceedCompressionStandIn(); }

        /// <summary>Passes data through one method in chunks of the given size, the last call ending the data.</summary>
        private static (xcdCompressionError, byte[]) InChunks(Func<object, bool, (xcdCompressionError, object)> call, byte[] data, int chunkSize)
        {
            var output = new MemoryStream();
            // chunkSize must be positive, since offset only grows by it and the loop ends only on
            // end or on an error. Empty data still gets exactly one call, flagged as the end.
            for (int offset = 0; ; offset += chunkSize)
            {
                // End is flagged on the call whose chunk reaches the last byte. For the
                // 23,889-byte data below in chunks of 1000, that is the 24th call, at offset 23000
                // with 889 bytes.
                bool end = offset + chunkSize >= data.Length;
                (xcdCompressionError result, object produced) = call(data.Skip(offset).Take(chunkSize).ToArray(), end);
                output.Write((byte[])produced);
                // Stops at the first result that isn't success, keeping the output up to and
                // including that call, so failure tests can read the error from Item1.
                if (result != xcdCompressionError.xceSuccess || end)
                    return (result, output.ToArray());
            }
        }

        private static (xcdCompressionError, byte[]) Compress(IXceedCompression__0402 component, byte[] data, int chunkSize)
        {
            return InChunks((source, end) => (component.Compress(ref source, out object produced, end), produced), data, chunkSize);
        }

        private static (xcdCompressionError, byte[]) Uncompress(IXceedCompression__0402 component, byte[] data, int chunkSize)
        {
            return InChunks((source, end) => (component.Uncompress(ref source, out object produced, end), produced), data, chunkSize);
        }

        [Fact]
        public void DataCompressedInChunksComesBackWholeFromChunksOfOtherSizes()
        {
            IXceedCompression__0402 component = NewComponent();
            // The numbers 0 to 4999 joined by commas give 23,889 bytes of repetitive digits, which
            // is why the packed form is expected to be under half the size.
            byte[] data = Encoding.ASCII.GetBytes(string.Join(",", Enumerable.Range(0, 5000)));

            (xcdCompressionError compressed, byte[] packed) = Compress(component, data, 1000);
            (xcdCompressionError uncompressed, byte[] unpacked) = Uncompress(component, packed, 7);

            Assert.Equal((xcdCompressionError.xceSuccess, xcdCompressionError.xceSuccess), (compressed, uncompressed));
            Assert.True(packed.Length < data.Length / 2);
            Assert.Equal(data, unpacked);
            // The same component, reused after a full round trip, must give exactly the same
            // packed bytes from 333-byte chunks, so the output can't depend on how the input was
            // split.
            Assert.Equal(packed, Compress(component, data, 333).Item2);
            component.CompressionLevel = xcdCompressionLevel.xclNone;
            // At level xclNone the test expects the output to be longer than the 23,889 input
            // bytes.
            Assert.True(Compress(component, data, 1000).Item2.Length > data.Length);
        }

        [Fact]
        public void TheStoredMethodPassesTheBytesThroughUnchanged()
        {
            IXceedCompression__0402 component = NewComponent();
            component.CompressionMethod = xcdCompressionMethod.xcmStored;
            byte[] data = Encoding.ASCII.GetBytes("stored as it is");

            // Chunks of 4 and 5 bytes are used, so the bytes must pass through unchanged whatever
            // the split.
            Assert.Equal(data, Compress(component, data, 4).Item2);
            Assert.Equal(data, Uncompress(component, data, 5).Item2);
        }

        [Fact]
        public void DataThatIsNotADeflateStreamFails()
        {
            IXceedCompression__0402 component = NewComponent();
            byte[] packed = Compress(component, Encoding.ASCII.GetBytes("some data to compress"), 100).Item2;

            Assert.Equal(xcdCompressionError.xceDataError, Uncompress(component, new byte[] { 0xFF, 0xFF, 0xFF, 0xFF }, 100).Item1);
            // Cutting off the last two bytes leaves a stream with no proper end. With end flagged
            // on the final call, this must be reported as xceDataError rather than success.
            Assert.Equal(xcdCompressionError.xceDataError, Uncompress(component, packed.Take(packed.Length - 2).ToArray(), 100).Item1);
            // The whole packed data succeeds, so the failure above comes from the truncation
            // alone.
            Assert.Equal(xcdCompressionError.xceSuccess, Uncompress(component, packed, 100).Item1);
        }

        [Fact]
        public void TheCrcContinuesOverTwoCallsToTheKnownCrc32()
        {
            IXceedCompression__0402 component = NewComponent();
            object first = Encoding.ASCII.GetBytes("1234"), second = Encoding.ASCII.GetBytes("56789");

            // The first call's CRC is passed as the starting value of the second call, so the
            // result covers the nine bytes "123456789" as one run.
            int crc = component.CalculateCrc(ref second, component.CalculateCrc(ref first, 0));

            // 0xCBF43926 is the standard CRC-32 check value for "123456789". unchecked turns it
            // into the negative int that CalculateCrc returns.
            Assert.Equal(unchecked((int)0xCBF43926), crc);
        }
    }
}
