/*
 * Declares the enumerations that the interop interfaces and the component's events use as
 * argument, property and result types. Each member carries an explicit value, because the number,
 * not the name, is what crosses the COM boundary, so renumbering a member changes what the native
 * side receives.
 */
namespace LanriNix
{
    using System;

    public enum xcdCompressionError
    {
        xceSuccess = 0,
        xceDataError = 1
    }

    public enum xcdCompressionLevel
    {
        xclNone = 0,
        xclMedium = 6
    }

    /// <summary>
    /// The values are the compression method codes of the ZIP file format: 0 for stored and 8 for
    /// deflate.
    /// </summary>
    public enum xcdCompressionMethod
    {
        xcmStored = 0,
        xcmDeflated = 8
    }

    public enum xcdContentsFormat
    {
        xcfCollection = 0
    }

    public enum xcdCurrentOperation
    {
        xcoIdle = 0,
        xcoZipping = 1,
        xcoUnzipping = 2,
        xcoListing = 3,
        xcoPreviewing = 4,
        xcoRemoving = 5,
        xcoTesting = 6,
        xcoConverting = 7
    }

    public enum xcdDiskSpanning
    {
    }

    public enum xcdError
    {
        xerSuccess = 0,
        xerNothingToDo = 1,
        xerAborted = 2,
        xerZipFileNotFound = 3,
        xerNotAZipFile = 4,
        xerInvalidPassword = 5,
        xerFileError = 6,
        xerDamagedArchive = 7
    }

    public enum xcdEvents
    {
    }

    public enum xcdExtraHeader
    {
    }

    /// <summary>
    /// A flags set whose bits equal the Windows file attribute bits; combine them with |, so that
    /// xfaReadOnly | xfaHidden is 0x3, and test them with &amp; or HasFlag.
    /// </summary>
    [Flags]
    public enum xcdFileAttributes
    {
        xfaReadOnly = 0x1,
        xfaHidden = 0x2,
        xfaSystem = 0x4,
        xfaVolume = 0x8,
        xfaFolder = 0x10,
        xfaArchive = 0x20,
        xfaNormal = 0x80,
        xfaTemporary = 0x100,
        xfaCompressed = 0x800
    }

    public enum xcdNotEmptyAction
    {
    }

    public enum xcdSfxButtons
    {
        xsbOk = 0,
        xsbCancel = 1,
        xsbYes = 2,
        xsbNo = 3,
        xsbBrowse = 4
    }

    public enum xcdSfxExistingFileBehavior
    {
        xebAsk = 0,
        xebOverwrite = 2
    }

    public enum xcdSfxMessages
    {
        xsmIntroduction = 0,
        xsmSuccess = 1,
        xsmFail = 2,
        xsmConfirmOverwrite = 3
    }

    public enum xcdSfxStrings
    {
        xssTitle = 0,
        xssUnzipTo = 1,
        xssPassword = 2
    }

    public enum xcdSkippingReason
    {
        xsrNone = 0,
        xsrNotInFilesToProcess = 1,
        xsrFilesToExclude = 2,
        xsrTooSmall = 3,
        xsrTooLarge = 4,
        xsrTooOld = 5,
        xsrTooNew = 6,
        xsrRequiredAttributes = 7,
        xsrExcludedAttributes = 8,
        xsrExcludedByHandler = 9,
        xsrExisting = 10,
        xsrNotExisting = 11,
        xsrOlderDate = 12,
        xsrInvalidPassword = 13
    }

    public enum xcdUnzipDestination
    {
        xudDisk = 0,
        xudMemory = 1
    }

    /// <summary>
    /// Passed with an int to GetErrorDescription in IXceedZip__0402, where it names the kind of
    /// value that the int holds.
    /// </summary>
    public enum xcdValueType
    {
        xvtError = 0,
        xvtWarning = 1,
        xvtSkippingReason = 2
    }

    public enum xcdWarning
    {
        xwnFilespecNotMatched = 1
    }
}
