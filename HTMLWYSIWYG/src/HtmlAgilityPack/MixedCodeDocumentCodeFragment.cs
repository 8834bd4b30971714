/*
 * Lazily derives a code fragment's code from its raw text and caches it until the setter replaces
 * it.
 */
namespace HtmlAgilityPack {
	public class MixedCodeDocumentCodeFragment : MixedCodeDocumentFragment {
		private string _code;
		internal MixedCodeDocumentCodeFragment(MixedCodeDocument doc) : base(doc, MixedCodeDocumentFragmentType.Code) {}
		/// <summary>
		/// Code fragment.
		/// </summary>
		public string Code {
			get {
				if (_code == null) {
					// Skips the start token, then drops the end token plus one more trailing
					// character before trimming.
					_code = FragmentText.Substring(Doc.TokenCodeStart.Length,FragmentText.Length - Doc.TokenCodeEnd.Length - Doc.TokenCodeStart.Length -1).Trim();
					if (_code.StartsWith("=")) {
						_code = Doc.TokenResponseWrite + _code.Substring(1,_code.Length-1);
					}
				}
				return _code;
			}
			set {
				// easier when working with code generation
				_code = value;
			}
		}
	}
}
