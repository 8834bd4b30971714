/*
 * Managed layout of the WinINet cache entry record; C# structs default to sequential layout, so
 * the field order here must match the native structure field for field.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace HTMLWYSIWYG.Native
{
	internal struct INTERNET_CACHE_ENTRY_INFO
	{
		[MarshalAs(UnmanagedType.U4)]
		public uint dwStructSize;
		[MarshalAs(UnmanagedType.LPTStr)]
		public string lpszSourceUrlName;
		[MarshalAs(UnmanagedType.LPTStr)]
		public string lpszLocalFileName;
		/// <summary>
		/// The enum is marshaled as a 4-byte unsigned value, matching the uint fields around it.
		/// </summary>
		[MarshalAs(UnmanagedType.U4)]
		public CacheEntryTypes CacheEntryType;
		[MarshalAs(UnmanagedType.U4)]
		public uint dwUseCount;
		[MarshalAs(UnmanagedType.U4)]
		public uint dwHitRate;
		/// <summary>
		/// The entry size is split over two 32-bit halves: size = dwSizeHigh * 2^32 + dwSizeLow, so
		/// high 1 and low 16 give 4294967312.
		/// </summary>
		[MarshalAs(UnmanagedType.U4)]
		public uint dwSizeLow;
		[MarshalAs(UnmanagedType.U4)]
		public uint dwSizeHigh;
		public System.Runtime.InteropServices.ComTypes.FILETIME LastModifiedTime;
		public System.Runtime.InteropServices.ComTypes.FILETIME ExpireTime;
		public System.Runtime.InteropServices.ComTypes.FILETIME LastAccessTime;
		public System.Runtime.InteropServices.ComTypes.FILETIME LastSyncTime;
		/// <summary>
		/// Left as a raw pointer; the header text it points to is sized by dwHeaderInfoSize.
		/// </summary>
		public IntPtr lpHeaderInfo;
		[MarshalAs(UnmanagedType.U4)]
		public uint dwHeaderInfoSize;
		[MarshalAs(UnmanagedType.LPTStr)]
		public string lpszFileExtension;
		[MarshalAs(UnmanagedType.U4)]
		public uint dwReserved;
		[MarshalAs(UnmanagedType.U4)]
		public uint dwExemptDelta;
	}
}
