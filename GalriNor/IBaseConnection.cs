namespace GalriNor
{
    /// <summary>
    /// A dual, dispatchable interface. Early-bound callers use the vtable, whose slots
    /// follow the order of declaration. Reordering, inserting or removing members here shifts the
    /// slots and calls the wrong native method.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [global::System.Runtime.InteropServices.Guid("37B01BBE-FC30-477B-9C4F-812A9D1B3C40")]
    public interface IBaseConnection
    {
        /// <summary>
        /// Mode is an integer with no checking in managed code. BaseIDs is a single BSTR rather
        /// than an array, so the stations to open are passed together in one string. Dispatch id
        /// 201.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(201)]
        void Open([global::System.Runtime.InteropServices.In()] int Mode, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string BaseIDs);

        /// <summary>
        /// Dispatch id 202, no arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(202)]
        void Close();

        // Properties the program sets. Their real DispIds stand nowhere in this code: these follow the
        // last one the type uses.
        [global::System.Runtime.InteropServices.DispId(203)]
        bool IsWriteErrorLog
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        [global::System.Runtime.InteropServices.DispId(204)]
        string License
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        [global::System.Runtime.InteropServices.DispId(205)]
        int DeviceEncoding
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
    }
}
