/*
 * Wraps the current selection of an MSHTML editing document so callers can read its elements, test
 * whether it can be edited, replace it, or build commands on it. An instance holds at most one
 * explicit range, either a text range or a control range, and it is fixed at construction. When
 * neither is held, each member reads the document's live selection and its type string ("control"
 * or "text") at the moment of the call. Selected elements for a text range come from wrapping the
 * range in a bookmark anchor tagged with a specialAnchor attribute, so reading the selection can
 * change the document. Several members walk a multi-range text selection to find one element that
 * contains every range.
 */
namespace HTMLWYSIWYG
{
    using HTMLWYSIWYG.Properties;
    using mshtml;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Windows.Forms;

    public class HtmlSelection
    {
        /// <summary>
        /// Both range fields are assigned only in the constructors. When both are null, members
        /// fall back to the document's live selection instead of a stored snapshot.
        /// </summary>
        private readonly IHTMLControlRange controlRange;
        private readonly IHTMLDocument2 document;
        private readonly HtmlEditor editor;
        private readonly IHTMLTxtRange textRange;

        /// <summary>
        /// With createRange true, snapshots the document's selection: the result is kept as a text
        /// range if it is one, otherwise as a control range, and if it is neither both fields stay
        /// null. With createRange false both stay null, which the other constructors rely on before
        /// setting their own field.
        /// </summary>
        internal HtmlSelection(HtmlEditor editor, bool createRange)
        {
            if (editor == null)
            {
                throw new ArgumentNullException("editor");
            }
            this.editor = editor;
            this.document = editor.domDocument;
            if (createRange)
            {
                object obj2 = this.document.selection.createRange();
                this.textRange = obj2 as IHTMLTxtRange;
                if (this.textRange == null)
                {
                    this.controlRange = obj2 as IHTMLControlRange;
                }
            }
        }

        /// <summary>
        /// Chains with false so that no selection snapshot is taken. It then requires the control
        /// range's common parent to belong to the editor's document, compared by reference.
        /// </summary>
        internal HtmlSelection(HtmlEditor editor, IHTMLControlRange controlRange) : this(editor, false)
        {
            if (controlRange == null)
            {
                throw new ArgumentNullException("controlRange");
            }
            if (this.document != controlRange.commonParentElement().document)
            {
                throw new ArgumentException(Resources.EditorDocumentIsDifferentThanArgument, "controlRange");
            }
            this.controlRange = controlRange;
        }

        /// <summary>
        /// Same pattern as the control-range constructor, but checks the document through the text
        /// range's parent element.
        /// </summary>
        internal HtmlSelection(HtmlEditor editor, IHTMLTxtRange textRange) : this(editor, false)
        {
            if (textRange == null)
            {
                throw new ArgumentNullException("textRange");
            }
            if (this.document != textRange.parentElement().document)
            {
                throw new ArgumentException(Resources.EditorDocumentIsDifferentThanArgument, "textRange");
            }
            this.textRange = textRange;
        }

        /// <summary>
        /// Binds the command to the most specific target held: first the text range, then the
        /// control range, then the whole document. The exception is reached only when the editor
        /// supplied no DOM document.
        /// </summary>
        public virtual HtmlCommand CreateCommand(HtmlCommandIdentifier command)
        {
            if (this.textRange != null)
            {
                return new HtmlCommand(command, this.editor, this, this.textRange);
            }
            if (this.controlRange != null)
            {
                return new HtmlCommand(command, this.editor, this, this.controlRange);
            }
            if (this.document == null)
            {
                throw new InvalidOperationException(Resources.HtmlSelectionNotInitialized);
            }
            return new HtmlCommand(command, this.editor, this, this.document);
        }

        /// <summary>
        /// Folds the parent elements of every range into one element that contains them all. It
        /// returns null as soon as any range's own parent has contentEditable set to false; an
        /// inherited or unset value does not stop it. An empty collection also gives null. Example:
        /// ranges in sibling paragraphs P1 and P2 of a DIV. The result starts as P1. P2 is neither
        /// P1 nor inside it, so its climb reaches the DIV, which contains P1, and the DIV becomes
        /// the result.
        /// </summary>
        private static IHTMLElement FindCommonEditableParentElement(IHTMLTxtRangeCollection textRanges)
        {
            IHTMLElement element = null;
            IEnumerator enumerator = textRanges.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    IHTMLTxtRange current = (IHTMLTxtRange) enumerator.Current;
                    IHTMLElement parent = current.parentElement();
                    bool? nullable = IsEditableElement((IHTMLElement3) parent);
                    if (nullable.HasValue && !nullable.GetValueOrDefault())
                    {
                        return null;
                    }
                    if (element == null)
                    {
                        element = parent;
                    }
                    else if ((element != parent) && !element.contains(parent))
                    {
                        // Climbs the new parent's ancestors until one lies inside the current
                        // result, which keeps the result, or contains it, which widens the result
                        // to that ancestor.
                        while (parent != null)
                        {
                            parent = parent.parentElement;
                            if ((element == parent) || element.contains(parent))
                            {
                                break;
                            }
                            if (parent.contains(element))
                            {
                                element = parent;
                                break;
                            }
                        }
                        if (parent == null)
                        {
                            throw new InvalidOperationException(Resources.HtmlSelectionCannotFindParentElement);
                        }
                    }
                }
            }
            finally
            {
                // Disposes the COM collection's enumerator only if it implements IDisposable, the
                // same cleanup foreach performs over a non-generic enumerable.
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            return element;
        }

        /// <summary>
        /// Returns the first mapped element that matches, or null. Enumeration is lazy and stops at
        /// the first match, so for a multi-range text selection, ranges after the match are not
        /// wrapped in anchors.
        /// </summary>
        public HtmlElement FindElement(Predicate<HtmlElement> predicate)
        {
            foreach (HtmlElement element in this.SelectedElements)
            {
                if (predicate(element))
                {
                    return element;
                }
            }
            return null;
        }

        /// <summary>
        /// Same search as FindElement, but over the raw MSHTML elements, without mapping them to
        /// Windows Forms elements.
        /// </summary>
        public object FindDomElement(Predicate<object> predicate)
        {
            foreach (IHTMLElement element in this.SelectedElementsInternal)
            {
                if (predicate(element))
                {
                    return element;
                }
            }
            return null;
        }

        /// <summary>
        /// Lazily yields each control by index, re-reading length on every step.
        /// </summary>
        private IEnumerable<IHTMLElement> GetElementsFromControlRange(IHTMLControlRange controls)
        {
            for (int i = 0; i < controls.length; i++)
            {
                yield return controls.item(i);
            }
        }

        /// <summary>
        /// Returns an element whose text exactly covers the range. The range's parent is reused
        /// only when its specialAnchor attribute reads as "True" (case-insensitive) and its
        /// innerText equals the range text. Otherwise the range is turned into a bookmark anchor
        /// named from the document's uniqueID plus a GUID with dashes replaced by underscores, then
        /// found by that name in the anchors collection.
        /// </summary>
        private IHTMLElement GetElementFromTextRange(IHTMLTxtRange range)
        {
            IHTMLElement wrapper = range.parentElement();
            object attribute = wrapper.getAttribute("specialAnchor", 1);
            if (((attribute == null) || (attribute == DBNull.Value)) || (!string.Equals(attribute as string, "True", StringComparison.OrdinalIgnoreCase) || (wrapper.innerText != range.text)))
            {
                string uniqueID = ((IHTMLDocument3) this.document).uniqueID;
                uniqueID = uniqueID + Guid.NewGuid().ToString().Replace('-', '_');
                range.execCommand("CreateBookmark", false, uniqueID);
                wrapper = (IHTMLElement) this.document.anchors.item(uniqueID, 0);
                // An empty anchor gets a non-breaking space so that moveToElementText has text to
                // span.
                if (string.IsNullOrEmpty(wrapper.innerText))
                {
                    wrapper.innerHTML = "&nbsp;";
                }
                range.moveToElementText(wrapper);
                // Tags the new anchor with the attribute that the reuse check at the top of this
                // method reads.
                wrapper.setAttribute("specialAnchor", true, 1);
            }
            return wrapper;
        }

        /// <summary>
        /// Picks the node that Replace swaps out, in this order: the anchor wrapping the held text
        /// range (possibly created just now); a held control range's single item, or the common
        /// parent when several items are held; then the same choices for the live selection by its
        /// type. A live text selection gives the common ancestor of all its ranges, using the same
        /// climb as FindCommonEditableParentElement but with no editability check.
        /// </summary>
        private IHTMLDOMNode GetElementForReplacement()
        {
            if (this.textRange != null)
            {
                return (IHTMLDOMNode) this.GetElementFromTextRange(this.textRange);
            }
            if (this.controlRange != null)
            {
                return (IHTMLDOMNode) (((this.controlRange.length == 1) ? this.controlRange.item(0) : this.controlRange.commonParentElement()));
            }
            if (string.Equals(this.document.selection.type, "control", StringComparison.OrdinalIgnoreCase))
            {
                IHTMLControlRange range = (IHTMLControlRange) this.document.selection.createRange();
                return (IHTMLDOMNode) (((range.length == 1) ? range.item(0) : range.commonParentElement()));
            }
            // Any live selection type other than control or text, such as none, has no node to
            // replace.
            if (!string.Equals(this.document.selection.type, "text", StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException(Resources.HtmlSelectionCannotFindParentElement);
            }
            IHTMLElement parent = null;
            IEnumerator enumerator = ((IHTMLTxtRangeCollection) ((IHTMLSelectionObject2) this.document.selection).createRangeCollection()).GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    IHTMLTxtRange current = (IHTMLTxtRange) enumerator.Current;
                    IHTMLElement element2 = current.parentElement();
                    if (parent == null)
                    {
                        parent = element2;
                    }
                    else if ((parent != element2) && !parent.contains(element2))
                    {
                        while (element2 != null)
                        {
                            element2 = element2.parentElement;
                            if ((parent == element2) || parent.contains(element2))
                            {
                                break;
                            }
                            if (element2.contains(parent))
                            {
                                parent = element2;
                                break;
                            }
                        }
                        if (element2 == null)
                        {
                            throw new InvalidOperationException(Resources.HtmlSelectionCannotFindParentElement);
                        }
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            return (IHTMLDOMNode) parent;
        }

        /// <summary>
        /// Looks only at the element's own contentEditable value. "false" or "true", in any case,
        /// give a definite answer. Empty, "inherit" or any other value gives null, meaning the
        /// answer depends on ancestors.
        /// </summary>
        private static bool? IsEditableElement(IHTMLElement3 element)
        {
            string contentEditable = element.contentEditable;
            if (!string.IsNullOrEmpty(contentEditable))
            {
                if (string.Equals(contentEditable, "false", StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
                if (string.Equals(contentEditable, "true", StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return null;
        }

        /// <summary>
        /// Resolves editability from the underlying DOM element of a Windows Forms element upward.
        /// A null result means no element up to the root sets contentEditable to true or false.
        /// </summary>
        public static bool? IsEditableElement(HtmlElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            return IsEditableRecursive((IHTMLElement) element.DomElement);
        }

        /// <summary>
        /// The argument must be an MSHTML element; any other object fails the cast.
        /// </summary>
        public static bool? IsEditableElement(object element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            return IsEditableRecursive((IHTMLElement) element);
        }

        /// <summary>
        /// Walks from the element up to the root and returns the first explicit answer, so the
        /// nearest setting wins. A null start gives false, while reaching the root with no setting
        /// gives null. Example: a SPAN with no setting inside a DIV with contentEditable "true"
        /// returns true from the DIV.
        /// </summary>
        internal static bool? IsEditableRecursive(IHTMLElement parent)
        {
            if (parent == null)
            {
                return false;
            }
            do
            {
                bool? nullable = IsEditableElement((IHTMLElement3) parent);
                if (nullable.HasValue)
                {
                    return nullable.Value;
                }
                parent = parent.parentElement;
            }
            while (parent != null);
            return null;
        }

        /// <summary>
        /// Only a held text range can collapse; control-range and live-selection instances return
        /// false and change nothing.
        /// </summary>
        public bool CollapseToEnd()
        {
            if (this.textRange != null)
            {
                this.textRange.collapse(false);
                return true;
            }
            return false;
        }

        public bool CollapseToStart()
        {
            if (this.textRange != null)
            {
                this.textRange.collapse(true);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Chooses a constructor from the argument's runtime COM type. A document means "snapshot
        /// the current selection"; the editor's own document is used, not the argument. A text or
        /// control range is wrapped as given. Anything else, null included, throws
        /// ArgumentException.
        /// </summary>
        public static HtmlSelection Create(HtmlEditor editor, object anyRangeOrDocument)
        {
            if (anyRangeOrDocument is IHTMLDocument)
            {
                return new HtmlSelection(editor, true);
            }
            IHTMLTxtRange textRange = anyRangeOrDocument as IHTMLTxtRange;
            if (textRange != null)
            {
                return new HtmlSelection(editor, textRange);
            }
            IHTMLControlRange controlRange = anyRangeOrDocument as IHTMLControlRange;
            if (controlRange == null)
            {
                throw new ArgumentException(Resources.HtmlSelectionInvalidRangeOrDocument, "anyRangeOrDocument");
            }
            return new HtmlSelection(editor, controlRange);
        }

        /// <summary>
        /// The argument must be an MSHTML DOM node; it is forwarded to the private overload, which
        /// does the swap.
        /// </summary>
        public virtual void Replace(object replacementElement)
        {
            if (replacementElement == null)
            {
                throw new ArgumentNullException("replacementElement");
            }
            this.Replace((IHTMLDOMNode) replacementElement);
        }

        /// <summary>
        /// DomElement is typed object, so this call binds to Replace(object), which then casts it
        /// to a DOM node.
        /// </summary>
        public void Replace(HtmlElement replacement)
        {
            if (replacement == null)
            {
                throw new ArgumentNullException("replacement");
            }
            this.Replace(replacement.DomElement);
        }

        /// <summary>
        /// Swaps the node chosen by GetElementForReplacement for the replacement. For a text range,
        /// that node is the wrapping anchor, which may have been created by this same call.
        /// </summary>
        private void Replace(IHTMLDOMNode replacement)
        {
            this.GetElementForReplacement().replaceNode(replacement);
        }

        /// <summary>
        /// Writes markup rather than a node. A text range receives pasteHTML over its content. For
        /// a control range, the outerHTML of its single item is overwritten, or with several items
        /// the outerHTML of their common parent, which replaces all of that parent's content.
        /// Without a held range the live selection is used by type, and any other type leaves the
        /// document unchanged.
        /// </summary>
        public virtual void Replace(string replacementHtml)
        {
            if (this.textRange != null)
            {
                this.textRange.pasteHTML(replacementHtml);
            }
            else if (this.controlRange != null)
            {
                if (this.controlRange.length == 1)
                {
                    this.controlRange.item(0).outerHTML = replacementHtml;
                }
                else
                {
                    this.controlRange.commonParentElement().outerHTML = replacementHtml;
                }
            }
            else if (string.Equals(this.document.selection.type, "control", StringComparison.OrdinalIgnoreCase))
            {
                IHTMLControlRange range = (IHTMLControlRange) this.document.selection.createRange();
                if (range.length == 1)
                {
                    range.item(0).outerHTML = replacementHtml;
                }
                else
                {
                    range.commonParentElement().outerHTML = replacementHtml;
                }
            }
            else if (string.Equals(this.document.selection.type, "text", StringComparison.OrdinalIgnoreCase))
            {
                IHTMLTxtRange range2 = (IHTMLTxtRange) this.document.selection.createRange();
                range2.pasteHTML(replacementHtml);
            }
        }

        /// <summary>
        /// Returns what the instance is bound to, in the same order of precedence that
        /// CreateCommand uses.
        /// </summary>
        public object Source
        {
            get
            {
                if (this.textRange != null)
                {
                    return this.textRange;
                }
                if (this.controlRange != null)
                {
                    return this.controlRange;
                }
                return this.document;
            }
        }

        public object SourceDomDocument
        {
            get
            {
                return this.document;
            }
        }

        public HtmlDocument SourceDocument
        {
            get
            {
                return this.editor.Document;
            }
        }

        /// <summary>
        /// A held range fixes the type. Otherwise the live selection's type string is compared
        /// case-insensitively, and any value other than control or text maps to None.
        /// </summary>
        public HtmlSelectionType SelectionType
        {
            get
            {
                if (this.textRange != null)
                {
                    return HtmlSelectionType.Text;
                }
                if (this.controlRange != null)
                {
                    return HtmlSelectionType.Control;
                }
                if (string.Equals(this.document.selection.type, "control", StringComparison.OrdinalIgnoreCase))
                {
                    return HtmlSelectionType.Control;
                }
                if (string.Equals(this.document.selection.type, "text", StringComparison.OrdinalIgnoreCase))
                {
                    return HtmlSelectionType.Text;
                }
                return HtmlSelectionType.None;
            }
        }

        /// <summary>
        /// Finds a representative element for the selection and walks up for an explicit
        /// contentEditable answer. When no element sets one, the result defaults to true; it is
        /// false only when there is no selection and no active element. A null element, which
        /// happens when a range's parent is marked non-editable, makes IsEditableRecursive return
        /// false.
        /// </summary>
        public bool IsEditable
        {
            get
            {
                bool? nullable = null;
                bool flag = true;
                if (this.textRange != null)
                {
                    nullable = IsEditableRecursive(this.textRange.parentElement());
                }
                else if (this.controlRange != null)
                {
                    nullable = IsEditableRecursive(this.controlRange.commonParentElement());
                }
                else if (string.Equals(this.document.selection.type, "control", StringComparison.OrdinalIgnoreCase))
                {
                    IHTMLControlRange range = this.document.selection.createRange() as IHTMLControlRange;
                    // A live selection reported as "control" whose createRange is not a control
                    // range is handled through the text range collection instead.
                    IHTMLElement parent = range == null ? FindCommonEditableParentElement((IHTMLTxtRangeCollection) ((IHTMLSelectionObject2) this.document.selection).createRangeCollection()) : range.commonParentElement();
                    nullable = IsEditableRecursive(parent);
                }
                else if (string.Equals(this.document.selection.type, "text", StringComparison.OrdinalIgnoreCase))
                {
                    IHTMLElement element2 = FindCommonEditableParentElement((IHTMLTxtRangeCollection) ((IHTMLSelectionObject2) this.document.selection).createRangeCollection());
                    nullable = IsEditableRecursive(element2);
                }
                else if (this.document.activeElement != null)
                {
                    nullable = IsEditableRecursive(this.document.activeElement);
                }
                else
                {
                    flag = false;
                }
                return ((nullable == null) ? flag : nullable.Value);
            }
        }

        /// <summary>
        /// Maps ParentDomElement to a Windows Forms element through HtmlEditor.FindElement with the
        /// editor's document; gives null when there is no parent DOM element.
        /// </summary>
        public HtmlElement ParentElement
        {
            get
            {
                IHTMLElement element = (IHTMLElement) this.ParentDomElement;
                if (element != null)
                {
                    return HtmlEditor.FindElement(this.editor.Document, element);
                }
                return null;
            }
        }

        /// <summary>
        /// Unlike GetElementForReplacement, a held control range always yields its common parent,
        /// even for a single control. A held text range yields its raw parent without creating an
        /// anchor. An unsupported selection type gives null instead of throwing. A live text
        /// selection uses the same common-ancestor climb.
        /// </summary>
        public object ParentDomElement
        {
            get
            {
                if (this.textRange != null)
                {
                    return this.textRange.parentElement();
                }
                if (this.controlRange != null)
                {
                    return this.controlRange.commonParentElement();
                }
                if (string.Equals(this.document.selection.type, "control", StringComparison.OrdinalIgnoreCase))
                {
                    IHTMLControlRange range = (IHTMLControlRange) this.document.selection.createRange();
                    return range.commonParentElement();
                }
                if (!string.Equals(this.document.selection.type, "text", StringComparison.OrdinalIgnoreCase))
                {
                    return null;
                }
                IHTMLElement parent = null;
                IEnumerator enumerator = ((IHTMLTxtRangeCollection) ((IHTMLSelectionObject2) this.document.selection).createRangeCollection()).GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        IHTMLTxtRange current = (IHTMLTxtRange) enumerator.Current;
                        IHTMLElement element2 = current.parentElement();
                        if (parent == null)
                        {
                            parent = element2;
                        }
                        else if ((parent != element2) && !parent.contains(element2))
                        {
                            while (element2 != null)
                            {
                                element2 = element2.parentElement;
                                if ((parent == element2) || parent.contains(element2))
                                {
                                    break;
                                }
                                if (element2.contains(parent))
                                {
                                    parent = element2;
                                    break;
                                }
                            }
                            if (element2 == null)
                            {
                                throw new InvalidOperationException(Resources.HtmlSelectionCannotFindParentElement);
                            }
                        }
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
                return parent;
            }
        }

        /// <summary>
        /// Lazily maps each internal element through HtmlEditor.FindElement. Each new enumeration
        /// reruns SelectedElementsInternal, so text ranges go through GetElementFromTextRange
        /// again.
        /// </summary>
        public IEnumerable<HtmlElement> SelectedElements
        {
            get
            {
                foreach (IHTMLElement element in this.SelectedElementsInternal)
                {
                    yield return HtmlEditor.FindElement(this.editor.Document, element);
                }
            }
        }

        /// <summary>
        /// Enumerates eagerly, so every anchor for a text selection is created here, and returns a
        /// read-only view of the list.
        /// </summary>
        public ICollection<object> SelectedDomElements
        {
            get
            {
                List<object> list = new List<object>();
                foreach (IHTMLElement element in this.SelectedElementsInternal)
                {
                    list.Add(element);
                }
                return new ReadOnlyCollection<object>(list);
            }
        }

        /// <summary>
        /// Lazily yields the selected elements: one wrapping anchor for a held text range, each
        /// control of a held control range, or the same for the live selection by type. Each range
        /// of a multi-range text selection gets its own anchor. Other selection types yield
        /// nothing.
        /// </summary>
        internal IEnumerable<IHTMLElement> SelectedElementsInternal
        {
            get
            {
                if (this.textRange != null)
                {
                    yield return this.GetElementFromTextRange(this.textRange);
                }
                else if (this.controlRange != null)
                {
                    // The explicit try/finally disposes the inner iterator even when the caller
                    // stops enumerating early, as foreach would.
                    IEnumerator<IHTMLElement> enumerator = this.GetElementsFromControlRange(this.controlRange).GetEnumerator();
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            yield return enumerator.Current;
                        }
                    }
                    finally
                    {
                        if (enumerator != null)
                        {
                            enumerator.Dispose();
                        }
                    }
                }
                else if (string.Equals(this.document.selection.type, "control", StringComparison.OrdinalIgnoreCase))
                {
                    IHTMLControlRange range2 = (IHTMLControlRange) this.document.selection.createRange();
                    IEnumerator<IHTMLElement> enumerator2 = this.GetElementsFromControlRange(range2).GetEnumerator();
                    try
                    {
                        while (enumerator2.MoveNext())
                        {
                            yield return enumerator2.Current;
                        }
                    }
                    finally
                    {
                        if (enumerator2 != null)
                        {
                            enumerator2.Dispose();
                        }
                    }
                }
                else if (string.Equals(this.document.selection.type, "text", StringComparison.OrdinalIgnoreCase))
                {
                    IHTMLTxtRangeCollection textRanges = (IHTMLTxtRangeCollection) ((IHTMLSelectionObject2) this.document.selection).createRangeCollection();
                    foreach (IHTMLTxtRange r in textRanges)
                    {
                        yield return this.GetElementFromTextRange(r);
                    }
                }
            }
        }
    }
}
