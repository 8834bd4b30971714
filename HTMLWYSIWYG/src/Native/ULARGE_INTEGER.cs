/*
 * Unsigned 64-bit integer wrapped in a sequential struct for native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace HTMLWYSIWYG.Native
{
	[StructLayout(LayoutKind.Sequential)]
	internal struct ULARGE_INTEGER
	{
		public UInt64 QuadPart;
	}
}
