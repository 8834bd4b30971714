/*
 * Stream seek origins: set, current or end, numbered 0 to 2.
 */
namespace HTMLWYSIWYG.Native
{
	internal enum STREAM_SEEK
	{
		STREAM_SEEK_SET = 0,
		STREAM_SEEK_CUR = 1,
		STREAM_SEEK_END = 2
	}
}
