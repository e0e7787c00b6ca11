/*
 * Declares the callback interface the native connection object calls into. Being IDispatch-only,
 * each call arrives through IDispatch.Invoke keyed by dispatch id, so ids 201 to 204 must match
 * while member order does not.
 */
namespace GalriNor
{
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.Guid("F2EDEAEF-5E6D-48A4-97DF-F2AEA034057E")]
    public interface IBaseConnectionEvents
    {
        /// <summary>
        /// Two ints are passed by value, and the handler delegate of the same name repeats this
        /// signature.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(201)]
        void BaseOnLine([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int BaseState);

        /// <summary>
        /// The VARIANT argument reaches managed code as object, with whatever runtime type the
        /// native side stored, so a handler must test it before casting.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(202)]
        void OutputData([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object DataBuf);

        /// <summary>
        /// InputData follows the same VARIANT-to-object rule as OutputData.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(203)]
        void InputData([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object DataBuf);

        /// <summary>
        /// DataValue arrives as a BSTR converted to string, after two int codes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(204)]
        void DebugDate([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int DataType, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string DataValue);
    }
}
