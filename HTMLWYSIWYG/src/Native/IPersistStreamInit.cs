/*
 * Stream persistence interface extending IPersist: Load reads state from an IStream, Save writes
 * it, and InitNew starts a fresh object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

using System.Runtime.CompilerServices;

namespace HTMLWYSIWYG.Native
{
    [Guid("7FD52380-4E07-101B-AE2D-08002B2EC713")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IPersistStreamInit : IPersist
    {
        /// <summary>
        /// Redeclared with new so it takes the first slot, since COM vtables are not inherited
        /// through managed interface inheritance.
        /// </summary>
        new void GetClassID(out Guid pClassID);

        /// <summary>
        /// Returned as int so S_FALSE, a success code, stays distinct from S_OK.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.I4)]
        int IsDirty();

        void Load([In] IStream pStm);

        void Save([In] IStream pStm, int fClearDirty);

        void GetSizeMax(out ULARGE_INTEGER[] pcbSize);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.I4)]
        int InitNew();
    }
}
