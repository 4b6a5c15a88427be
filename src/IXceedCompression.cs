#pragma warning disable 1591

namespace LanriNix
{
    /// <summary>
    /// Because the interface is marked InterfaceIsIUnknown, its two methods take the slots right
    /// after QueryInterface, AddRef and Release and cannot be reached through IDispatch, so their
    /// declared order is their slot order.
    /// </summary>
    [System.Runtime.InteropServices.Guid("4D07FC10-F931-11CE-B001-00AA006884E5")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImport()]
    public interface ICategorizeProperties
    {
        /// <summary>
        /// With the default HRESULT translation, the native call returns an HRESULT that the
        /// runtime turns into an exception on failure, and the category comes back through the out
        /// parameter; ComAliasName only records the native type name and does not change
        /// marshalling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MapPropertyToCategory([System.Runtime.InteropServices.In()] int dispid, [System.Runtime.InteropServices.ComAliasName("LanriNix.PROPCAT")] out int ppropcat);
        /// <summary>
        /// The name arrives as a BSTR allocated by the callee; the marshaller copies it into a
        /// managed string and frees the BSTR, so the caller owns nothing native afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCategoryName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("LanriNix.PROPCAT")] int PROPCAT, [System.Runtime.InteropServices.In()] uint lcid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrName);
    }

	
    /// <summary>
    /// Without an InterfaceType attribute, a ComImport interface is treated as dual, so its first
    /// method follows the seven IUnknown and IDispatch slots, and the DispId values serve callers
    /// that bind late through IDispatch.Invoke; the TypeLibType flags are metadata and do not alter
    /// the call path.
    /// </summary>
    [System.Runtime.InteropServices.Guid("77243A10-00F3-11D5-802D-0060082AE372")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IXceedCompression
    {
        /// <summary>
        /// vaSource goes out as a pointer to a VARIANT, but the In attribute limits marshalling to
        /// the inward direction, so changes the callee makes to it are not copied back;
        /// vaCompressed is filled by the callee and converted to a managed object, and bEndOfData
        /// is marshalled as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3000)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        xcdCompressionError Compress([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vaSource, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vaCompressed, [System.Runtime.InteropServices.In()] bool bEndOfData);
        /// <summary>
        /// The returned xcdCompressionError is the native out-retval; a failing HRESULT raises an
        /// exception (a COMException for most codes) instead of returning a value, so a caller
        /// needs both a result check and a catch.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3001)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        xcdCompressionError Uncompress([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vaSource, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vaUncompressed, [System.Runtime.InteropServices.In()] bool bEndOfData);
        /// <summary>
        /// lPreviousCrc travels by value as a 32-bit int, and the checksum comes back the same way,
        /// so a checksum with its top bit set shows up as a negative number; for example,
        /// 0xFFFFFFFF reads as -1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3002)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CalculateCrc([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vaData, [System.Runtime.InteropServices.In()] int lPreviousCrc);
        /// <summary>
        /// The license text is passed as a BSTR, and the outcome comes back as a bool converted
        /// from a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5999)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool License([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sLicense);
        /// <summary>
        /// lValue is a plain int, so an xcdCompressionError must be cast to int before it is
        /// passed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5000)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetErrorDescription([System.Runtime.InteropServices.In()] int lValue);
        /// <summary>
        /// -552 is the standard OLE dispatch id for an about box, and FHidden only keeps the method
        /// out of type browsers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-552)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
    }
	
    /// <summary>
    /// The methods redeclared here with new are needed because the runtime builds a ComImport
    /// interface's vtable only from the members it declares itself; the members inherited from the
    /// base are not part of this interface's layout.
    /// </summary>
    [System.Runtime.InteropServices.Guid("4C836511-BB70-11D2-A5A7-00105A9C91C6")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IXceedCompression__0400 : IXceedCompression
    {
        /// <summary>
        /// The getter and setter share one DispId, since IDispatch tells a property get from a
        /// property put by the invoke flags, not by the id.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100)]
        xcdCompressionLevel CompressionLevel
        {
            // The getter returns the enum through the hidden out-retval of the native accessor; a
            // number with no named member still arrives typed as this enum.
            [System.Runtime.InteropServices.DispId(100)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The In attribute on the setter marks the value as input only; the enum crosses as
            // its underlying 32-bit value.
            [System.Runtime.InteropServices.DispId(100)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// The password crosses as a BSTR in both directions; the getter's string is a managed copy
        /// of a BSTR that the callee allocated.
        /// </summary>
        [System.Runtime.InteropServices.DispId(101)]
        string EncryptionPassword
        {
            [System.Runtime.InteropServices.DispId(101)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(101)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// From here, the five base methods and AboutBox take the slots after the four accessors of
        /// the two properties, in this order; moving a declaration shifts every later slot and
        /// sends calls to the wrong native method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3000)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new xcdCompressionError Compress([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vaSource, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vaCompressed, [System.Runtime.InteropServices.In()] bool bEndOfData);
        /// <summary>
        /// vaUncompressed is created by the callee; when the call fails with an HRESULT, the
        /// exception is thrown and the caller's variable is not assigned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3001)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new xcdCompressionError Uncompress([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vaSource, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vaUncompressed, [System.Runtime.InteropServices.In()] bool bEndOfData);
        /// <summary>
        /// It is redeclared with the same signature as in the base, so a call through this
        /// interface uses this interface's own slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3002)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new int CalculateCrc([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vaData, [System.Runtime.InteropServices.In()] int lPreviousCrc);
        [System.Runtime.InteropServices.DispId(5999)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new bool License([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sLicense);
        [System.Runtime.InteropServices.DispId(5000)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        new string GetErrorDescription([System.Runtime.InteropServices.In()] int lValue);
        [System.Runtime.InteropServices.DispId(-552)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AboutBox();
        /// <summary>
        /// CompressionMethod holds the last two slots; FNonBrowsable is metadata that hides the
        /// accessors from object browsers without changing how they are called.
        /// </summary>
        [System.Runtime.InteropServices.DispId(102)]
        xcdCompressionMethod CompressionMethod
        {
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.InteropServices.DispId(102)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.InteropServices.DispId(102)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
	
    /// <summary>
    /// It has the same members in the same order as the interface above, so the slot layout is
    /// identical; only the GUID differs, and that GUID is what a cast sends to QueryInterface, so a
    /// component that does not answer to it makes the cast throw InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.Guid("05D56700-EB90-11D2-A5CD-00105A9C91C6")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IXceedCompression__0401 : IXceedCompression
    {
        /// <summary>
        /// Setting CompressionLevel here goes through the pointer obtained for this interface's
        /// GUID, which is a separate call site from the property of the same name on the other
        /// derived interfaces, even though the declarations match.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100)]
        xcdCompressionLevel CompressionLevel
        {
            [System.Runtime.InteropServices.DispId(100)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(100)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        [System.Runtime.InteropServices.DispId(101)]
        string EncryptionPassword
        {
            [System.Runtime.InteropServices.DispId(101)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(101)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// The new modifier hides the base declaration in C#; a call made through a variable typed
        /// as the base interface still goes through the base interface's own vtable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3000)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new xcdCompressionError Compress([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vaSource, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vaCompressed, [System.Runtime.InteropServices.In()] bool bEndOfData);
        [System.Runtime.InteropServices.DispId(3001)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new xcdCompressionError Uncompress([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vaSource, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vaUncompressed, [System.Runtime.InteropServices.In()] bool bEndOfData);
        [System.Runtime.InteropServices.DispId(3002)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new int CalculateCrc([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vaData, [System.Runtime.InteropServices.In()] int lPreviousCrc);
        [System.Runtime.InteropServices.DispId(5999)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new bool License([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sLicense);
        [System.Runtime.InteropServices.DispId(5000)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        new string GetErrorDescription([System.Runtime.InteropServices.In()] int lValue);
        [System.Runtime.InteropServices.DispId(-552)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AboutBox();
        [System.Runtime.InteropServices.DispId(102)]
        xcdCompressionMethod CompressionMethod
        {
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.InteropServices.DispId(102)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.InteropServices.DispId(102)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
	
    /// <summary>
    /// Unlike the two interfaces above, this one carries no FHidden flag, which affects only how
    /// type browsers list it; its member order matches theirs.
    /// </summary>
    [System.Runtime.InteropServices.Guid("99C11080-CD22-11D4-BFFA-0060082AE372")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IXceedCompression__0402 : IXceedCompression
    {
        [System.Runtime.InteropServices.DispId(100)]
        xcdCompressionLevel CompressionLevel
        {
            [System.Runtime.InteropServices.DispId(100)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(100)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        [System.Runtime.InteropServices.DispId(101)]
        string EncryptionPassword
        {
            [System.Runtime.InteropServices.DispId(101)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(101)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// The DispIds repeat those of the base, so late-bound callers see one id per member across
        /// all of these interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3000)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new xcdCompressionError Compress([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vaSource, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vaCompressed, [System.Runtime.InteropServices.In()] bool bEndOfData);
        [System.Runtime.InteropServices.DispId(3001)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new xcdCompressionError Uncompress([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vaSource, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vaUncompressed, [System.Runtime.InteropServices.In()] bool bEndOfData);
        [System.Runtime.InteropServices.DispId(3002)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new int CalculateCrc([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vaData, [System.Runtime.InteropServices.In()] int lPreviousCrc);
        [System.Runtime.InteropServices.DispId(5999)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new bool License([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sLicense);
        [System.Runtime.InteropServices.DispId(5000)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        new string GetErrorDescription([System.Runtime.InteropServices.In()] int lValue);
        [System.Runtime.InteropServices.DispId(-552)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AboutBox();
        /// <summary>
        /// As in the other derived interfaces, these accessors occupy the final slots, so any
        /// member declared before them would move them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(102)]
        xcdCompressionMethod CompressionMethod
        {
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.InteropServices.DispId(102)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.InteropServices.DispId(102)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
}

#pragma warning restore 1591
