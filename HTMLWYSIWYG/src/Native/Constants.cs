/*
 * Holds int boolean values and HRESULT codes for COM interop calls.
 */
namespace HTMLWYSIWYG.Native
{
	internal static class Constants
	{
		public const int FALSE = 0;
		public const int TRUE = 1;

		// SCODE values taken from winerror.h

		public const int S_OK = 0x00000000;
		/// <summary>
		/// S_FALSE is still a success code, non-negative like S_OK.
		/// </summary>
		public const int S_FALSE = 0x00000001;

		/// <summary>
		/// Failure codes have the high bit set; unchecked lets the uint literal wrap to a negative
		/// int, e.g. 0x80004004 becomes -2147467260.
		/// </summary>
		public const int E_ABORT = unchecked(((int)0x80004004));
		public const int E_ACCESSDENIED = unchecked(((int)0x80070005));
		public const int E_FAIL = unchecked(((int)0x80004005));
		public const int E_HANDLE = unchecked(((int)0x80070006));
		public const int E_INVALIDARG = unchecked(((int)0x80070057));
		public const int E_NOINTERFACE = unchecked(((int)0x80004002));
		public const int E_NOTIMPL = unchecked(((int)0x80004001));
		public const int E_OUTOFMEMORY = unchecked(((int)0x8007000E));
		public const int E_POINTER = unchecked(((int)0x80004003));
		public const int E_UNEXPECTED = unchecked(((int)0x8000FFFF));
	}
}
