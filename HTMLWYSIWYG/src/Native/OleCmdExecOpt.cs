/*
 * Options passed to Exec, typed uint to match its native parameter.
 */
namespace HTMLWYSIWYG.Native
{
	internal enum OleCmdExecOpt : uint
	{
		DODEFAULT = 0,
		PROMPTUSER = 1,
		DONTPROMPTUSER = 2,
		SHOWHELP = 3
	}
}
