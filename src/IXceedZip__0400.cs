/*
 * Declares the managed view of a COM dual interface for a zip archive component, so .NET code can
 * drive that component through a runtime callable wrapper. Settings such as the archive name, file
 * masks, date and size filters, compression, disk spanning and self-extractor options are
 * properties. Actions such as Zip, Unzip, RemoveFiles and TestZipFile are methods that return an
 * xcdError. Early-bound calls go through vtable slots, which the runtime assigns in declaration
 * order after the IDispatch slots. Late-bound callers use each member's DispId instead. All state
 * lives in the COM object, and the interface adds none of its own.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanriNix
{
	/// <summary>
	/// The GUID is the interface identifier that the runtime passes to QueryInterface when a
	/// wrapper is cast to this type, so it must match the one the COM object implements. FDual
	/// means the members are reachable both by vtable and by IDispatch. FHidden only hides the
	/// interface from type-library browsers.
	/// </summary>
	[Guid("DB79768F-40E0-11D2-9BD5-0060082AE372")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IXceedZip__0400 : IXceedZip
	{
		/// <summary>
		/// Members are not listed in DispId order (2900 comes before 200). Declaration order fixes
		/// the vtable slots and DispIds serve only late binding, so the two are independent.
		/// Moving, inserting or removing any member here shifts every later slot and breaks
		/// early-bound calls. The runtime does not lay out the inherited interface's members in
		/// this vtable, so each member needed for early binding has to be declared here.
		/// </summary>
		[DispId(2900)]
		bool Abort
		{
			[DispId(2900)]
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2900)]
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Strings cross as BSTRs in both directions. The getter's returned BSTR is converted to a
		/// managed string, and the setter's argument is converted to a new BSTR for the call.
		/// </summary>
		[DispId(200)]
		string BasePath
		{
			[DispId(200)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(200)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Enum-typed properties such as xcdCompressionLevel cross as their underlying integer, so
		/// the enum values must match the numbers the COM object uses.
		/// </summary>
		[DispId(400)]
		xcdCompressionLevel CompressionLevel
		{
			[DispId(400)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(400)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(402)]
		string EncryptionPassword
		{
			[DispId(402)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(402)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// RequiredFileAttributes and ExcludedFileAttributes both take xcdFileAttributes, and each
		/// has its own DispId (306 and 307) and its own pair of slots.
		/// </summary>
		[DispId(306)]
		xcdFileAttributes RequiredFileAttributes
		{
			[DispId(306)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(306)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(307)]
		xcdFileAttributes ExcludedFileAttributes
		{
			[DispId(307)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(307)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(300)]
		string FilesToProcess
		{
			[DispId(300)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(300)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(301)]
		string FilesToExclude
		{
			[DispId(301)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(301)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// DateTime properties are marshaled as an OLE Automation DATE, a double counting days from
		/// 30 December 1899. Values outside the DATE range cannot be converted.
		/// </summary>
		[DispId(302)]
		DateTime MinDateToProcess
		{
			[DispId(302)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(302)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(303)]
		DateTime MaxDateToProcess
		{
			[DispId(303)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(303)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The size limits are 32-bit signed integers, so they cover at most int.MaxValue
		/// (2,147,483,647).
		/// </summary>
		[DispId(304)]
		int MinSizeToProcess
		{
			[DispId(304)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(304)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(305)]
		int MaxSizeToProcess
		{
			[DispId(305)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(305)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// SplitSize is an int like the other sizes, so its range is also limited to 32-bit signed
		/// values.
		/// </summary>
		[DispId(101)]
		int SplitSize
		{
			[DispId(101)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(101)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Boolean properties in COM interop default to VARIANT_BOOL, a 16-bit value where true is
		/// -1.
		/// </summary>
		[DispId(201)]
		bool PreservePaths
		{
			[DispId(201)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(201)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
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
			[param: In]
			set;
		}

		[DispId(308)]
		bool SkipIfExisting
		{
			[DispId(308)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(308)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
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
			[param: In]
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
			[param: In]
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
			[param: In]
			set;
		}

		[DispId(104)]
		string TempFolder
		{
			[DispId(104)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(104)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(103)]
		bool UseTempFile
		{
			[DispId(103)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(103)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(203)]
		string UnzipToFolder
		{
			[DispId(203)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(203)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(100)]
		string ZipFilename
		{
			[DispId(100)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(100)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// CurrentOperation declares only a getter, so it takes a single vtable slot. Adding a
		/// setter here would move every later member by one slot.
		/// </summary>
		[DispId(2901)]
		xcdCurrentOperation CurrentOperation
		{
			[DispId(2901)]
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(102)]
		xcdDiskSpanning SpanMultipleDisks
		{
			[DispId(102)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(102)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(401)]
		xcdExtraHeader ExtraHeaders
		{
			[DispId(401)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(401)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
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
			[param: In]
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
			[param: In]
			set;
		}

		[DispId(501)]
		string SfxBinaryModule
		{
			[DispId(501)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(501)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// C# allows only one indexer per type, so SfxButtons is the indexer and IndexerName gives
		/// its accessors the names get_SfxButtons and set_SfxButtons. Both accessors share DispId
		/// 502, and IDispatch tells them apart by property-get versus property-put invoke flags.
		/// </summary>
		[IndexerName("SfxButtons")]
		[DispId(502)]
		string this[[In] xcdSfxButtons xIndex]
		{
			[DispId(502)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(502)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// SfxMessages is an indexed property written as explicit SpecialName accessor methods,
		/// because the indexer slot is already used by SfxButtons. The get and set methods share
		/// DispId 503 in the same way the SfxButtons accessors share 502.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		[SpecialName]
		[DispId(503)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_SfxMessages([In] xcdSfxMessages xIndex);

		/// <summary>
		/// The setter takes the index first and the new value second, matching a property-put whose
		/// last argument is the value.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		[SpecialName]
		[DispId(503)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_SfxMessages([In] xcdSfxMessages xIndex, [In][MarshalAs(UnmanagedType.BStr)] string pVal);

		/// <summary>
		/// SfxStrings follows the same explicit-accessor pattern as SfxMessages, under DispId 504
		/// and indexed by xcdSfxStrings.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		[SpecialName]
		[DispId(504)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_SfxStrings([In] xcdSfxStrings xIndex);

		[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		[SpecialName]
		[DispId(504)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_SfxStrings([In] xcdSfxStrings xIndex, [In][MarshalAs(UnmanagedType.BStr)] string pVal);

		[DispId(505)]
		string SfxDefaultPassword
		{
			[DispId(505)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(505)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(506)]
		string SfxDefaultUnzipToFolder
		{
			[DispId(506)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(506)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(507)]
		xcdSfxExistingFileBehavior SfxExistingFileBehavior
		{
			[DispId(507)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(507)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(508)]
		string SfxReadmeFile
		{
			[DispId(508)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(508)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(509)]
		string SfxExecuteAfter
		{
			[DispId(509)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(509)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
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
			[param: In]
			set;
		}

		[DispId(511)]
		string SfxProgramGroup
		{
			[DispId(511)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(511)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(512)]
		string SfxProgramGroupItems
		{
			[DispId(512)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(512)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(513)]
		string SfxExtensionsToAssociate
		{
			[DispId(513)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(513)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(514)]
		string SfxIconFilename
		{
			[DispId(514)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(514)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// AddFilesToProcess and AddFilesToExclude each take one file mask as a BSTR. Their effect
		/// on FilesToProcess and FilesToExclude is decided inside the COM object.
		/// </summary>
		[DispId(3000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddFilesToProcess([In][MarshalAs(UnmanagedType.BStr)] string sFileMask);

		[DispId(3001)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddFilesToExclude([In][MarshalAs(UnmanagedType.BStr)] string sFileMask);

		/// <summary>
		/// The default argument is applied by the C# compiler at the call site, so callers that
		/// omit it pass false. TestZipFile's default of true works the same way.
		/// </summary>
		[DispId(3100)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		xcdError PreviewFiles([In] bool bCalcCompSize = false);

		[DispId(3101)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		xcdError ListZipContents();

		/// <summary>
		/// Without PreserveSig, a failing HRESULT from these calls is thrown as a COMException, and
		/// the xcdError seen by the caller is the method's retval. Failures can therefore arrive
		/// either as an exception or as a returned xcdError.
		/// </summary>
		[DispId(3103)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		xcdError Zip();

		[DispId(3104)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		xcdError Unzip();

		[DispId(3105)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		xcdError RemoveFiles();

		[DispId(3106)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		xcdError TestZipFile([In] bool bCheckCompressedData = true);

		/// <summary>
		/// All five results come back through out parameters, and the sizes are 32-bit ints like
		/// the filter limits. The compression ratio is a short.
		/// </summary>
		[DispId(3102)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		xcdError GetZipFileInformation(out int lNbFiles, out int lCompressedSize, out int lUncompressedSize, out short nCompressionRatio, out bool bSpanned);

		/// <summary>
		/// DispId -552 is the standard OLE DISPID_ABOUTBOX. FHidden only keeps the method out of
		/// type-library browsers.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AboutBox();

		[DispId(3200)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SfxAddProgramGroupItem([In][MarshalAs(UnmanagedType.BStr)] string sApplication, [In][MarshalAs(UnmanagedType.BStr)] string sDescription);

		[DispId(3201)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SfxAddExtensionToAssociate([In][MarshalAs(UnmanagedType.BStr)] string sDescription, [In][MarshalAs(UnmanagedType.BStr)] string sExtension, [In][MarshalAs(UnmanagedType.BStr)] string sApplication);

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

		/// <summary>
		/// Convert takes a destination file name as a BSTR and reports its outcome as an xcdError,
		/// like the other archive actions.
		/// </summary>
		[DispId(3208)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		xcdError Convert([In][MarshalAs(UnmanagedType.BStr)] string sDestFilename);

		/// <summary>
		/// License takes its key as a BSTR and returns a VARIANT_BOOL-marshaled bool.
		/// </summary>
		[DispId(5999)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool License([In][MarshalAs(UnmanagedType.BStr)] string sLicense);

		/// <summary>
		/// SfxLoadConfig and SfxSaveConfig take a configuration file name and report their outcome
		/// as a bool rather than an xcdError.
		/// </summary>
		[DispId(515)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SfxLoadConfig([In][MarshalAs(UnmanagedType.BStr)] string sConfigFilename);

		[DispId(516)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SfxSaveConfig([In][MarshalAs(UnmanagedType.BStr)] string sConfigFilename);

		/// <summary>
		/// GetErrorDescription takes an integer plus an xcdValueType that selects which kind of
		/// value the integer is. It returns the text as a BSTR.
		/// </summary>
		[DispId(5000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetErrorDescription([In] xcdValueType xType, [In] int lValue);

		/// <summary>
		/// xContents is marshaled as an IDispatch pointer in both directions, so on the way in it
		/// must be null or a COM-visible object. Whatever the call leaves in it is returned through
		/// the ref argument.
		/// </summary>
		[DispId(3107)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		xcdError GetZipContents([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object xContents, [In] xcdContentsFormat xFormat);

		/// <summary>
		/// SfxFilesToCopy, SfxFilesToRegister and SfxRegistryKeys are string properties under
		/// DispIds 517 to 519. Each accessor is FNonBrowsable, unlike most Sfx properties.
		/// </summary>
		[DispId(517)]
		string SfxFilesToCopy
		{
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[DispId(517)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[DispId(517)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(518)]
		string SfxFilesToRegister
		{
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[DispId(518)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[DispId(518)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(519)]
		string SfxRegistryKeys
		{
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[DispId(519)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[DispId(519)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// From here to the end the members use DispIds that sit between earlier groups (405, 105,
		/// 106, 312). Their place in the vtable comes from their position at the end of the
		/// declaration, not from those numbers.
		/// </summary>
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
			[param: In]
			set;
		}

		/// <summary>
		/// FirstDiskFreeSpace and MinDiskFreeSpace are 32-bit ints, so they share the int.MaxValue
		/// ceiling of the other size values.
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
			[param: In]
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
			[param: In]
			set;
		}

		/// <summary>
		/// EventsToTrigger is an enum crossing as an integer like the other enum-typed properties.
		/// </summary>
		[DispId(312)]
		xcdEvents EventsToTrigger
		{
			[DispId(312)]
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(312)]
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(3209)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SfxAddExecuteAfter([In][MarshalAs(UnmanagedType.BStr)] string sApplication, [In][MarshalAs(UnmanagedType.BStr)] string sParameters);

		[DispId(3210)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SfxAddFileToCopy([In][MarshalAs(UnmanagedType.BStr)] string sSource, [In][MarshalAs(UnmanagedType.BStr)] string sDestination);

		[DispId(3211)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SfxAddFileToRegister([In][MarshalAs(UnmanagedType.BStr)] string sDllServer);

		/// <summary>
		/// UnmanagedType.Struct marshals vaValue as a VARIANT, so it accepts any managed value the
		/// runtime can convert to one, such as a string, an integer or null.
		/// </summary>
		[DispId(3212)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SfxAddRegistryKey([In][MarshalAs(UnmanagedType.BStr)] string sKey, [In][MarshalAs(UnmanagedType.BStr)] string sValueName, [In][MarshalAs(UnmanagedType.Struct)] object vaValue);

		/// <summary>
		/// Unlike GetZipContents, xContents here is a VARIANT in both directions, so it is not
		/// limited to an IDispatch object.
		/// </summary>
		[DispId(3108)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		xcdError GetZipContentsEx([In][Out][MarshalAs(UnmanagedType.Struct)] ref object xContents, [In] xcdContentsFormat xFormat);

		/// <summary>
		/// CompressionMethod is the last slot in the vtable. A new member can be appended after it
		/// without moving any existing slot.
		/// </summary>
		[DispId(406)]
		xcdCompressionMethod CompressionMethod
		{
			[DispId(406)]
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(406)]
			[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	}
}
