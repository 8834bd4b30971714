/*
 * Storage element kinds numbered 1 to 4; no member has value zero.
 */
namespace HTMLWYSIWYG.Native
{
	internal enum STGTY
	{
		STGTY_STORAGE = 1,
		STGTY_STREAM = 2,
		STGTY_LOCKBYTES = 3,
		STGTY_PROPERTY = 4
	}
}
