/*
 * Command status bit flags, combinable since each is one bit.
 */
using System;

namespace HTMLWYSIWYG.Native
{
	[Flags]
	public enum OleCommandQueryTypes
	{
		None = 0,
		Supported = 0x1,
		Enabled = 0x2,
		Latched = 0x4,
		Ninched = 0x8
	}
}
