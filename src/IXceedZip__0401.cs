#pragma warning disable 1591

namespace LanriNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FDual with FDispatchable marks an interface that derives from IDispatch and is also callable
    /// through its vtable, and FHidden keeps it out of type library browsers. ComImport tells the
    /// runtime the type is defined in COM, so no managed class implements it. The Guid must equal
    /// the interface identifier the COM object answers QueryInterface for; otherwise casting the
    /// wrapper to this interface throws InvalidCastException.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("A0CECD40-EB84-11D2-A5CD-00105A9C91C6")]
    [ComImport()]
    public interface IXceedZip__0401 : LanriNix.IXceedZip
    {
        
        // Métodos y propiedades de la interfaz
        
        [DispId(2900)]
        bool Abort
        {
            // The runtime lays out a COM-imported interface's vtable from its own members in
            // declaration order, after the IUnknown and IDispatch slots, so this getter takes the
            // first custom slot. Moving, inserting or removing any member shifts every later slot,
            // and early-bound calls then reach the wrong function.
            [DispId(2900)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // In marks the value as passed to the component only. The getter and setter share
            // DispId 2900, which is how late-bound callers see them as one property; FNonBrowsable
            // hides both from property browsers without changing how they are called.
            [DispId(2900)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// String properties exchange BSTRs; a null managed string given to the setter travels as a
        /// null BSTR, and the component decides what that means.
        /// </summary>
        [DispId(200)]
        string BasePath
        {
            // The caller gets a new managed string built from the BSTR the component returns, and
            // the marshaler frees that BSTR afterwards, so nothing is left for the caller to
            // release.
            [DispId(200)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The attribute order on a parameter has no effect, so the In-then-MarshalAs order
            // here and the reverse order used elsewhere mean the same.
            [DispId(200)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Enum-typed members like this one cross the boundary as their underlying integer, so the
        /// numeric values in xcdCompressionLevel must match the component's own constants for the
        /// right setting to arrive.
        /// </summary>
        [DispId(400)]
        LanriNix.xcdCompressionLevel CompressionLevel
        {
            [DispId(400)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(400)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This string property is marshaled exactly like BasePath; on the managed side it is an
        /// ordinary string and is not cleared after the call.
        /// </summary>
        [DispId(402)]
        string EncryptionPassword
        {
            [DispId(402)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(402)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This property and ExcludedFileAttributes share the enum type xcdFileAttributes and
        /// differ only in dispatch identifier (306 and 307) and vtable position, so swapping their
        /// declarations would swap what early-bound calls reach.
        /// </summary>
        [DispId(306)]
        LanriNix.xcdFileAttributes RequiredFileAttributes
        {
            [DispId(306)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(306)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Whatever integer the xcdFileAttributes value holds, including any combination of
        /// members, is passed through unchanged as one number.
        /// </summary>
        [DispId(307)]
        LanriNix.xcdFileAttributes ExcludedFileAttributes
        {
            [DispId(307)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(307)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(300)]
        string FilesToProcess
        {
            [DispId(300)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(300)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        [DispId(301)]
        string FilesToExclude
        {
            [DispId(301)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(301)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// DateTime marshals as an OLE Automation DATE, a double whose whole part counts days from
        /// a fixed epoch and whose fraction is the time of day; the DateTime Kind is not carried,
        /// and sub-millisecond detail is lost.
        /// </summary>
        [DispId(302)]
        System.DateTime MinDateToProcess
        {
            [DispId(302)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(302)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This property shares its type and marshaling with MinDateToProcess, and only DispId 303
        /// and its slot position set it apart.
        /// </summary>
        [DispId(303)]
        System.DateTime MaxDateToProcess
        {
            [DispId(303)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(303)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Sizes are 32-bit signed ints, so a value such as 3,000,000,000 does not fit; forcing it
        /// with unchecked((int)3000000000L) gives -1294967296, which the component would receive as
        /// a negative number.
        /// </summary>
        [DispId(304)]
        int MinSizeToProcess
        {
            [DispId(304)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(304)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This property has the same 32-bit signed range as MinSizeToProcess, from int.MinValue to
        /// int.MaxValue.
        /// </summary>
        [DispId(305)]
        int MaxSizeToProcess
        {
            [DispId(305)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(305)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(101)]
        int SplitSize
        {
            [DispId(101)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(101)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// In COM interfaces bool marshals as VARIANT_BOOL, so true goes out as -1 and false as 0,
        /// and any nonzero value coming back reads as true.
        /// </summary>
        [DispId(201)]
        bool PreservePaths
        {
            [DispId(201)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(201)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(202)]
        bool ProcessSubfolders
        {
            [DispId(202)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(202)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The four Skip properties from here on are separate bool properties with consecutive
        /// identifiers 308 to 311, each with its own getter and setter slots.
        /// </summary>
        [DispId(308)]
        bool SkipIfExisting
        {
            [DispId(308)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(308)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(309)]
        bool SkipIfNotExisting
        {
            [DispId(309)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(309)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(310)]
        bool SkipIfOlderDate
        {
            [DispId(310)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(310)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(311)]
        bool SkipIfOlderVersion
        {
            [DispId(311)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(311)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(104)]
        string TempFolder
        {
            [DispId(104)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(104)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This bool property, like the others, has two vtable slots, and its DispId 103 sits
        /// between SplitSize (101) and TempFolder (104) even though it is declared after
        /// TempFolder; dispatch identifiers do not follow declaration order.
        /// </summary>
        [DispId(103)]
        bool UseTempFile
        {
            [DispId(103)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(103)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(203)]
        string UnzipToFolder
        {
            [DispId(203)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(203)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        [DispId(100)]
        string ZipFilename
        {
            [DispId(100)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(100)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Only a getter is declared, so the property is read-only from managed code and has a
        /// single vtable slot here. FNonBrowsable sits on the getter, as on Abort, which shares the
        /// 29xx identifier range.
        /// </summary>
        [DispId(2901)]
        LanriNix.xcdCurrentOperation CurrentOperation
        {
            [DispId(2901)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Like every enum here, xcdDiskSpanning values cross as integers and must match the
        /// component's numbering.
        /// </summary>
        [DispId(102)]
        LanriNix.xcdDiskSpanning SpanMultipleDisks
        {
            [DispId(102)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(102)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(401)]
        LanriNix.xcdExtraHeader ExtraHeaders
        {
            [DispId(401)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(401)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(403)]
        bool ZipOpenedFiles
        {
            [DispId(403)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(403)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(404)]
        bool BackgroundProcessing
        {
            [DispId(404)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(404)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The Sfx members from here through DispId 519 use the 5xx identifier range, separate from
        /// the archive settings declared above.
        /// </summary>
        [DispId(501)]
        string SfxBinaryModule
        {
            [DispId(501)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(501)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This C# indexer is renamed SfxButtons through IndexerName, so its metadata accessors are
        /// get_SfxButtons and set_SfxButtons, taking an xcdSfxButtons key; C# code uses it as
        /// obj[key]. A type can carry only one indexer name, which is why SfxMessages and
        /// SfxStrings below are written as explicit accessor methods.
        /// </summary>
        [DispId(502)]
        [IndexerName("SfxButtons")]
        string this[[In()] LanriNix.xcdSfxButtons xIndex]
        {
            // The key is passed first and the BSTR result comes back as the return value; DispId
            // 502 is repeated on both accessors so that late binding treats them as one indexed
            // property.
            [return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(502)]
            get;
            // For the setter the key comes first and the new text second, the order a COM indexed
            // property put expects.
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(502)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }

        /// <summary>
        /// SpecialName together with the get_ and set_ prefixes and the shared DispId 503 pairs
        /// these two methods as one indexed property for COM. C# callers must call
        /// get_SfxMessages(key) and set_SfxMessages(key, text) directly, because no C# property is
        /// declared for them.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(503)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_SfxMessages([In()] LanriNix.xcdSfxMessages xIndex);
        
        /// <summary>
        /// As with the SfxButtons setter, the index comes before the value; swapping the two
        /// parameters would break the pairing with the getter.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(503)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_SfxMessages([In()] LanriNix.xcdSfxMessages xIndex, [In()] [MarshalAs(UnmanagedType.BStr)] string pVal);
        
        /// <summary>
        /// This pair follows the same pattern as SfxMessages, with an xcdSfxStrings key and the
        /// shared DispId 504.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(504)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_SfxStrings([In()] LanriNix.xcdSfxStrings xIndex);
        
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(504)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_SfxStrings([In()] LanriNix.xcdSfxStrings xIndex, [In()] [MarshalAs(UnmanagedType.BStr)] string pVal);
        
        /// <summary>
        /// This string property, like the other Sfx string properties, exchanges a BSTR in each
        /// direction.
        /// </summary>
        [DispId(505)]
        string SfxDefaultPassword
        {
            [DispId(505)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(505)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        [DispId(506)]
        string SfxDefaultUnzipToFolder
        {
            [DispId(506)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(506)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The xcdSfxExistingFileBehavior value crosses as its integer, so its members must keep
        /// the component's numbering.
        /// </summary>
        [DispId(507)]
        LanriNix.xcdSfxExistingFileBehavior SfxExistingFileBehavior
        {
            [DispId(507)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(507)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(508)]
        string SfxReadmeFile
        {
            [DispId(508)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(508)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        [DispId(509)]
        string SfxExecuteAfter
        {
            [DispId(509)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(509)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        [DispId(510)]
        bool SfxInstallMode
        {
            [DispId(510)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(510)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(511)]
        string SfxProgramGroup
        {
            [DispId(511)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(511)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        [DispId(512)]
        string SfxProgramGroupItems
        {
            [DispId(512)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(512)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        [DispId(513)]
        string SfxExtensionsToAssociate
        {
            [DispId(513)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(513)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        [DispId(514)]
        string SfxIconFilename
        {
            [DispId(514)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(514)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Each call takes one mask string. The method is declared void without PreserveSig, so a
        /// failing HRESULT from the component surfaces as an exception instead of a return value.
        /// </summary>
        [DispId(3000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFilesToProcess([In()] [MarshalAs(UnmanagedType.BStr)] string sFileMask);
        
        [DispId(3001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFilesToExclude([In()] [MarshalAs(UnmanagedType.BStr)] string sFileMask);
        
        /// <summary>
        /// Without PreserveSig, the runtime turns a failing HRESULT into an exception and returns
        /// the component's retval as the xcdError result, so callers see both kinds of failure. The
        /// default false is compiled into each C# call site that omits the argument.
        /// </summary>
        [DispId(3100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        LanriNix.xcdError PreviewFiles([In()] bool bCalcCompSize = false);
        
        [DispId(3101)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        LanriNix.xcdError ListZipContents();
        
        [DispId(3103)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        LanriNix.xcdError Zip();
        
        [DispId(3104)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        LanriNix.xcdError Unzip();
        
        [DispId(3105)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        LanriNix.xcdError RemoveFiles();
        
        /// <summary>
        /// Omitting the argument passes true, the opposite default from PreviewFiles, so calls that
        /// rely on defaults behave differently between the two methods.
        /// </summary>
        [DispId(3106)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        LanriNix.xcdError TestZipFile([In()] bool bCheckCompressedData = true);
        
        /// <summary>
        /// The component writes all five out parameters. The counts and sizes are 32-bit ints and
        /// the ratio a 16-bit short, so values beyond those ranges cannot come back intact. DispId
        /// 3102 is out of sequence with its neighbours, but only the declaration position fixes the
        /// vtable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3102)]
        LanriNix.xcdError GetZipFileInformation(
            out int lNbFiles, 
            out int lCompressedSize, 
            out int lUncompressedSize, 
            out short nCompressionRatio, 
            out bool bSpanned);
        
        /// <summary>
        /// Negative dispatch identifiers are reserved for standard members, and -552 is the
        /// standard about box identifier. FHidden keeps the method out of browsers, yet it can
        /// still be called.
        /// </summary>
        [DispId(-552)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AboutBox();

        [DispId(3200)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SfxAddProgramGroupItem([In()] [MarshalAs(UnmanagedType.BStr)] string sApplication, [In()] [MarshalAs(UnmanagedType.BStr)] string sDescription);
        
        /// <summary>
        /// The argument order here (description, extension, application) differs from
        /// SfxAddProgramGroupItem (application, description); because all are strings, swapped
        /// arguments still compile.
        /// </summary>
        [DispId(3201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SfxAddExtensionToAssociate([In()] [MarshalAs(UnmanagedType.BStr)] string sDescription, [In()] [MarshalAs(UnmanagedType.BStr)] string sExtension, [In()] [MarshalAs(UnmanagedType.BStr)] string sApplication);
        
        /// <summary>
        /// The Reset and Clear methods for buttons, messages and strings take no arguments and
        /// return nothing, and each has its own DispId from 3202 to 3207.
        /// </summary>
        [DispId(3202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SfxResetButtons();
        
        [DispId(3203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SfxResetMessages();
        
        [DispId(3204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SfxResetStrings();
        
        [DispId(3205)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SfxClearButtons();
        
        [DispId(3206)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SfxClearMessages();
        
        [DispId(3207)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SfxClearStrings();
        
        [DispId(3208)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        LanriNix.xcdError Convert([In()] [MarshalAs(UnmanagedType.BStr)] string sDestFilename);
        
        /// <summary>
        /// The bool result is the method's retval, marshaled as VARIANT_BOOL; a failing HRESULT
        /// still throws rather than returning false.
        /// </summary>
        [DispId(5999)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool License([In()] [MarshalAs(UnmanagedType.BStr)] string sLicense);
        
        /// <summary>
        /// This method and SfxSaveConfig report their outcome as a bool rather than an xcdError,
        /// and their DispIds 515 and 516 sit in the Sfx property range although they are methods.
        /// </summary>
        [DispId(515)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SfxLoadConfig([In()] [MarshalAs(UnmanagedType.BStr)] string sConfigFilename);
        
        [DispId(516)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SfxSaveConfig([In()] [MarshalAs(UnmanagedType.BStr)] string sConfigFilename);
        
        /// <summary>
        /// The value is a plain int paired with a type selector, so an enum result such as an
        /// xcdError is passed as (int)result together with the matching xcdValueType.
        /// </summary>
        [DispId(5000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorDescription([In()] LanriNix.xcdValueType xType, [In()] int lValue);
        
        /// <summary>
        /// The object travels in as an IDispatch pointer; on return, whatever pointer the component
        /// leaves there replaces the caller's reference, wrapped as a runtime callable wrapper.
        /// </summary>
        [DispId(3107)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        LanriNix.xcdError GetZipContents(
            [In()] [Out()] [MarshalAs(UnmanagedType.IDispatch)] 
            ref object xContents, 
            [In()] LanriNix.xcdContentsFormat xFormat);
        
        [DispId(517)]
        string SfxFilesToCopy
        {
            [DispId(517)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(517)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        [DispId(518)]
        string SfxFilesToRegister
        {
            [DispId(518)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(518)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        [DispId(519)]
        string SfxRegistryKeys
        {
            [DispId(519)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(519)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        [DispId(405)]
        bool DeleteZippedFiles
        {
            [DispId(405)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(405)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This property and MinDiskFreeSpace are 32-bit signed ints, marked non-browsable on both
        /// accessors.
        /// </summary>
        [DispId(105)]
        int FirstDiskFreeSpace
        {
            [DispId(105)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(105)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(106)]
        int MinDiskFreeSpace
        {
            [DispId(106)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(106)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// xcdEvents crosses as its underlying integer, so any value the enum holds, including
        /// combined members, arrives as a single number.
        /// </summary>
        [DispId(312)]
        LanriNix.xcdEvents EventsToTrigger
        {
            [DispId(312)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(312)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(3209)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SfxAddExecuteAfter([In()] [MarshalAs(UnmanagedType.BStr)] string sApplication, [In()] [MarshalAs(UnmanagedType.BStr)] string sParameters);
        
        [DispId(3210)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SfxAddFileToCopy([In()] [MarshalAs(UnmanagedType.BStr)] string sSource, [In()] [MarshalAs(UnmanagedType.BStr)] string sDestination);
        
        [DispId(3211)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SfxAddFileToRegister([In()] [MarshalAs(UnmanagedType.BStr)] string sDllServer);
        
        /// <summary>
        /// UnmanagedType.Struct on an object parameter means VARIANT, so the managed type chooses
        /// the variant type: an int becomes VT_I4, a string VT_BSTR, and null VT_EMPTY.
        /// </summary>
        [DispId(3212)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SfxAddRegistryKey([In()] [MarshalAs(UnmanagedType.BStr)] string sKey, [In()] [MarshalAs(UnmanagedType.BStr)] string sValueName, [In()] [MarshalAs(UnmanagedType.Struct)] object vaValue);
        
        /// <summary>
        /// This method has the same shape as GetZipContents, except that the ref object is
        /// marshaled as a VARIANT rather than an IDispatch pointer, so any variant type can flow in
        /// and back out.
        /// </summary>
        [DispId(3108)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        LanriNix.xcdError GetZipContentsEx(
            [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] 
            ref object xContents, 
            [In()] LanriNix.xcdContentsFormat xFormat);
        
        /// <summary>
        /// This is the last member, so members added at the end leave every earlier vtable slot
        /// unchanged, while insertions elsewhere shift them.
        /// </summary>
        [DispId(406)]
        LanriNix.xcdCompressionMethod CompressionMethod
        {
            [DispId(406)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
            [DispId(406)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In()]
            set;
        }
    }
}
#pragma warning restore 1591
