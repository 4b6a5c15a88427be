/*
 * Declares a dual COM interface over the native zip component: properties that name the archive
 * and folders, choose which files to take or skip and set up self-extractor options, and methods
 * that run an operation and report an xcdError. The operations take few or no arguments, so their
 * input comes from properties set on the same object beforehand. Because the interface is
 * ComImport, the runtime lays out its vtable only from the members declared here, in declaration
 * order after the IUnknown and IDispatch slots, and uses each DispId for late-bound calls.
 */
namespace LanriNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// There is no InterfaceType attribute, so the interface is dual; members of IXceedZip are not
    /// redeclared here, so a call to one of them through this type goes through the IXceedZip
    /// vtable, not this one.
    /// </summary>
    [ComImport, Guid("31C2DDD0-B692-11D4-BFE3-0060082AE372"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IXceedZip__0402 : IXceedZip
    {
        /// <summary>
        /// Abort is a read-write bool marshalled as a VARIANT_BOOL; FNonBrowsable on each accessor
        /// only hides it from type browsers.
        /// </summary>
        [DispId(0xb54)]
        bool Abort { [DispId(0xb54), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; [param: In] [DispId(0xb54), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] set; }
        /// <summary>
        /// BasePath and the other string properties cross as BSTRs, and each getter returns a
        /// managed copy.
        /// </summary>
        [DispId(200)]
        string BasePath { [return: MarshalAs(UnmanagedType.BStr)] [DispId(200)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(200)] set; }
        [DispId(400)]
        xcdCompressionLevel CompressionLevel { [DispId(400)] get; [param: In] [DispId(400)] set; }
        [DispId(0x192)]
        string EncryptionPassword { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x192)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x192)] set; }
        /// <summary>
        /// Both attribute filters take a bitwise combination of xcdFileAttributes, for example
        /// xfaHidden | xfaSystem, which is 0x6.
        /// </summary>
        [DispId(0x132)]
        xcdFileAttributes RequiredFileAttributes { [DispId(0x132)] get; [param: In] [DispId(0x132)] set; }
        [DispId(0x133)]
        xcdFileAttributes ExcludedFileAttributes { [DispId(0x133)] get; [param: In] [DispId(0x133)] set; }
        [DispId(300)]
        string FilesToProcess { [return: MarshalAs(UnmanagedType.BStr)] [DispId(300)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(300)] set; }
        [DispId(0x12d)]
        string FilesToExclude { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x12d)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x12d)] set; }
        /// <summary>
        /// DateTime properties cross as OLE Automation DATE values, which carry no time zone, so
        /// DateTimeKind does not survive the round trip.
        /// </summary>
        [DispId(0x12e)]
        DateTime MinDateToProcess { [DispId(0x12e)] get; [param: In] [DispId(0x12e)] set; }
        [DispId(0x12f)]
        DateTime MaxDateToProcess { [DispId(0x12f)] get; [param: In] [DispId(0x12f)] set; }
        [DispId(0x130)]
        int MinSizeToProcess { [DispId(0x130)] get; [param: In] [DispId(0x130)] set; }
        [DispId(0x131)]
        int MaxSizeToProcess { [DispId(0x131)] get; [param: In] [DispId(0x131)] set; }
        [DispId(0x65)]
        int SplitSize { [DispId(0x65)] get; [param: In] [DispId(0x65)] set; }
        [DispId(0xc9)]
        bool PreservePaths { [DispId(0xc9)] get; [param: In] [DispId(0xc9)] set; }
        [DispId(0xca)]
        bool ProcessSubfolders { [DispId(0xca)] get; [param: In] [DispId(0xca)] set; }
        [DispId(0x134)]
        bool SkipIfExisting { [DispId(0x134)] get; [param: In] [DispId(0x134)] set; }
        [DispId(0x135)]
        bool SkipIfNotExisting { [DispId(0x135)] get; [param: In] [DispId(0x135)] set; }
        [DispId(310)]
        bool SkipIfOlderDate { [DispId(310)] get; [param: In] [DispId(310)] set; }
        [DispId(0x137)]
        bool SkipIfOlderVersion { [DispId(0x137)] get; [param: In] [DispId(0x137)] set; }
        [DispId(0x68)]
        string TempFolder { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x68)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x68)] set; }
        [DispId(0x67)]
        bool UseTempFile { [DispId(0x67)] get; [param: In] [DispId(0x67)] set; }
        [DispId(0xcb)]
        string UnzipToFolder { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xcb)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0xcb)] set; }
        [DispId(100)]
        string ZipFilename { [return: MarshalAs(UnmanagedType.BStr)] [DispId(100)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(100)] set; }
        /// <summary>
        /// CurrentOperation declares only a getter, so C# rejects any assignment to it through this
        /// interface.
        /// </summary>
        [DispId(0xb55)]
        xcdCurrentOperation CurrentOperation { [DispId(0xb55), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(0x66)]
        xcdDiskSpanning SpanMultipleDisks { [DispId(0x66)] get; [param: In] [DispId(0x66)] set; }
        [DispId(0x191)]
        xcdExtraHeader ExtraHeaders { [DispId(0x191)] get; [param: In] [DispId(0x191)] set; }
        [DispId(0x193)]
        bool ZipOpenedFiles { [DispId(0x193)] get; [param: In] [DispId(0x193)] set; }
        [DispId(0x194)]
        bool BackgroundProcessing { [DispId(0x194)] get; [param: In] [DispId(0x194)] set; }
        [DispId(0x1f5)]
        string SfxBinaryModule { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x1f5)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x1f5)] set; }
        /// <summary>
        /// IndexerName gives the C# indexer the property name SfxButtons, so it is read as
        /// zip[xcdSfxButtons.xsbOk] on a variable of this type; C# allows only one indexer name per
        /// type, which is why SfxMessages and SfxStrings below are declared as explicit accessor
        /// methods.
        /// </summary>
        [DispId(0x1f6), IndexerName("SfxButtons")]
        string this[[In] xcdSfxButtons xIndex] { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x1f6), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x1f6), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] set; }
        /// <summary>
        /// The getter and setter methods share DispId 0x1f7, as a property's accessors would, and
        /// take the index as their first argument; the setter's value follows it as a BSTR.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x1f7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SfxMessages([In] xcdSfxMessages xIndex);
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x1f7)]
        void set_SfxMessages([In] xcdSfxMessages xIndex, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        /// <summary>
        /// Here the return MarshalAs comes before TypeLibFunc; the order of attributes has no
        /// effect, only the order of members does.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x1f8)]
        string get_SfxStrings([In] xcdSfxStrings xIndex);
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x1f8)]
        void set_SfxStrings([In] xcdSfxStrings xIndex, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        [DispId(0x1f9)]
        string SfxDefaultPassword { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x1f9)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x1f9)] set; }
        [DispId(0x1fa)]
        string SfxDefaultUnzipToFolder { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x1fa)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x1fa)] set; }
        [DispId(0x1fb)]
        xcdSfxExistingFileBehavior SfxExistingFileBehavior { [DispId(0x1fb)] get; [param: In] [DispId(0x1fb)] set; }
        [DispId(0x1fc)]
        string SfxReadmeFile { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x1fc)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x1fc)] set; }
        [DispId(0x1fd)]
        string SfxExecuteAfter { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x1fd)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x1fd)] set; }
        [DispId(510)]
        bool SfxInstallMode { [DispId(510)] get; [param: In] [DispId(510)] set; }
        [DispId(0x1ff)]
        string SfxProgramGroup { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x1ff)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x1ff)] set; }
        [DispId(0x200)]
        string SfxProgramGroupItems { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x200)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x200)] set; }
        [DispId(0x201)]
        string SfxExtensionsToAssociate { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x201)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x201)] set; }
        [DispId(0x202)]
        string SfxIconFilename { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x202)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x202)] set; }
        [DispId(0xbb8)]
        void AddFilesToProcess([In, MarshalAs(UnmanagedType.BStr)] string sFileMask);
        [DispId(0xbb9)]
        void AddFilesToExclude([In, MarshalAs(UnmanagedType.BStr)] string sFileMask);
        /// <summary>
        /// The default value lets a caller write PreviewFiles() to pass false; C# copies the
        /// constant into each call site, so changing it here affects only code compiled afterwards.
        /// </summary>
        [DispId(0xc1c)]
        xcdError PreviewFiles([In] bool bCalcCompSize = false);
        [DispId(0xc1d)]
        xcdError ListZipContents();
        [DispId(0xc1f)]
        xcdError Zip();
        [DispId(0xc20)]
        xcdError Unzip();
        [DispId(0xc21)]
        xcdError RemoveFiles();
        /// <summary>
        /// Here the default is true, so TestZipFile() passes true for bCheckCompressedData.
        /// </summary>
        [DispId(0xc22)]
        xcdError TestZipFile([In] bool bCheckCompressedData = true);
        /// <summary>
        /// The five out values follow the order declared, and the xcdError return is the native
        /// out-retval, so the native method receives six pointers in this order.
        /// </summary>
        [DispId(0xc1e)]
        xcdError GetZipFileInformation(out int lNbFiles, out int lCompressedSize, out int lUncompressedSize, out short nCompressionRatio, out bool bSpanned);
        [DispId(-552), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void AboutBox();
        [DispId(0xc80)]
        void SfxAddProgramGroupItem([In, MarshalAs(UnmanagedType.BStr)] string sApplication, [In, MarshalAs(UnmanagedType.BStr)] string sDescription);
        [DispId(0xc81)]
        void SfxAddExtensionToAssociate([In, MarshalAs(UnmanagedType.BStr)] string sDescription, [In, MarshalAs(UnmanagedType.BStr)] string sExtension, [In, MarshalAs(UnmanagedType.BStr)] string sApplication);
        [DispId(0xc82)]
        void SfxResetButtons();
        [DispId(0xc83)]
        void SfxResetMessages();
        [DispId(0xc84)]
        void SfxResetStrings();
        [DispId(0xc85)]
        void SfxClearButtons();
        [DispId(0xc86)]
        void SfxClearMessages();
        [DispId(0xc87)]
        void SfxClearStrings();
        [DispId(0xc88)]
        xcdError Convert([In, MarshalAs(UnmanagedType.BStr)] string sDestFilename);
        [DispId(0x176f)]
        bool License([In, MarshalAs(UnmanagedType.BStr)] string sLicense);
        [DispId(0x203)]
        bool SfxLoadConfig([In, MarshalAs(UnmanagedType.BStr)] string sConfigFilename);
        [DispId(0x204)]
        bool SfxSaveConfig([In, MarshalAs(UnmanagedType.BStr)] string sConfigFilename);
        /// <summary>
        /// lValue is an int, so an xcdError, xcdWarning or xcdSkippingReason value must be cast
        /// before it is passed, with xType naming the enum it came from.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x1388)]
        string GetErrorDescription([In] xcdValueType xType, [In] int lValue);
        /// <summary>
        /// xContents passes both in and out as an IDispatch pointer, so the caller's variable may
        /// hold a different object after the call; xcfCollection is the only named value of
        /// xFormat's enum.
        /// </summary>
        [DispId(0xc23)]
        xcdError GetZipContents([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object xContents, [In] xcdContentsFormat xFormat);
        [DispId(0x205)]
        string SfxFilesToCopy { [return: MarshalAs(UnmanagedType.BStr)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x205)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x205)] set; }
        [DispId(0x206)]
        string SfxFilesToRegister { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x206), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x206)] set; }
        [DispId(0x207)]
        string SfxRegistryKeys { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x207), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x207)] set; }
        [DispId(0x195)]
        bool DeleteZippedFiles { [DispId(0x195), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; [param: In] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x195)] set; }
        [DispId(0x69)]
        int FirstDiskFreeSpace { [DispId(0x69), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; [param: In] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x69)] set; }
        [DispId(0x6a)]
        int MinDiskFreeSpace { [DispId(0x6a), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; [param: In] [DispId(0x6a), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] set; }
        [DispId(0x138)]
        xcdEvents EventsToTrigger { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x138)] get; [param: In] [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x138)] set; }
        [DispId(0xc89)]
        void SfxAddExecuteAfter([In, MarshalAs(UnmanagedType.BStr)] string sApplication, [In, MarshalAs(UnmanagedType.BStr)] string sParameters);
        [DispId(0xc8a)]
        void SfxAddFileToCopy([In, MarshalAs(UnmanagedType.BStr)] string sSource, [In, MarshalAs(UnmanagedType.BStr)] string sDestination);
        [DispId(0xc8b)]
        void SfxAddFileToRegister([In, MarshalAs(UnmanagedType.BStr)] string sDllServer);
        /// <summary>
        /// vaValue is passed by value as a VARIANT, so a boxed int, a string or another
        /// Automation-compatible value can be supplied.
        /// </summary>
        [DispId(0xc8c)]
        void SfxAddRegistryKey([In, MarshalAs(UnmanagedType.BStr)] string sKey, [In, MarshalAs(UnmanagedType.BStr)] string sValueName, [In, MarshalAs(UnmanagedType.Struct)] object vaValue);
        /// <summary>
        /// Unlike GetZipContents, the contents pass as a VARIANT rather than an IDispatch pointer,
        /// so a result that is not an object can also come back through xContents.
        /// </summary>
        [DispId(0xc24)]
        xcdError GetZipContentsEx([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xContents, [In] xcdContentsFormat xFormat);
        /// <summary>
        /// CompressionMethod is declared last, so its accessors are this interface's final slots.
        /// </summary>
        [DispId(0x196)]
        xcdCompressionMethod CompressionMethod { [DispId(0x196), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; [param: In] [DispId(0x196), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] set; }
    }
}
