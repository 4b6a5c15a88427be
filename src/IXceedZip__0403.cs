/*
 * Declares a managed view of a COM automation object that creates, lists, tests, extracts from and
 * edits zip archives and builds self-extracting files. The runtime forwards every member to that
 * object, so no logic runs in managed code. The operation methods such as Zip, Unzip, RemoveFiles
 * and TestZipFile take no selection arguments, so what they act on must be set through the
 * properties before the call. Most operations report their outcome as an xcdError value rather
 * than by throwing. The Sfx members hold self-extractor settings that the object keeps between
 * calls, and they can be reset, cleared, loaded or saved as a group.
 */
namespace LanriNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport makes the runtime bind this interface to the COM object by the Guid given here, so
    /// that value must match the interface identifier the object exposes. FDual with FDispatchable
    /// marks it as callable both through its vtable and through IDispatch. Calls go through vtable
    /// slots taken in declaration order, so members must stay in exactly this order. Moving,
    /// removing or inserting one shifts every later slot, and calls would then reach the wrong
    /// native member.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("CC6FD600-EE1D-11D4-801A-0060082AE372"), ComImport]
    public interface IXceedZip__0403 : IXceedZip
    {
        /// <summary>
        /// One DispId is shared by the getter and the setter, so IDispatch sees a single property.
        /// FNonBrowsable only hides the property from property browsers; it stays fully callable.
        /// The same holds for every FNonBrowsable member below.
        /// </summary>
        [DispId(0xb54)] bool Abort { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0xb54)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0xb54), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] set; }
        /// <summary>
        /// Strings cross the boundary as BSTR in both directions. A null string in C# is passed as
        /// a null BSTR, and an empty string is passed as an empty BSTR, so the native side can tell
        /// the two apart.
        /// </summary>
        [DispId(200)] string BasePath { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(200)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(200)] set; }
        /// <summary>
        /// xcdCompressionLevel is an enum, so it is passed as its underlying integer. A cast value
        /// outside the enum's named members still reaches the native side unchecked.
        /// </summary>
        [DispId(400)] xcdCompressionLevel CompressionLevel { [MethodImpl(MethodImplOptions.InternalCall), DispId(400)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(400)] set; }
        [DispId(0x192)] string EncryptionPassword { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x192)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x192)] set; }
        /// <summary>
        /// RequiredFileAttributes and ExcludedFileAttributes share the xcdFileAttributes type, so
        /// the same flag values apply to both. Each setter replaces the whole value rather than
        /// adding to it.
        /// </summary>
        [DispId(0x132)] xcdFileAttributes RequiredFileAttributes { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x132)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x132)] set; }
        [DispId(0x133)] xcdFileAttributes ExcludedFileAttributes { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x133)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x133)] set; }
        /// <summary>
        /// This is a single string property, while AddFilesToProcess further down is a separate
        /// dispatch member that takes one mask per call. Both exist, so a change to one does not
        /// imply the other.
        /// </summary>
        [DispId(300)] string FilesToProcess { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(300)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(300)] set; }
        [DispId(0x12d)] string FilesToExclude { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)] set; }
        /// <summary>
        /// System.DateTime is marshaled as an OLE DATE, a double counting days from 30 December
        /// 1899. Values outside that format's range cannot round-trip. The same applies to
        /// MaxDateToProcess below.
        /// </summary>
        [DispId(0x12e)] System.DateTime MinDateToProcess { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)] set; }
        [DispId(0x12f)] System.DateTime MaxDateToProcess { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)] set; }
        /// <summary>
        /// These are 32-bit signed ints, so sizes above 2,147,483,647 cannot be expressed through
        /// this property or through MaxSizeToProcess.
        /// </summary>
        [DispId(0x130)] int MinSizeToProcess { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x130)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x130)] set; }
        [DispId(0x131)] int MaxSizeToProcess { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x131)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x131)] set; }
        /// <summary>
        /// SplitSize is also a 32-bit signed int, with the same upper limit.
        /// </summary>
        [DispId(0x65)] int SplitSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)] set; }
        [DispId(0xc9)] bool PreservePaths { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)] set; }
        [DispId(0xca)] bool ProcessSubfolders { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)] set; }
        [DispId(0x134)] bool SkipIfExisting { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x134)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x134)] set; }
        [DispId(0x135)] bool SkipIfNotExisting { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x135)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x135)] set; }
        [DispId(310)] bool SkipIfOlderDate { [MethodImpl(MethodImplOptions.InternalCall), DispId(310)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(310)] set; }
        [DispId(0x137)] bool SkipIfOlderVersion { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x137)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x137)] set; }
        [DispId(0x68)] string TempFolder { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68)] set; }
        [DispId(0x67)] bool UseTempFile { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x67)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x67)] set; }
        [DispId(0xcb)] string UnzipToFolder { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)] set; }
        [DispId(100)] string ZipFilename { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(100)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(100)] set; }
        /// <summary>
        /// CurrentOperation is read-only here; there is no setter, so assigning it will not
        /// compile.
        /// </summary>
        [DispId(0xb55)] xcdCurrentOperation CurrentOperation { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0xb55)] get; }
        /// <summary>
        /// SpanMultipleDisks and ExtraHeaders are enum-typed, so their values pass as integers in
        /// the same way as CompressionLevel.
        /// </summary>
        [DispId(0x66)] xcdDiskSpanning SpanMultipleDisks { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)] set; }
        [DispId(0x191)] xcdExtraHeader ExtraHeaders { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x191)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x191)] set; }
        [DispId(0x193)] bool ZipOpenedFiles { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x193)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x193)] set; }
        [DispId(0x194)] bool BackgroundProcessing { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x194)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x194)] set; }
        [DispId(0x1f5)] string SfxBinaryModule { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f5)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f5)] set; }
        /// <summary>
        /// IndexerName renames the C# indexer's accessors to get_SfxButtons and set_SfxButtons,
        /// which binds it to the dispatch property that takes an xcdSfxButtons index. Callers
        /// therefore write obj[button] to read or set one button's text. A C# type can give all its
        /// indexers only one name, and that name is taken here.
        /// </summary>
        [IndexerName("SfxButtons"), DispId(0x1f6)]
        string this[[In] xcdSfxButtons xIndex] { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x1f6)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f6), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] set; }
        /// <summary>
        /// Because the one indexer name is SfxButtons, the indexed SfxMessages property is reached
        /// through these explicit accessor methods instead. SpecialName marks them as property
        /// accessors. Getter and setter share DispId 0x1f7 so that IDispatch treats them as one
        /// indexed property.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x1f7), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        string get_SfxMessages([In] xcdSfxMessages xIndex);
        /// <summary>
        /// This setter takes the index first and the value second, matching the parameter order of
        /// an indexed property setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x1f7), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        void set_SfxMessages([In] xcdSfxMessages xIndex, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        /// <summary>
        /// The SfxStrings accessors follow the same pattern as SfxMessages, keyed by xcdSfxStrings
        /// and sharing DispId 0x1f8.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x1f8)]
        string get_SfxStrings([In] xcdSfxStrings xIndex);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x1f8)]
        void set_SfxStrings([In] xcdSfxStrings xIndex, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        [DispId(0x1f9)] string SfxDefaultPassword { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f9)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f9)] set; }
        [DispId(0x1fa)] string SfxDefaultUnzipToFolder { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fa)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fa)] set; }
        [DispId(0x1fb)] xcdSfxExistingFileBehavior SfxExistingFileBehavior { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fb)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fb)] set; }
        [DispId(0x1fc)] string SfxReadmeFile { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fc)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fc)] set; }
        [DispId(0x1fd)] string SfxExecuteAfter { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fd)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fd)] set; }
        [DispId(0x1fe)] bool SfxInstallMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fe)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fe)] set; }
        [DispId(0x1ff)] string SfxProgramGroup { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ff)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ff)] set; }
        [DispId(0x200)] string SfxProgramGroupItems { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x200)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x200)] set; }
        [DispId(0x201)] string SfxExtensionsToAssociate { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x201)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x201)] set; }
        [DispId(0x202)] string SfxIconFilename { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x202)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x202)] set; }
        /// <summary>
        /// AddFilesToProcess takes a single mask string per call. AddFilesToExclude below is its
        /// counterpart for FilesToExclude.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xbb8)]
        void AddFilesToProcess([In, MarshalAs(UnmanagedType.BStr)] string sFileMask);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xbb9)]
        void AddFilesToExclude([In, MarshalAs(UnmanagedType.BStr)] string sFileMask);
        /// <summary>
        /// The default of false for bCalcCompSize is compiled into the C# call site, so callers
        /// that omit the argument pass false explicitly across the boundary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc1c)]
        xcdError PreviewFiles([In] bool bCalcCompSize = false);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc1d)]
        xcdError ListZipContents();
        /// <summary>
        /// Zip, Unzip and RemoveFiles take no arguments, so the archive name, masks, filters and
        /// destination come entirely from the properties set earlier on the same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc1f)]
        xcdError Zip();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc20)]
        xcdError Unzip();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc21)]
        xcdError RemoveFiles();
        /// <summary>
        /// Here the default is true, so a call with no argument passes true for
        /// bCheckCompressedData.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc22)]
        xcdError TestZipFile([In] bool bCheckCompressedData = true);
        /// <summary>
        /// All five results come back through out parameters, so callers must declare variables for
        /// every one of them even when only some are needed. The sizes are 32-bit ints and
        /// nCompressionRatio is a 16-bit short, which bounds the values that can be reported. The
        /// xcdError return should be checked before the out values are trusted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc1e)]
        xcdError GetZipFileInformation(out int lNbFiles, out int lCompressedSize, out int lUncompressedSize, out short nCompressionRatio, out bool bSpanned);
        /// <summary>
        /// FHidden keeps AboutBox out of type browsers, but it stays callable like any other
        /// member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-552), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void AboutBox();
        /// <summary>
        /// The program group items and associated extensions take several strings per call, each
        /// passed as its own BSTR in the order declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc80)]
        void SfxAddProgramGroupItem([In, MarshalAs(UnmanagedType.BStr)] string sApplication, [MarshalAs(UnmanagedType.BStr), In] string sDescription);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc81)]
        void SfxAddExtensionToAssociate([In, MarshalAs(UnmanagedType.BStr)] string sDescription, [MarshalAs(UnmanagedType.BStr), In] string sExtension, [MarshalAs(UnmanagedType.BStr), In] string sApplication);
        /// <summary>
        /// SfxResetButtons, SfxResetMessages and SfxResetStrings are separate dispatch members from
        /// the SfxClear methods that follow. Each group of three targets the buttons, messages and
        /// strings respectively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc82)]
        void SfxResetButtons();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc83)]
        void SfxResetMessages();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc84)]
        void SfxResetStrings();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc85)]
        void SfxClearButtons();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc86)]
        void SfxClearMessages();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc87)]
        void SfxClearStrings();
        /// <summary>
        /// Convert takes a destination filename and reports its outcome as an xcdError, like the
        /// other archive operations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc88)]
        xcdError Convert([In, MarshalAs(UnmanagedType.BStr)] string sDestFilename);
        /// <summary>
        /// License reports its outcome as a bool instead of an xcdError, so a failure shows up only
        /// as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x176f)]
        bool License([MarshalAs(UnmanagedType.BStr), In] string sLicense);
        /// <summary>
        /// SfxLoadConfig and SfxSaveConfig also return bool; a false result is their only failure
        /// signal here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x203)]
        bool SfxLoadConfig([In, MarshalAs(UnmanagedType.BStr)] string sConfigFilename);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x204)]
        bool SfxSaveConfig([MarshalAs(UnmanagedType.BStr), In] string sConfigFilename);
        /// <summary>
        /// GetErrorDescription takes a value type and an integer value. An xcdError result can be
        /// passed as its integer value for lValue.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1388)]
        string GetErrorDescription([In] xcdValueType xType, [In] int lValue);
        /// <summary>
        /// xContents is marshaled as an IDispatch pointer in both directions. The object passed in
        /// must therefore be a COM-visible object or null, and the reference may be replaced on
        /// return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc23)]
        xcdError GetZipContents([MarshalAs(UnmanagedType.IDispatch), In, Out] ref object xContents, [In] xcdContentsFormat xFormat);
        /// <summary>
        /// These three Sfx list properties are plain strings. The SfxAdd methods further down are
        /// separate dispatch members that take their items one call at a time.
        /// </summary>
        [DispId(0x205)] string SfxFilesToCopy { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x205)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x205)] set; }
        [DispId(0x206)] string SfxFilesToRegister { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x206)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x206), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] set; }
        [DispId(0x207)] string SfxRegistryKeys { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x207)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x207), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] set; }
        [DispId(0x195)] bool DeleteZippedFiles { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x195)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x195), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] set; }
        /// <summary>
        /// FirstDiskFreeSpace and MinDiskFreeSpace are 32-bit signed ints, so free-space values
        /// above 2,147,483,647 cannot be set through them.
        /// </summary>
        [DispId(0x69)] int FirstDiskFreeSpace { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x69)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x69)] set; }
        [DispId(0x6a)] int MinDiskFreeSpace { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x6a)] set; }
        /// <summary>
        /// EventsToTrigger is typed as xcdEvents, so its value passes as an integer like the other
        /// enum-typed properties.
        /// </summary>
        [DispId(0x138)] xcdEvents EventsToTrigger { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x138)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x138), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc89)]
        void SfxAddExecuteAfter([In, MarshalAs(UnmanagedType.BStr)] string sApplication, [In, MarshalAs(UnmanagedType.BStr)] string sParameters);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc8a)]
        void SfxAddFileToCopy([MarshalAs(UnmanagedType.BStr), In] string sSource, [MarshalAs(UnmanagedType.BStr), In] string sDestination);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc8b)]
        void SfxAddFileToRegister([MarshalAs(UnmanagedType.BStr), In] string sDllServer);
        /// <summary>
        /// vaValue is marshaled as a VARIANT, so its runtime type decides the variant type: for
        /// example, an int becomes VT_I4 and a string becomes VT_BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc8c)]
        void SfxAddRegistryKey([MarshalAs(UnmanagedType.BStr), In] string sKey, [In, MarshalAs(UnmanagedType.BStr)] string sValueName, [MarshalAs(UnmanagedType.Struct), In] object vaValue);
        /// <summary>
        /// Unlike GetZipContents, xContents here is marshaled as a VARIANT rather than an IDispatch
        /// pointer. It can therefore carry non-object values in and out, and the reference may come
        /// back holding a different type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc24)]
        xcdError GetZipContentsEx([MarshalAs(UnmanagedType.Struct), In, Out] ref object xContents, [In] xcdContentsFormat xFormat);
        /// <summary>
        /// CompressionMethod is the last vtable slot. Any member added to this interface has to
        /// follow the native type library's order rather than be placed by convenience.
        /// </summary>
        [DispId(0x196)] xcdCompressionMethod CompressionMethod { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x196)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x196), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] set; }
    }
}
