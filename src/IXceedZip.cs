/*
 * Declares managed views of two COM interfaces so that .NET code can drive a COM component through
 * the runtime's interop layer. There are no method bodies here: each call is forwarded by the
 * runtime to the underlying COM object. The first interface exposes operations named for zipping,
 * unzipping, testing and listing, plus configuration calls and indexed string properties, with
 * arguments marshaled as BSTRs, VARIANTs and dispatch pointers. The second is a collection
 * interface whose COM enumerator is bridged to IEnumerator.
 */
namespace LanriNix
{
	using System;
	using System.Collections;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Member order matters here. For an interface imported with ComImport, methods map to vtable
	/// slots in declaration order, so inserting, removing or reordering members makes early-bound
	/// calls land in the wrong slot. DispIds only govern late-bound IDispatch calls.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("07189400-00F2-11D5-802D-0060082AE372")]
	public interface IXceedZip
	{
		/// <summary>
		/// This get_/set_ pair shares DispId 503, so COM sees one indexed property keyed by an enum
		/// value. The string crosses the boundary as a BSTR in both directions.
		/// </summary>
		[DispId(503)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		string get_SfxMessages([In] xcdSfxMessages xIndex);
		[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		[DispId(503)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void set_SfxMessages([In] xcdSfxMessages xIndex, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(504)]
		string get_SfxStrings([In] xcdSfxStrings xIndex);
		[DispId(504)]
		[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void set_SfxStrings([In] xcdSfxStrings xIndex, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0xbb8)]
		void AddFilesToProcess([In, MarshalAs(UnmanagedType.BStr)] string sFileMask);
		[DispId(0xbb9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void AddFilesToExclude([In, MarshalAs(UnmanagedType.BStr)] string sFileMask);
		/// <summary>
		/// No method sets PreserveSig, so a failing HRESULT from the component surfaces as a
		/// COMException. The xcdError returned here is the component's own result code, separate
		/// from that failure path. The false default is filled in by C# callers at compile time.
		/// </summary>
		[DispId(0xc1c)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		xcdError PreviewFiles([In] bool bCalcCompSize = false);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0xc1d)]
		xcdError ListZipContents();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0xc1f)]
		xcdError Zip();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0xc20)]
		xcdError Unzip();
		[DispId(0xc21)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		xcdError RemoveFiles();
		[DispId(0xc22)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		xcdError TestZipFile([In] bool bCheckCompressedData = true);
		/// <summary>
		/// All five results come back through out parameters, as 32-bit signed ints, a 16-bit short
		/// and a bool. The returned code only reports status.
		/// </summary>
		[DispId(0xc1e)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		xcdError GetZipFileInformation(out int lNbFiles, out int lCompressedSize, out int lUncompressedSize, out short nCompressionRatio, out bool bSpanned);
		/// <summary>
		/// -552 is the standard COM dispatch id for an about-box method, and the hidden flag keeps
		/// it out of type-library browsers.
		/// </summary>
		[DispId(-552), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void AboutBox();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0xc80)]
		void SfxAddProgramGroupItem([In, MarshalAs(UnmanagedType.BStr)] string sApplication, [In, MarshalAs(UnmanagedType.BStr)] string sDescription);
		[DispId(0xc81)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SfxAddExtensionToAssociate([In, MarshalAs(UnmanagedType.BStr)] string sDescription, [In, MarshalAs(UnmanagedType.BStr)] string sExtension, [In, MarshalAs(UnmanagedType.BStr)] string sApplication);
		[DispId(0xc82)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SfxResetButtons();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0xc83)]
		void SfxResetMessages();
		[DispId(0xc84)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SfxResetStrings();
		[DispId(0xc85)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SfxClearButtons();
		[DispId(0xc86)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SfxClearMessages();
		[DispId(0xc87)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SfxClearStrings();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0xc88)]
		xcdError Convert([In, MarshalAs(UnmanagedType.BStr)] string sDestFilename);
		/// <summary>
		/// Under default COM interop rules, bool returns and parameters travel as VARIANT_BOOL.
		/// </summary>
		[DispId(0x176f)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool License([In, MarshalAs(UnmanagedType.BStr)] string sLicense);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(515)]
		bool SfxLoadConfig([In, MarshalAs(UnmanagedType.BStr)] string sConfigFilename);
		[DispId(516)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool SfxSaveConfig([In, MarshalAs(UnmanagedType.BStr)] string sConfigFilename);
		[DispId(0x1388)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetErrorDescription([In] xcdValueType xType, [In] int lValue);
		/// <summary>
		/// xContents is passed by reference as an IDispatch pointer, so the component can both read
		/// and replace it. GetZipContentsEx below takes the same slot as a VARIANT instead, so the
		/// value need not be a dispatch object.
		/// </summary>
		[DispId(0xc23)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		xcdError GetZipContents([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object xContents, [In] xcdContentsFormat xFormat);
		[DispId(0xc89)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SfxAddExecuteAfter([In, MarshalAs(UnmanagedType.BStr)] string sApplication, [In, MarshalAs(UnmanagedType.BStr)] string sParameters);
		[DispId(0xc8a)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SfxAddFileToCopy([In, MarshalAs(UnmanagedType.BStr)] string sSource, [In, MarshalAs(UnmanagedType.BStr)] string sDestination);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0xc8b)]
		void SfxAddFileToRegister([In, MarshalAs(UnmanagedType.BStr)] string sDllServer);
		/// <summary>
		/// vaValue is marshaled as a VARIANT, so the managed type of the object passed decides the
		/// variant type the component receives.
		/// </summary>
		[DispId(0xc8c)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SfxAddRegistryKey([In, MarshalAs(UnmanagedType.BStr)] string sKey, [In, MarshalAs(UnmanagedType.BStr)] string sValueName, [In, MarshalAs(UnmanagedType.Struct)] object vaValue);
		[DispId(0xc24)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		xcdError GetZipContentsEx([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xContents, [In] xcdContentsFormat xFormat);
	}
	/// <summary>
	/// This collection interface's only member re-declares GetEnumerator with new, so that it can
	/// carry COM enumeration attributes.
	/// </summary>
	[ComImport, Guid("31C2DDD2-B692-11D4-BFE3-0060082AE372"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IXceedZipItems : IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard COM id for an enumerator-producing member. The custom
		/// marshaler wraps the returned IEnumVARIANT as an IEnumerator, which is what lets foreach
		/// walk the collection.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}
}
