/*
 * COM service lookup: QueryService takes a service GUID and an interface id, writes a raw
 * interface pointer, and returns the HRESULT rather than throwing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace HTMLWYSIWYG.Native
{
	[ComImport]
	[Guid("6D5140C1-7436-11CE-8034-00AA006009FA")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface IServiceProvider
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		int QueryService(
			[In]ref Guid guidService,
			[In]ref Guid riid,
			out IntPtr ppvObject);
	}
}
