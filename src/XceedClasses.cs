/*
 * Declares the managed side of three COM classes (a compressor, a zip engine and a collection of
 * zip items), plus a holder of string and int constants. Every method is virtual extern with
 * InternalCall, so none has a managed body. Creating one of these classes with new creates the COM
 * object named by its Guid. Each call then goes to that object through the interfaces the class
 * lists. A failing HRESULT surfaces as an exception, while a returned xcdError or
 * xcdCompressionError carries the component's own result code, which the caller must check. The
 * zip class also exposes 22 events, wired through _IXceedZipEvents_Event and its provider.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanriNix
{
    /// <summary>
    /// FLicensed marks the COM class as licensed, and License takes the license string and reports
    /// success as a bool. ClassInterfaceType.None means no class interface is generated, so calls
    /// are reached through IXceedCompression.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed)]
    [Guid("4C836512-BB70-11D2-A5A7-00105A9C91C6")]
    [ClassInterface(ClassInterfaceType.None)]
    public class XceedCompressionClass : IXceedCompression, XceedCompression
    {
        /// <summary>
        /// Source and result both cross as VARIANTs, which is what UnmanagedType.Struct means on an
        /// object. The source is passed by reference but marked In only, so it is not copied back.
        /// The result arrives as an out VARIANT, and the xcdCompressionError return is separate
        /// from any exception a failing HRESULT would raise.
        /// </summary>
        [DispId(3000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern xcdCompressionError Compress([In, MarshalAs(UnmanagedType.Struct)] ref object vaSource, [MarshalAs(UnmanagedType.Struct)] out object vaCompressed, [In] bool bEndOfData);
        /// <summary>
        /// Takes a plain int, so an xcdCompressionError must be cast before it is passed; the text
        /// comes back as a BSTR turned into a string.
        /// </summary>
        [DispId(5000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetErrorDescription([In] int lValue);
        /// <summary>
        /// Same DispId, 5999, as License on XceedZipClass.
        /// </summary>
        [DispId(5999)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool License([In, MarshalAs(UnmanagedType.BStr)] string sLicense);
        /// <summary>
        /// DispId -552 is the standard about-box DispId, and FHidden keeps the method out of object
        /// browsers.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        /// <summary>
        /// The data goes in as a VARIANT by reference. The previous CRC and the result are both
        /// 32-bit ints.
        /// </summary>
        [DispId(3002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CalculateCrc([In, MarshalAs(UnmanagedType.Struct)] ref object vaData, [In] int lPreviousCrc);
        /// <summary>
        /// Mirror of Compress under DispId 3001, with the same VARIANT passing and the same split
        /// between returned code and exception.
        /// </summary>
        [DispId(3001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern xcdCompressionError Uncompress([In, MarshalAs(UnmanagedType.Struct)] ref object vaSource, [MarshalAs(UnmanagedType.Struct)] out object vaUncompressed, [In] bool bEndOfData);
    }
    /// <summary>
    /// Abstract and without instance members, so it is never instantiated and only holds constants.
    /// Const values are copied into calling code when it compiles, so changing one here takes
    /// effect only after callers are rebuilt.
    /// </summary>
    [Guid("F603B300-DBD5-11D2-A5C2-00105A9C91C6")]
    public abstract class XceedConstants
    {
        public const int xcdLastDisk = 0;

        [MarshalAs(UnmanagedType.LPStr)]
        public const string xmaWindowsFolder = "%w";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string xmaSystemFolder = "%s";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string xmaTempFolder = "%t";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string xmaRandomSubfolder = "%r";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string xmaUnzipFolder = "%d";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string xmaSfxFolder = "%e";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string xmaProgramFilesFolder = "%p";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string xmaSystemDrive = "%v";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string xmaNothing = "%0";
    }
    /// <summary>
    /// The ComSourceInterfaces string is a list of source interface names, each ended by a null
    /// with a second null closing the list; here it names one, _IXceedZipEvents. Implementing
    /// _IXceedZipEvents_Event is what brings the 22 events onto this class.
    /// </summary>
    [ComImport, Guid("DB797690-40E0-11D2-9BD5-0060082AE372")]
    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("LanriNix._IXceedZipEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed)]
    public class XceedZipClass : IXceedZip, XceedZip, _IXceedZipEvents_Event
    {
        /// <summary>
        /// The SpecialName get_ and set_ pairs stand for indexed properties, which C# cannot
        /// declare directly. Each getter and setter shares one DispId, as a COM property's get and
        /// put do: 503 for SfxMessages and 504 for SfxStrings. The index is an enum value.
        /// </summary>
        [DispId(503), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SfxMessages([In] xcdSfxMessages xIndex, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        [DispId(504), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_SfxStrings([In] xcdSfxStrings xIndex);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(503)]
        public virtual extern string get_SfxMessages([In] xcdSfxMessages xIndex);
        [DispId(504), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SfxStrings([In] xcdSfxStrings xIndex, [MarshalAs(UnmanagedType.BStr), In] string pVal);
        /// <summary>
        /// Each call takes one mask as a BSTR and returns nothing. The same applies to
        /// AddFilesToExclude below.
        /// </summary>
        [DispId(3000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFilesToProcess([In, MarshalAs(UnmanagedType.BStr)] string sFileMask);
        [DispId(3001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFilesToExclude([MarshalAs(UnmanagedType.BStr), In] string sFileMask);
        /// <summary>
        /// The default of false is an optional parameter, so it is written into each caller at
        /// compile time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3100)]
        public virtual extern xcdError PreviewFiles([In] bool bCalcCompSize = false);
        [DispId(3101)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern xcdError ListZipContents();
        /// <summary>
        /// Zip, Unzip and the other operations in the 3100 range return the component's result as
        /// an xcdError that a caller has to check. A failing HRESULT would still throw.
        /// </summary>
        [DispId(3103)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern xcdError Zip();
        [DispId(3104)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern xcdError Unzip();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3105)]
        public virtual extern xcdError RemoveFiles();
        /// <summary>
        /// Defaults to true, unlike PreviewFiles, whose optional flag defaults to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3106)]
        public virtual extern xcdError TestZipFile([In] bool bCheckCompressedData = true);
        /// <summary>
        /// All five values come back as out parameters: the count and both sizes as 32-bit ints,
        /// the ratio as a short and the spanned flag as a bool.
        /// </summary>
        [DispId(3102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern xcdError GetZipFileInformation(out int lNbFiles, out int lCompressedSize, out int lUncompressedSize, out short nCompressionRatio, out bool bSpanned);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        /// <summary>
        /// The Sfx methods from DispId 3200 up take only strings, except SfxAddRegistryKey, and
        /// return nothing, so no result code comes back from them.
        /// </summary>
        [DispId(3200)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SfxAddProgramGroupItem([MarshalAs(UnmanagedType.BStr), In] string sApplication, [In, MarshalAs(UnmanagedType.BStr)] string sDescription);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3201)]
        public virtual extern void SfxAddExtensionToAssociate([In, MarshalAs(UnmanagedType.BStr)] string sDescription, [MarshalAs(UnmanagedType.BStr), In] string sExtension, [In, MarshalAs(UnmanagedType.BStr)] string sApplication);
        /// <summary>
        /// Three reset and three clear methods cover buttons, messages and strings. None takes an
        /// argument or returns a value.
        /// </summary>
        [DispId(3202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SfxResetButtons();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3203)]
        public virtual extern void SfxResetMessages();
        [DispId(3204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SfxResetStrings();
        [DispId(3205)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SfxClearButtons();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3206)]
        public virtual extern void SfxClearMessages();
        [DispId(3207)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SfxClearStrings();
        [DispId(3208)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern xcdError Convert([MarshalAs(UnmanagedType.BStr), In] string sDestFilename);
        [DispId(5999)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool License([In, MarshalAs(UnmanagedType.BStr)] string sLicense);
        /// <summary>
        /// 0x203 is 515 and 0x204 is 516, not the 503 and 504 used by the SfxMessages and
        /// SfxStrings indexers above.
        /// </summary>
        [DispId(0x203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SfxLoadConfig([MarshalAs(UnmanagedType.BStr), In] string sConfigFilename);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x204)]
        public virtual extern bool SfxSaveConfig([In, MarshalAs(UnmanagedType.BStr)] string sConfigFilename);
        /// <summary>
        /// 0x1388 is 5000, the same DispId as GetErrorDescription on the compressor. This version
        /// also takes an xcdValueType, so one method describes values of more than one kind.
        /// </summary>
        [DispId(0x1388), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetErrorDescription([In] xcdValueType xType, [In] int lValue);
        /// <summary>
        /// Passes the contents object in and out as an IDispatch pointer, whereas GetZipContentsEx
        /// below passes it as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3107)]
        public virtual extern xcdError GetZipContents([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object xContents, [In] xcdContentsFormat xFormat);
        [DispId(3209)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SfxAddExecuteAfter([MarshalAs(UnmanagedType.BStr), In] string sApplication, [MarshalAs(UnmanagedType.BStr), In] string sParameters);
        [DispId(3210)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SfxAddFileToCopy([MarshalAs(UnmanagedType.BStr), In] string sSource, [MarshalAs(UnmanagedType.BStr), In] string sDestination);
        [DispId(3211), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SfxAddFileToRegister([MarshalAs(UnmanagedType.BStr), In] string sDllServer);
        /// <summary>
        /// The value goes as a VARIANT by value, so any type a VARIANT can hold can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3212)]
        public virtual extern void SfxAddRegistryKey([MarshalAs(UnmanagedType.BStr), In] string sKey, [In, MarshalAs(UnmanagedType.BStr)] string sValueName, [MarshalAs(UnmanagedType.Struct), In] object vaValue);
        [DispId(3108), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern xcdError GetZipContentsEx([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xContents, [In] xcdContentsFormat xFormat);
        /// <summary>
        /// The events have no managed body. Adding or removing a handler goes through the event
        /// provider named by _IXceedZipEvents_Event.
        /// </summary>
        public virtual extern event _IXceedZipEvents_ListingFileEventHandler ListingFile;
        public virtual extern event _IXceedZipEvents_PreviewingFileEventHandler PreviewingFile;
        public virtual extern event _IXceedZipEvents_InsertDiskEventHandler InsertDisk;
        public virtual extern event _IXceedZipEvents_ZipPreprocessingFileEventHandler ZipPreprocessingFile;
        public virtual extern event _IXceedZipEvents_UnzipPreprocessingFileEventHandler UnzipPreprocessingFile;
        public virtual extern event _IXceedZipEvents_SkippingFileEventHandler SkippingFile;
        public virtual extern event _IXceedZipEvents_RemovingFileEventHandler RemovingFile;
        public virtual extern event _IXceedZipEvents_TestingFileEventHandler TestingFile;
        public virtual extern event _IXceedZipEvents_FileStatusEventHandler FileStatus;
        public virtual extern event _IXceedZipEvents_GlobalStatusEventHandler GlobalStatus;
        public virtual extern event _IXceedZipEvents_DiskNotEmptyEventHandler DiskNotEmpty;
        public virtual extern event _IXceedZipEvents_ProcessCompletedEventHandler ProcessCompleted;
        public virtual extern event _IXceedZipEvents_ZipCommentEventHandler ZipComment;
        public virtual extern event _IXceedZipEvents_QueryMemoryFileEventHandler QueryMemoryFile;
        public virtual extern event _IXceedZipEvents_ZippingMemoryFileEventHandler ZippingMemoryFile;
        public virtual extern event _IXceedZipEvents_UnzippingMemoryFileEventHandler UnzippingMemoryFile;
        public virtual extern event _IXceedZipEvents_WarningEventHandler Warning;
        public virtual extern event _IXceedZipEvents_InvalidPasswordEventHandler InvalidPassword;
        public virtual extern event _IXceedZipEvents_ReplacingFileEventHandler ReplacingFile;
        public virtual extern event _IXceedZipEvents_ZipContentsStatusEventHandler ZipContentsStatus;
        public virtual extern event _IXceedZipEvents_DeletingFileEventHandler DeletingFile;
        public virtual extern event _IXceedZipEvents_ConvertPreprocessingFileEventHandler ConvertPreprocessingFile;
    }
    /// <summary>
    /// Implements IEnumerable, so foreach can walk the items.
    /// </summary>
    [ComImport, Guid("AFA9FDF1-B99F-11D4-BFE7-0060082AE372"), ClassInterface(ClassInterfaceType.None)]
    public class XceedZipItemsClass : IXceedZipItems, XceedZipItems, System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enumerator DispId. The custom marshaler wraps the COM
        /// enumerator it returns as an IEnumerator, and FRestricted with FHidden keep the method
        /// out of scripting and browsers.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
}
