/*
 * Stat request options with values 0, 1 and 2; DEFAULT is zero.
 */
namespace HTMLWYSIWYG.Native
{
	internal enum STATFLAG
	{
		STATFLAG_DEFAULT = 0,
		STATFLAG_NONAME = 1,
		STATFLAG_NOOPEN = 2
	}
}
