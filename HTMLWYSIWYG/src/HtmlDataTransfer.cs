using System;

namespace HTMLWYSIWYG {
	/// <summary>
	/// <para>Provides access to the drag-and-drop clipboard.</para>
	/// </summary>
	public sealed class HtmlDataTransfer {
		/// <summary>
		/// Every member passes straight through to this mshtml object.
		/// </summary>
		private readonly mshtml.IHTMLDataTransfer transferData;
		/// <summary>
		/// <para>Gets or sets the effect to display when the source is being dragged.</para>
		/// </summary>
		public string DropEffect {
			get { return transferData.dropEffect; }
			set { transferData.dropEffect = value; }
		}
		/// <summary>
		/// <para>Gets or sets the drag-and-drop effects for the source.</para>
		/// </summary>
		public string EffectAllowed {
			get { return transferData.effectAllowed; }
			set { transferData.effectAllowed = value; }
		}
		/// <summary>
		/// <para>Gets or sets the data of the given format.</para>
		/// </summary>
		public object this[string format] {
			// Returns whatever mshtml returns for the format. No conversion is done.
			get { return transferData.getData(format); }
			set {
				object realValue = value;
				// Unlike SetData, which returns the result, the indexer turns a false result from
				// setData into an InvalidOperationException.
				if (!transferData.setData(format, ref realValue)) {
					throw new InvalidOperationException();
				}
			}
		}
		internal HtmlDataTransfer(mshtml.IHTMLDataTransfer transferData) {
			this.transferData = transferData;
		}
		/// <summary>
		/// <para>Removes the specified format from the clipboard, if present.</para>
		/// </summary>
		public bool ClearData(string format) {
			return transferData.clearData(format);
		}
		/// <summary>
		/// <para>Sets data for the drag-and-drop operation to specify a certain format and value, using the format and value parameters.</para>
		/// </summary>
		public bool SetData(string format, ref object data) {
			return transferData.setData(format, ref data);
		}
	}
}
