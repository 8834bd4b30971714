using System;
using System.Collections.Generic;
using System.Drawing;
using mshtml;
using HTMLWYSIWYG.Properties;

namespace HTMLWYSIWYG {
	/// <summary>
	/// Provides access to all the commands of an <see cref="HtmlEditor"/>.
	/// </summary>
	public sealed class HtmlEditorCommands {

		#region Commands

		#region Undo
		/// <summary>
		/// Gets the Undo command.
		/// </summary>
		/// <value>
		/// The Undo command.
		/// </value>
		public HtmlCommand Undo {
			get { return GetCommand(HtmlCommandIdentifier.Undo); }
		}
		#endregion

		#region Redo
		/// <summary>
		/// Gets the Redo command.
		/// </summary>
		/// <value>
		/// The Redo command.
		/// </value>
		public HtmlCommand Redo {
			get { return GetCommand(HtmlCommandIdentifier.Redo); }
		}
		#endregion

		#region Cut
		/// <summary>
		/// Gets the Cut command.
		/// </summary>
		/// <value>
		/// The Cut command.
		/// </value>
		public HtmlCommand Cut {
			get { return GetCommand(HtmlCommandIdentifier.Cut); }
		}
		#endregion

		#region Copy
		/// <summary>
		/// Gets the Copy command.
		/// </summary>
		/// <value>
		/// The Copy command.
		/// </value>
		public HtmlCommand Copy {
			get { return GetCommand(HtmlCommandIdentifier.Copy); }
		}
		#endregion

		#region Paste
		/// <summary>
		/// Gets the Paste command.
		/// </summary>
		/// <value>
		/// The Paste command.
		/// </value>
		public HtmlCommand Paste {
			get { return GetCommand(HtmlCommandIdentifier.Paste); }
		}
		#endregion

		#region Delete
		/// <summary>
		/// Gets the Delete command.
		/// </summary>
		/// <value>
		/// The Delete command.
		/// </value>
		public HtmlCommand Delete {
			get { return GetCommand(HtmlCommandIdentifier.Delete); }
		}
		#endregion

		#region Bold
		/// <summary>
		/// Gets the Bold command.
		/// </summary>
		/// <value>
		/// The Bold command.
		/// </value>
		public HtmlCommand Bold {
			get { return GetCommand(HtmlCommandIdentifier.Bold); }
		}
		#endregion

		#region Bullet
		/// <summary>
		/// Gets the Bullet command.
		/// </summary>
		/// <value>
		/// The Bullet command.
		/// </value>
		public HtmlCommand Bullet {
			// Bullet maps to the unordered-list command.
			get { return GetCommand(HtmlCommandIdentifier.InsertUnorderedList); }
		}
		#endregion

		#region Numbered
		/// <summary>
		/// Gets the Numbered command.
		/// </summary>
		/// <value>
		/// The Numbered command.
		/// </value>
		public HtmlCommand Numbered {
			// Numbered maps to the ordered-list command.
			get { return GetCommand(HtmlCommandIdentifier.InsertOrderedList); }
		}
		#endregion

		#region Italic
		/// <summary>
		/// Gets the Italic command.
		/// </summary>
		/// <value>
		/// The Italic command.
		/// </value>
		public HtmlCommand Italic {
			get { return GetCommand(HtmlCommandIdentifier.Italic); }
		}
		#endregion

		#region Underline
		/// <summary>
		/// Gets the Underline command.
		/// </summary>
		/// <value>
		/// The Underline command.
		/// </value>
		public HtmlCommand Underline {
			get { return GetCommand(HtmlCommandIdentifier.Underline); }
		}
		#endregion

		#region Strikeout
		/// <summary>
		/// Gets the Strikeout command.
		/// </summary>
		/// <value>
		/// The Strikeout command.
		/// </value>
		public HtmlCommand Strikeout {
			// Strikeout maps to the StrikeThrough identifier.
			get { return GetCommand(HtmlCommandIdentifier.StrikeThrough); }
		}
		#endregion

		#region JustifyLeft
		/// <summary>
		/// Gets the JustifyLeft command.
		/// </summary>
		/// <value>
		/// The JustifyLeft command.
		/// </value>
		public HtmlCommand JustifyLeft {
			get { return GetCommand(HtmlCommandIdentifier.JustifyLeft); }
		}
		#endregion

		#region JustifyCenter
		/// <summary>
		/// Gets the JustifyCenter command.
		/// </summary>
		/// <value>
		/// The JustifyCenter command.
		/// </value>
		public HtmlCommand JustifyCenter {
			get { return GetCommand(HtmlCommandIdentifier.JustifyCenter); }
		}
		#endregion

		#region JustifyRight
		/// <summary>
		/// Gets the JustifyRight command.
		/// </summary>
		/// <value>
		/// The JustifyRight command.
		/// </value>
		public HtmlCommand JustifyRight {
			get { return GetCommand(HtmlCommandIdentifier.JustifyRight); }
		}
		#endregion

		#region JustifyFull
		/// <summary>
		/// Gets the JustifyFull command.
		/// </summary>
		/// <value>
		/// The JustifyFull command.
		/// </value>
		public HtmlCommand JustifyFull {
			get { return GetCommand(HtmlCommandIdentifier.JustifyFull); }
		}
		#endregion

		#region JustifyNone
		/// <summary>
		/// Gets the JustifyNone command.
		/// </summary>
		/// <value>
		/// The JustifyNone command.
		/// </value>
		public HtmlCommand JustifyNone {
			get { return GetCommand(HtmlCommandIdentifier.JustifyNone); }
		}
		#endregion

		#region Indent
		/// <summary>
		/// Gets the Indent command.
		/// </summary>
		/// <value>
		/// The Indent command.
		/// </value>
		public HtmlCommand Indent {
			get { return GetCommand(HtmlCommandIdentifier.Indent); }
		}
		#endregion

		#region Outdent
		/// <summary>
		/// Gets the Outdent command.
		/// </summary>
		/// <value>
		/// The Outdent command.
		/// </value>
		public HtmlCommand Outdent {
			get { return GetCommand(HtmlCommandIdentifier.Outdent); }
		}
		#endregion

		#region FloatRightCommand
		/// <summary>
		/// Gets the FloatRight command.
		/// </summary>
		/// <value>
		/// The FloatRight command.
		/// </value>
		public HtmlCommand FloatRight {
			get {
				// Created on first access and then reused, so every caller shares one
				// FloatRightCommand bound to this editor.
				if (floatRight == null) {
					floatRight = new FloatRightCommand(editor);
				}
				return floatRight;
			}
		}
		HtmlCommand floatRight;
		#endregion

		#region FloatLeftCommand
		/// <summary>
		/// Gets the FloatLeft command.
		/// </summary>
		/// <value>
		/// The FloatLeft command.
		/// </value>
		public HtmlCommand FloatLeft {
			get {
				// Created on first access and then reused, so every caller shares one
				// FloatLeftCommand bound to this editor.
				if (floatLeft == null) {
					floatLeft = new FloatLeftCommand(editor);
				}
				return floatLeft;
			}
		}
		HtmlCommand floatLeft;
		#endregion

		#region ForeColor
		/// <summary>
		/// Gets the fore color command.
		/// </summary>
		/// <value>
		/// The fore color command.
		/// </value>
		public HtmlCommand ForeColor {
			get { return GetCommand(HtmlCommandIdentifier.ForeColor); }
		}
		#endregion

		#region BackColor
		/// <summary>
		/// Gets the back color command.
		/// </summary>
		/// <value>
		/// The back color command.
		/// </value>
		public HtmlCommand BackColor {
			get { return GetCommand(HtmlCommandIdentifier.BackColor); }
		}
		#endregion

		#region FontName
		/// <summary>
		/// Gets the FontName command.
		/// </summary>
		/// <value>
		/// The FontName command.
		/// </value>
		public HtmlCommand FontName {
			get { return GetCommand(HtmlCommandIdentifier.FontName); }
		}
		#endregion

		#region FontSize
		/// <summary>
		/// Gets the FontSize command.
		/// </summary>
		/// <value>
		/// The FontSize command.
		/// </value>
		public HtmlCommand FontSize {
			get { return GetCommand(HtmlCommandIdentifier.FontSize); }
		}
		#endregion

		#region InsertImage
		/// <summary>
		/// Gets the InsertImage command.
		/// </summary>
		/// <value>
		/// The InsertImage command.
		/// </value>
		public HtmlCommand InsertImage {
			get { return GetCommand(HtmlCommandIdentifier.InsertImage); }
		}
		#endregion

		#region InsertTableCommand
		/// <summary>
		/// Gets the InsertTable command.
		/// </summary>
		/// <value>
		/// The InsertTable command.
		/// </value>
		public HtmlCommand InsertTable {
			get {
				// Created on first access and then reused, so every caller shares one
				// InsertTableCommand bound to this editor.
				if (insertTable == null) {
					insertTable = new InsertTableCommand(editor);
				}
				return insertTable;
			}
		}
		HtmlCommand insertTable;
		#endregion

		#region CreateLink
		/// <summary>
		/// Gets the create link command.
		/// </summary>
		/// <value>
		/// The create link command.
		/// </value>
		public HtmlCommand CreateLink {
			get { return GetCommand(HtmlCommandIdentifier.CreateLink); }
		}
		#endregion

		#region UnLink
		/// <summary>
		/// Gets the unlink command.
		/// </summary>
		/// <value>
		/// The unlink command.
		/// </value>
		public HtmlCommand UnLink {
			get { return GetCommand(HtmlCommandIdentifier.Unlink); }
		}
		#endregion

		#region SelectAll
		/// <summary>
		/// Gets the SelectAll command.
		/// </summary>
		/// <value>
		/// The SelectAll command.
		/// </value>
		public HtmlCommand SelectAll {
			get { return GetCommand(HtmlCommandIdentifier.SelectAll); }
		}
		#endregion

		#region InsertHorizontalRule
		/// <summary>
		/// Gets the insert horizontal rule command.
		/// </summary>
		/// <value>
		/// The insert horizontal rule command.
		/// </value>
		public HtmlCommand InsertHorizontalRule {
			get { return GetCommand(HtmlCommandIdentifier.InsertHorizontalRule); }
		}
		#endregion

		#region FormatBlock
		/// <summary>
		/// Gets the format block command.
		/// </summary>
		/// <value>
		/// The format block command.
		/// </value>
		public HtmlCommand FormatBlock {
			get { return GetCommand(HtmlCommandIdentifier.FormatBlock); }
		}
		#endregion

		#endregion

		/// <summary>
		/// This is the cache of standard commands, keyed by identifier and filled lazily by
		/// GetCommand.
		/// </summary>
		Dictionary<HtmlCommandIdentifier, HtmlCommand> commands = new Dictionary<HtmlCommandIdentifier, HtmlCommand>();
		readonly HtmlEditor editor;

		internal HtmlEditorCommands(HtmlEditor editor) {
			// Every command created here is bound to this editor, so a null editor is rejected up
			// front.
			if (editor == null) {
				throw new ArgumentNullException("editor");
			}
			this.editor = editor;
		}

		/// <summary>
		/// Gets the specified <see cref="HtmlCommand"/>.
		/// </summary>
		/// <param name="command">The command.</param>
		/// <returns>
		/// An <see cref="HtmlCommand"/>.
		/// </returns>
		public HtmlCommand GetCommand(HtmlCommandIdentifier command) {
			// Each identifier gets one HtmlCommand, created on first request and cached, so
			// repeated calls return the same instance for the same identifier. The instance is
			// created with a null selection.
			if (!commands.ContainsKey(command)) {
				commands[command] = new HtmlCommand(command, editor, (HtmlSelection) null);
			}
			return commands[command];
		}

		#region FloatLeftCommand
		sealed class FloatLeftCommand : HtmlCommand {

			/// <summary>
			/// Gets a value indicating whether this <see cref="HtmlCommand"/> is enabled.
			/// </summary>
			/// <value>
			/// 	<c>true</c> if enabled; otherwise, <c>false</c>.
			/// </value>
			public override bool Enabled {
				get {
					// The selection type is compared to "none" ignoring case, so any selection,
					// whether text or control, enables the command.
					return !string.Equals(Editor.domDocument.selection.type, "none", StringComparison.OrdinalIgnoreCase);
				}
			}

			/// <summary>
			/// Gets a value indicating whether this <see cref="HtmlCommand"/> is supported.
			/// </summary>
			/// <value>
			/// 	<c>true</c> if supported; otherwise, <c>false</c>.
			/// </value>
			public override bool Supported {
				get { return true; }
			}

			/// <summary>
			/// Gets a value indicating whether this <see cref="HtmlCommand"/> is indeterminate.
			/// </summary>
			/// <value>
			/// 	<c>true</c> if indeterminate; otherwise, <c>false</c>.
			/// </value>
			public override bool Indeterminate {
				get {
					// The state counts as indeterminate unless exactly one element is selected,
					// because a float toggle applies to a single element.
					return SelectedElementsInternal.Count != 1;
				}
			}

			/// <summary>
			/// Gets the text associated with this <see cref="HtmlCommand"/>.
			/// </summary>
			/// <value>
			/// The text.
			/// </value>
			public override string Text {
				get { return null; }
			}

			/// <summary>
			/// Gets a value indicating whether this this <see cref="HtmlCommand"/> is activated.
			/// </summary>
			/// <value>
			/// 	<c>true</c> if this this <see cref="HtmlCommand"/> is activated; otherwise, <c>false</c>.
			/// </value>
			public override bool Activated {
				// Active only when the first selected element has an inline float of "left"; a
				// float inherited from a stylesheet is not seen here.
				get { return SelectedElementsInternal[0].style.styleFloat == "left"; }
			}

			/// <summary>
			/// Initializes a new instance of the <see cref="FloatLeftCommand"/> class.
			/// </summary>
			/// <param name="editor">The HTML editor used to execute this command.</param>
			public FloatLeftCommand(HtmlEditor editor) : base(HtmlCommandIdentifier.None, editor) {
				// The command has no built-in identifier (None) and is implemented by hand in
				// Execute.
				NotifyHtmlChangedOnExecute = true;
			}

			/// <summary>
			/// Executes the command.
			/// </summary>
			/// <param name="showUI">if set to <c>true</c> the command should show its user interface.</param>
			/// <param name="value">A value passed to the command.</param>
			/// <returns>
			/// <c>true</c> if the command was executed; otherwise, <c>false</c>.
			/// </returns>
			public override bool Execute(bool showUI, object value) {
				IHTMLElement selectedElement = SelectedElementsInternal[0];
				// This toggles the float: an element already floated left is cleared by setting
				// null, and anything else, including a right float, becomes left.
				if (selectedElement.style.styleFloat == "left") {
					selectedElement.style.styleFloat = null;
				}
				else {
					selectedElement.style.styleFloat = "left";
				}
				// The change is reported explicitly because the style edit bypasses the editor's
				// own command execution.
				NotifyHtmlChanged();
				return true;
			}

			/// <summary>
			/// Gets the command value.
			/// </summary>
			/// <typeparam name="T">The type of the value.</typeparam>
			/// <param name="defaultValue">The default value.</param>
			/// <returns>
			/// A value corresponding to <typeparamref name="T"/>.
			/// </returns>
			public override T GetValue<T>(T defaultValue) {
				return defaultValue;
			}
		}
		#endregion

		#region FloatRightCommand
		sealed class FloatRightCommand : HtmlCommand {

			/// <summary>
			/// Gets a value indicating whether this <see cref="HtmlCommand"/> is enabled.
			/// </summary>
			/// <value>
			/// 	<c>true</c> if enabled; otherwise, <c>false</c>.
			/// </value>
			public override bool Enabled {
				get {
					return !string.Equals(Editor.domDocument.selection.type, "none", StringComparison.OrdinalIgnoreCase);
				}
			}

			/// <summary>
			/// Gets a value indicating whether this <see cref="HtmlCommand"/> is supported.
			/// </summary>
			/// <value>
			/// 	<c>true</c> if supported; otherwise, <c>false</c>.
			/// </value>
			public override bool Supported {
				get { return true; }
			}

			/// <summary>
			/// Gets a value indicating whether this <see cref="HtmlCommand"/> is indeterminate.
			/// </summary>
			/// <value>
			/// 	<c>true</c> if indeterminate; otherwise, <c>false</c>.
			/// </value>
			public override bool Indeterminate {
				get {
					// The state counts as indeterminate unless exactly one element is selected.
					return SelectedElementsInternal.Count != 1;
				}
			}

			/// <summary>
			/// Gets the text associated with this <see cref="HtmlCommand"/>.
			/// </summary>
			/// <value>
			/// The text.
			/// </value>
			public override string Text {
				get { return null; }
			}

			/// <summary>
			/// Gets a value indicating whether this this <see cref="HtmlCommand"/> is activated.
			/// </summary>
			/// <value>
			/// 	<c>true</c> if this this <see cref="HtmlCommand"/> is activated; otherwise, <c>false</c>.
			/// </value>
			public override bool Activated {
				// Active only when the first selected element has an inline float of "right".
				get { return SelectedElementsInternal[0].style.styleFloat == "right"; }
			}

			/// <summary>
			/// Initializes a new instance of the <see cref="FloatRightCommand"/> class.
			/// </summary>
			/// <param name="editor">The HTML editor used to execute this command.</param>
			public FloatRightCommand(HtmlEditor editor) : base(HtmlCommandIdentifier.None, editor) {
				NotifyHtmlChangedOnExecute = true;
			}

			/// <summary>
			/// Executes the command.
			/// </summary>
			/// <param name="showUI">if set to <c>true</c> the command should show its user interface.</param>
			/// <param name="value">A value passed to the command.</param>
			/// <returns>
			/// <c>true</c> if the command was executed; otherwise, <c>false</c>.
			/// </returns>
			public override bool Execute(bool showUI, object value) {
				IHTMLElement selectedElement = SelectedElementsInternal[0];
				// This toggles the float: an element already floated right is cleared by setting
				// null, and anything else, including a left float, becomes right.
				if (selectedElement.style.styleFloat == "right") {
					selectedElement.style.styleFloat = null;
				}
				else {
					selectedElement.style.styleFloat = "right";
				}
				NotifyHtmlChanged();
				return true;
			}

			/// <summary>
			/// Gets the command value.
			/// </summary>
			/// <typeparam name="T">The type of the value.</typeparam>
			/// <param name="defaultValue">The default value.</param>
			/// <returns>
			/// A value corresponding to <typeparamref name="T"/>.
			/// </returns>
			public override T GetValue<T>(T defaultValue) {
				return defaultValue;
			}
		}
		#endregion

		#region InsertTableCommand
		sealed class InsertTableCommand : HtmlCommand {

			/// <summary>
			/// Gets a value indicating whether this <see cref="HtmlCommand"/> is enabled.
			/// </summary>
			/// <value>
			/// 	<c>true</c> if enabled; otherwise, <c>false</c>.
			/// </value>
			public override bool Enabled {
				get {
					// && binds tighter than ||. The command is enabled either when a selection
					// exists whose type is not "none", or when a default editable element is
					// available even without a selection.
					return Editor.domDocument.selection != null && !string.Equals(Editor.domDocument.selection.type, "none", StringComparison.OrdinalIgnoreCase) ||
						Editor.DefaultEditableElement != null;
				}
			}

			/// <summary>
			/// Gets a value indicating whether this <see cref="HtmlCommand"/> is supported.
			/// </summary>
			/// <value>
			/// 	<c>true</c> if supported; otherwise, <c>false</c>.
			/// </value>
			public override bool Supported {
				get { return true; }
			}

			/// <summary>
			/// Gets a value indicating whether this <see cref="HtmlCommand"/> is indeterminate.
			/// </summary>
			/// <value>
			/// 	<c>true</c> if indeterminate; otherwise, <c>false</c>.
			/// </value>
			public override bool Indeterminate {
				get { return false; }
			}

			/// <summary>
			/// Gets the text associated with this <see cref="HtmlCommand"/>.
			/// </summary>
			/// <value>
			/// The text.
			/// </value>
			public override string Text {
				get { return null; }
			}

			/// <summary>
			/// Gets a value indicating whether this this <see cref="HtmlCommand"/> is activated.
			/// </summary>
			/// <value>
			/// 	<c>true</c> if this this <see cref="HtmlCommand"/> is activated; otherwise, <c>false</c>.
			/// </value>
			public override bool Activated {
				get { return false; }
			}

			/// <summary>
			/// Initializes a new instance of the <see cref="InsertTableCommand"/> class.
			/// </summary>
			/// <param name="editor">The HTML editor used to execute this command.</param>
			public InsertTableCommand(HtmlEditor editor) : base(HtmlCommandIdentifier.None, editor) {
				// The table command also has no built-in identifier; Execute builds and inserts
				// the table itself.
				NotifyHtmlChangedOnExecute = true;
			}

			static InsertTableCommandSettings ConvertSettings(object settings) {
				InsertTableCommandSettings s = settings as InsertTableCommandSettings;
				if (s == null) {
					// When no InsertTableCommandSettings is passed, the default is a full-width,
					// 200px high table with 3 columns and 1 row (Size is columns by rows).
					return new InsertTableCommandSettings("border-collapse: collapse; border: 2px solid gray; width: 100%; height: 200px;", new Size(3, 1));
				}
				// A fresh settings object is returned so that Execute can replace Dimensions with
				// the user's choice without changing the object the caller passed in.
				return new InsertTableCommandSettings(s.CssStyle, s.Dimensions);
			}

			/// <summary>
			/// Returns Size.Empty with success false when the dialog is not confirmed with OK. The
			/// caller then aborts without inserting anything. The dialog opens with the default
			/// column and row counts already selected.
			/// </summary>
			Size GetDimensionsFromUser(Size defaultDimensions, out bool success) {
				success = false;
				// The dialog is disposed whichever way it closes, including when it is cancelled.
				using (HtmlTableForm dialog = new HtmlTableForm()) {
					dialog.SelectedColumnCount = defaultDimensions.Width;
					dialog.SelectedRowCount = defaultDimensions.Height;
					if (dialog.ShowDialog(Editor) != System.Windows.Forms.DialogResult.OK) {
						return Size.Empty;
					}
					success = true;
					return new Size(dialog.SelectedColumnCount, dialog.SelectedRowCount);
				}
			}

			/// <summary>
			/// With no selection, the table goes into the editor's default editable element and
			/// isBookmark stays false, so the table is appended. This returns null when that
			/// element is absent too. With a selection, isBookmark is true and the table will
			/// replace the selection's parent.
			/// </summary>
			IHTMLElement GetParentElement(out bool isBookmark) {
				isBookmark = false;
				if (string.Equals(Editor.domDocument.selection.type, "none", StringComparison.OrdinalIgnoreCase)) {
					System.Windows.Forms.HtmlElement defaultElement = Editor.DefaultEditableElement;
					return defaultElement != null ? (IHTMLElement)defaultElement.DomElement : null;
				}
				isBookmark = true;
				mshtml.IHTMLElement parentElement;
				// A text selection yields an IHTMLTxtRange whose parent is given by parentElement.
				// Any other selection type is treated as a control range, which uses
				// commonParentElement instead.
				if (String.Equals(Editor.domDocument.selection.type, "text", StringComparison.OrdinalIgnoreCase)) {
					IHTMLTxtRange selection = (IHTMLTxtRange) Editor.domDocument.selection.createRange();
					// CreateBookmark is issued on the range with the document's uniqueID before
					// the parent is read.
					selection.execCommand("CreateBookmark", false, ((IHTMLDocument3) Editor.domDocument).uniqueID);
					parentElement = selection.parentElement();
				}
				else {
					IHTMLControlRange selection = (IHTMLControlRange) Editor.domDocument.selection.createRange();
					selection.execCommand("CreateBookmark", false, ((IHTMLDocument3) Editor.domDocument).uniqueID);
					parentElement = selection.commonParentElement();
				}
				return parentElement;
			}

			IHTMLTable CreateTable(InsertTableCommandSettings settings) {
				IHTMLTable table = (IHTMLTable) Editor.domDocument.createElement("table");
				// The border attribute is set first and cssText is applied after it, so the
				// supplied CSS style is layered on top of the plain table element.
				table.border = "2px";
				((IHTMLElement) table).style.cssText = settings.CssStyle;
				// Integer division spreads 100% evenly and drops any remainder. For example, 3
				// columns give 33% each (99% in total) and 1 row gives 100%. Width is the column
				// count and Height is the row count.
				int rowHeight = 100/settings.Dimensions.Height;
				int columnWidth = 100/settings.Dimensions.Width;
				// Rows and cells are inserted at increasing indexes, so each one is appended after
				// the previous and the grid keeps row-major order.
				for (int r = 0; r < settings.Dimensions.Height; r++) {
					IHTMLTableRow newRow = (IHTMLTableRow) table.insertRow(r);
					((IHTMLTableRow2) newRow).height = rowHeight + "%";
					for (int c = 0; c < settings.Dimensions.Width; c++) {
						IHTMLTableCell newCell = (IHTMLTableCell) newRow.insertCell(c);
						newCell.width = columnWidth + "%";
					}
				}
				return table;
			}

			static void InsertTable(IHTMLTable table, IHTMLElement parentElement, bool isBookmark) {
				IHTMLDOMNode oParent = parentElement as IHTMLDOMNode;
				IHTMLDOMNode oTable = table as IHTMLDOMNode;
				//
				// simple case:
				//   nothing is selected
				//   append the table to the parent element
				//
				if (!isBookmark) {
					oParent.appendChild(oTable);
					return;
				}
				//
				// ugly case:
				//   user made a selection
				//   need to do some surgery on the table
				//
				IHTMLDOMChildrenCollection selectedNodes = (IHTMLDOMChildrenCollection) oParent.childNodes;
				// The first cell of row 0 collects every child of the selection's parent, in their
				// original order. This cell exists because CreateTable inserts at least one row
				// and one cell for dimensions of 1 or more.
				IHTMLDOMNode firstCell = (IHTMLDOMNode)((IHTMLTableRow)table.rows.item(null, 0)).cells.item(null, 0);
				// The index is never advanced because removeNode detaches the child from the
				// parent, so the live childNodes collection shrinks and item(0) is always the next
				// remaining node. The loop ends only when the parent has no children left.
				for (int i = 0; i < selectedNodes.length; ) {
					IHTMLDOMNode child = (IHTMLDOMNode)selectedNodes.item(i);
					firstCell.appendChild(child.removeNode(true));
				}
				// The parent element itself is swapped out for the table, so all of its former
				// content now sits inside the first cell of the first row.
				oParent.replaceNode(oTable);
			}

			/// <summary>
			/// Executes the command.
			/// </summary>
			/// <param name="showUI">if set to <c>true</c> the command should show its user interface.</param>
			/// <param name="value">A value passed to the command.</param>
			/// <returns>
			/// <c>true</c> if the command was executed; otherwise, <c>false</c>.
			/// </returns>
			public override bool Execute(bool showUI, object value) {
				// The settings are converted first so that a missing or wrong-typed value still
				// yields usable defaults.
				InsertTableCommandSettings settings = ConvertSettings(value);
				bool isBookmark = false;
				IHTMLElement parentElement = GetParentElement(out isBookmark);
				// The parent is checked before any dialog appears, so the user is never asked for
				// table sizes when there is nowhere to put the table.
				if (parentElement == null) {
					throw new InvalidOperationException(Resources.InsertTableCommandInvalidSelection);
				}
				bool success;
				// Without UI, the dimensions from the settings (or the 3 by 1 default) are used as
				// given.
				if (showUI) {
					settings.Dimensions = GetDimensionsFromUser(settings.Dimensions, out success);
					if (!success) {
						// A cancelled dialog reports the command as not executed and leaves the
						// document untouched.
						return false;
					}
				}
				IHTMLTable table = CreateTable(settings);
				InsertTable(table, parentElement, isBookmark);
				((IHTMLElement) table).scrollIntoView(true);
				NotifyHtmlChanged();
				return true;
			}

			/// <summary>
			/// Gets the command value.
			/// </summary>
			/// <typeparam name="T">The type of the value.</typeparam>
			/// <param name="defaultValue">The default value.</param>
			/// <returns>
			/// A value corresponding to <typeparamref name="T"/>.
			/// </returns>
			public override T GetValue<T>(T defaultValue) {
				return defaultValue;
			}
		}
		#endregion
	}
}
