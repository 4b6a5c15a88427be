/*
 * A managed stand-in for the in-process compression COM component that LanriNix describes
 * (XceedCompressionClass). That component can't be had, and this machine has no COM, so it can't
 * be created here: this class takes its place. SharpZipLib's deflater and inflater do the work;
 * each keeps its stream between calls until the call that ends the data.
 */
namespace LanriNix.Stubs
{
    using System;
    using System.IO;
    using ICSharpCode.SharpZipLib;
    using ICSharpCode.SharpZipLib.Zip.Compression;

    public sealed class XceedCompressionStandIn : XceedCompression, IXceedCompression__0400, IXceedCompression__0401, IXceedCompression__0402
    {
        private Deflater deflater;
        private Inflater inflater;

        public xcdCompressionLevel CompressionLevel { get; set; } = xcdCompressionLevel.xclMedium;
        public xcdCompressionMethod CompressionMethod { get; set; } = xcdCompressionMethod.xcmDeflated;
        public string EncryptionPassword { get; set; } = "";

        /// <summary>Compresses vaSource's bytes with the stream's deflater; vaCompressed gets what it produced so far.</summary>
        public xcdCompressionError Compress(ref object vaSource, out object vaCompressed, bool bEndOfData)
        {
            byte[] source = vaSource as byte[] ?? new byte[0];
            if (CompressionMethod == xcdCompressionMethod.xcmStored)
            {
                vaCompressed = source;
                return xcdCompressionError.xceSuccess;
            }
            deflater = deflater ?? new Deflater((int)CompressionLevel, true);
            deflater.SetInput(source);
            if (bEndOfData)
                deflater.Finish();
            var output = new MemoryStream();
            var buffer = new byte[4096];
            for (int count; (count = deflater.Deflate(buffer)) > 0 || !(bEndOfData ? deflater.IsFinished : deflater.IsNeedingInput);)
                output.Write(buffer, 0, count);
            if (bEndOfData)
                deflater = null;
            vaCompressed = output.ToArray();
            return xcdCompressionError.xceSuccess;
        }

        /// <summary>Uncompresses vaSource's bytes with the stream's inflater; data that isn't a deflate stream fails.</summary>
        public xcdCompressionError Uncompress(ref object vaSource, out object vaUncompressed, bool bEndOfData)
        {
            byte[] source = vaSource as byte[] ?? new byte[0];
            vaUncompressed = source;
            if (CompressionMethod == xcdCompressionMethod.xcmStored)
                return xcdCompressionError.xceSuccess;
            inflater = inflater ?? new Inflater(true);
            var output = new MemoryStream();
            var buffer = new byte[4096];
            try
            {
                inflater.SetInput(source);
                for (int count; (count = inflater.Inflate(buffer)) > 0 || !(inflater.IsNeedingInput || inflater.IsFinished);)
                    output.Write(buffer, 0, count);
            }
            catch (SharpZipBaseException)
            {
                inflater = null;
                vaUncompressed = new byte[0];
                return xcdCompressionError.xceDataError;
            }
            vaUncompressed = output.ToArray();
            if (!bEndOfData)
                return xcdCompressionError.xceSuccess;
            bool complete = inflater.IsFinished;
            inflater = null;
            return complete ? xcdCompressionError.xceSuccess : xcdCompressionError.xceDataError;
        }

        /// <summary>The CRC-32 of vaData's bytes, continuing from lPreviousCrc (0 to start).</summary>
        public int CalculateCrc(ref object vaData, int lPreviousCrc)
        {
            uint crc = ~(uint)lPreviousCrc;
            foreach (byte value in vaData as byte[] ?? new byte[0])
            {
                crc ^= value;
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc >> 1) ^ (0xEDB88320u & (uint)-(int)(crc & 1));
            }
            return (int)~crc;
        }

        public string GetErrorDescription(int lValue) { return ResultTexts.Describe(typeof(xcdCompressionError), lValue); }

        /// <summary>The stand-in answers for a licence server, so it refuses every key.</summary>
        public bool License(string sLicense) { return false; }

        /// <summary>No dialog here: one line naming the stand-in.</summary>
        public void AboutBox() { Console.WriteLine("LanriNix compression component stand-in (stubs/), compression by SharpZipLib"); }
    }
}
