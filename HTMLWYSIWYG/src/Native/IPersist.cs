/*
 * COM interface reporting an object's class id; GetClassID returns its HRESULT as int and writes
 * the GUID to the out parameter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace HTMLWYSIWYG.Native
{
	[Guid("0000010C-0000-0000-C000-000000000046")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface IPersist
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		int GetClassID(out Guid pClassID);
	}
}
