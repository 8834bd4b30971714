/*
 * COM command dispatch: QueryStatus fills caller-provided native buffers, passed as IntPtr, and
 * Exec runs a command chosen by group GUID and id.
 */
using System;
using System.Runtime.InteropServices;

namespace HTMLWYSIWYG.Native
{
    [Guid("B722BCCB-4E68-101B-A2BC-00AA00404770")]
	[ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IOleCommandTarget
    {
        /// <summary>
        /// Without PreserveSig, a failure HRESULT from QueryStatus surfaces as a COMException.
        /// </summary>
        void QueryStatus([In] ref Guid pguidCmdGroup,
            uint cCmds,
            [In, Out] IntPtr prgCmds,
            [In, Out] IntPtr pCmdText);

        /// <summary>
        /// With PreserveSig, Exec returns its HRESULT: zero or above is success.
        /// </summary>
        [PreserveSig]
        int Exec([In] ref Guid pguidCmdGroup,
            uint nCmdID,
            OleCmdExecOpt nCmdexecopt,
            [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] Object[] pvaIn,
            ref Object pvaOut);
    }
}
