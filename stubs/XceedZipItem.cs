/*
 * Part of the stand-in zip component (see XceedZipStandIn.cs): one entry of an archive, holding
 * what ListingFile reports of it.
 */
namespace LanriNix.Stubs
{
    using System;

    public sealed class XceedZipItem
    {
        public string Filename { get; set; }
        public string Comment { get; set; }
        public int Size { get; set; }
        public int CompressedSize { get; set; }
        public short CompressionRatio { get; set; }
        public xcdFileAttributes Attributes { get; set; }
        public int Crc { get; set; }
        public DateTime LastModified { get; set; }
        public DateTime LastAccessed { get; set; }
        public DateTime Created { get; set; }
        public xcdCompressionMethod Method { get; set; }
        public bool Encrypted { get; set; }
        public int DiskNumber { get; set; }
        public bool Excluded { get; set; }
        public xcdSkippingReason Reason { get; set; }
    }
}
