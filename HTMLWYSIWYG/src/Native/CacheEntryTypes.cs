/*
 * Flag bits for a URL cache entry; each value is a single distinct bit, so they combine with OR.
 */
using System;

namespace HTMLWYSIWYG.Native
{
	[Flags]
	internal enum CacheEntryTypes
	{
		Edited = 0x00000008,
		Sparse = 0x00010000,
		Sticky = 0x00000004,
		TrackOffline = 0x00000010,
		TrackOnline = 0x00000020,
		Cookie = 0x00100000,
		Normal = 0x00000001,
		UrlHistory = 0x00200000,
	}
}
