/*
 * OLE and command-target error codes, each built from OLE_E_FIRST by offsets. They are uint, so
 * comparing one with an int HRESULT such as the value Exec returns needs a cast.
 */
namespace HTMLWYSIWYG.Native
{
	internal static class OleConstants
	{
		// OLE errors

		public const uint OLE_E_FIRST = 0x80040000;
		public const uint OLE_E_LAST = 0x800400FF;

		// OLECMD errors

		public const uint OLECMDERR_E_FIRST = (OLE_E_FIRST + 0x100);
		/// <summary>
		/// Each OLECMDERR code is the base plus 0 to 4: 0x80040000 + 0x100 gives 0x80040100, so
		/// NOTSUPPORTED is 0x80040100 and UNKNOWNGROUP is 0x80040104.
		/// </summary>
		public const uint OLECMDERR_E_NOTSUPPORTED = (OLECMDERR_E_FIRST + 0);
		public const uint OLECMDERR_E_DISABLED = (OLECMDERR_E_FIRST + 1);
		public const uint OLECMDERR_E_NOHELP = (OLECMDERR_E_FIRST + 2);
		public const uint OLECMDERR_E_CANCELED = (OLECMDERR_E_FIRST + 3);
		public const uint OLECMDERR_E_UNKNOWNGROUP = (OLECMDERR_E_FIRST + 4);

		// MSOCMD errors

		public const uint MSOCMDERR_E_FIRST = OLECMDERR_E_FIRST;
		/// <summary>
		/// The MSOCMDERR names are exact aliases of the OLECMDERR values.
		/// </summary>
		public const uint MSOCMDERR_E_NOTSUPPORTED = OLECMDERR_E_NOTSUPPORTED;
		public const uint MSOCMDERR_E_DISABLED = OLECMDERR_E_DISABLED;
		public const uint MSOCMDERR_E_NOHELP = OLECMDERR_E_NOHELP;
		public const uint MSOCMDERR_E_CANCELED = OLECMDERR_E_CANCELED;
		public const uint MSOCMDERR_E_UNKNOWNGROUP = OLECMDERR_E_UNKNOWNGROUP;
	}
}
