// Zips FOLDER with its subfolders into ARCHIVE, lists it, and unzips it into OUTFOLDER, printing
// the events the component raises and each result.
// Usage: dotnet run --project example -- FOLDER ARCHIVE OUTFOLDER
using System;
using LanriNix;
using LanriNix.Stubs;

if (args.Length != 3)
{
    Console.WriteLine("usage: dotnet run --project example -- FOLDER ARCHIVE OUTFOLDER");
    return 1;
}

// On Windows `new XceedZip()` creates the COM component; this machine has no COM, so the
// stand-in from stubs/ takes its place.
using var standIn = new XceedZipStandIn();
XceedZip zip = standIn;

zip.ZipPreprocessingFile += (ref string name, ref string comment, string source, int size, ref xcdFileAttributes attributes, ref DateTime modified,
    ref DateTime accessed, ref DateTime created, ref xcdCompressionMethod method, ref bool encrypted, ref string password, ref bool excluded,
    xcdSkippingReason reason, bool existing) => Console.WriteLine($"  zipping {name} ({size} bytes)");
zip.SkippingFile += (name, comment, onDisk, size, compressedSize, attributes, crc, modified, accessed, created, method, encrypted, reason) =>
    Console.WriteLine($"  skipping {name}: {reason}");
zip.Warning += (name, warning) => Console.WriteLine($"  warning {warning}: {name}");
zip.ListingFile += (name, comment, size, compressedSize, ratio, attributes, crc, modified, accessed, created, method, encrypted, disk, excluded, reason) =>
    Console.WriteLine($"  {name}: {size} bytes, {compressedSize} compressed ({ratio} %), {method}");
zip.UnzipPreprocessingFile += (string name, string comment, ref string destination, int size, int compressedSize, ref xcdFileAttributes attributes,
    int crc, ref DateTime modified, ref DateTime accessed, ref DateTime created, xcdCompressionMethod method, bool encrypted, ref string password,
    int disk, ref bool excluded, xcdSkippingReason reason, bool existing, ref xcdUnzipDestination where) => Console.WriteLine($"  unzipping {name} to {destination}");
zip.ProcessCompleted += (filesTotal, filesProcessed, filesSkipped, bytesTotal, bytesProcessed, bytesSkipped, bytesOutput, ratio, result) =>
    Console.WriteLine($"  completed: {filesProcessed} of {filesTotal} files, {filesSkipped} skipped, {bytesProcessed} bytes into {bytesOutput} ({ratio} %): {result}");

var settings = (IXceedZip__0403)zip;
settings.ZipFilename = args[1];
settings.BasePath = args[0];
settings.ProcessSubfolders = true;
settings.PreservePaths = true;
settings.FilesToProcess = "*";
Console.WriteLine("Zip: " + zip.Zip());
Console.WriteLine("ListZipContents: " + zip.ListZipContents());
settings.UnzipToFolder = args[2];
Console.WriteLine("Unzip: " + zip.Unzip());
return 0;
