/*
 * Part of the stand-in zip component (see XceedZipStandIn.cs): one entry of an archive, holding
 * what ListingFile reports of it. Its fields are public so that an operation can hand them to a
 * handler's ref parameters.
 */
namespace LanriNix.Stubs
{
    using System;

    public sealed class XceedZipItem
    {
        public string Filename;
        public string Comment;
        public int Size;
        public int CompressedSize;
        public short CompressionRatio;
        public xcdFileAttributes Attributes;
        public int Crc;
        public DateTime LastModified;
        public DateTime LastAccessed;
        public DateTime Created;
        public xcdCompressionMethod Method;
        public bool Encrypted;
        public int DiskNumber;
        public bool Excluded;
        public xcdSkippingReason Reason;
    }
}
