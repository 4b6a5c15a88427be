/*
 * Part of the stand-ins for the zip and compression components (see XceedZipStandIn.cs): the text
 * that GetErrorDescription gives for each value they report.
 */
namespace LanriNix.Stubs
{
    using System;
    using System.Collections.Generic;

    internal static class ResultTexts
    {
        private static readonly Dictionary<object, string> Texts = new Dictionary<object, string>
        {
            [xcdError.xerSuccess] = "The operation completed successfully.",
            [xcdError.xerNothingToDo] = "There was nothing to do.",
            [xcdError.xerAborted] = "The operation was aborted.",
            [xcdError.xerZipFileNotFound] = "The zip file was not found.",
            [xcdError.xerNotAZipFile] = "The file is not a zip file or can't be read as one.",
            [xcdError.xerInvalidPassword] = "An encrypted file could not be read with the password given.",
            [xcdError.xerFileError] = "A file could not be read or written.",
            [xcdError.xerDamagedArchive] = "The zip file is damaged.",
            [xcdWarning.xwnFilespecNotMatched] = "A file specification matched no file.",
            [xcdSkippingReason.xsrNone] = "The file was not skipped.",
            [xcdSkippingReason.xsrNotInFilesToProcess] = "The file matches no mask of FilesToProcess.",
            [xcdSkippingReason.xsrFilesToExclude] = "The file matches a mask of FilesToExclude.",
            [xcdSkippingReason.xsrTooSmall] = "The file is smaller than MinSizeToProcess.",
            [xcdSkippingReason.xsrTooLarge] = "The file is larger than MaxSizeToProcess.",
            [xcdSkippingReason.xsrTooOld] = "The file is older than MinDateToProcess.",
            [xcdSkippingReason.xsrTooNew] = "The file is newer than MaxDateToProcess.",
            [xcdSkippingReason.xsrRequiredAttributes] = "The file lacks an attribute of RequiredFileAttributes.",
            [xcdSkippingReason.xsrExcludedAttributes] = "The file has an attribute of ExcludedFileAttributes.",
            [xcdSkippingReason.xsrExcludedByHandler] = "An event handler excluded the file.",
            [xcdSkippingReason.xsrExisting] = "The file already exists and was not replaced.",
            [xcdSkippingReason.xsrNotExisting] = "The file does not exist yet and SkipIfNotExisting is set.",
            [xcdSkippingReason.xsrOlderDate] = "The file is older than the one it would replace.",
            [xcdSkippingReason.xsrInvalidPassword] = "The file could not be decrypted with the password given.",
            [xcdCompressionError.xceSuccess] = "The data was processed successfully.",
            [xcdCompressionError.xceDataError] = "The data is not a complete deflate stream.",
        };

        /// <summary>The text for a value of the given enum, or one that says the value is unknown.</summary>
        public static string Describe(Type type, int value)
        {
            return type != null && Texts.TryGetValue(Enum.ToObject(type, value), out string text) ? text : "Unknown value " + value + ".";
        }
    }
}
