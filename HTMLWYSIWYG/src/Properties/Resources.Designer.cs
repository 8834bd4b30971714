namespace HTMLWYSIWYG.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("HTMLWYSIWYG.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string FormatNone {
            get {
                return ResourceManager.GetString("FormatNone", resourceCulture);
            }
        }
        
        internal static string FormatAddress {
            get {
                return ResourceManager.GetString("FormatAddress", resourceCulture);
            }
        }
        
        internal static string FormatBlockQuote {
            get {
                return ResourceManager.GetString("FormatBlockQuote", resourceCulture);
            }
        }
        
        internal static string FormatDefinitionList {
            get {
                return ResourceManager.GetString("FormatDefinitionList", resourceCulture);
            }
        }
        
        internal static string FormatDefinition {
            get {
                return ResourceManager.GetString("FormatDefinition", resourceCulture);
            }
        }
        
        internal static string FormatDefinedTerm {
            get {
                return ResourceManager.GetString("FormatDefinedTerm", resourceCulture);
            }
        }
        
        internal static string FormatDiv {
            get {
                return ResourceManager.GetString("FormatDiv", resourceCulture);
            }
        }
        
        internal static string FormatH1 {
            get {
                return ResourceManager.GetString("FormatH1", resourceCulture);
            }
        }
        
        internal static string FormatH2 {
            get {
                return ResourceManager.GetString("FormatH2", resourceCulture);
            }
        }
        
        internal static string FormatH3 {
            get {
                return ResourceManager.GetString("FormatH3", resourceCulture);
            }
        }
        
        internal static string FormatH4 {
            get {
                return ResourceManager.GetString("FormatH4", resourceCulture);
            }
        }
        
        internal static string FormatH5 {
            get {
                return ResourceManager.GetString("FormatH5", resourceCulture);
            }
        }
        
        internal static string FormatH6 {
            get {
                return ResourceManager.GetString("FormatH6", resourceCulture);
            }
        }
        
        internal static string FormatOrderedList {
            get {
                return ResourceManager.GetString("FormatOrderedList", resourceCulture);
            }
        }
        
        internal static string FormatUnOrderedList {
            get {
                return ResourceManager.GetString("FormatUnOrderedList", resourceCulture);
            }
        }
        
        internal static string FormatParagraph {
            get {
                return ResourceManager.GetString("FormatParagraph", resourceCulture);
            }
        }
        
        internal static string FormatPreformated {
            get {
                return ResourceManager.GetString("FormatPreformated", resourceCulture);
            }
        }
        
        internal static string FormatSpan {
            get {
                return ResourceManager.GetString("FormatSpan", resourceCulture);
            }
        }
        
        internal static string ControlSelectorEditorNoNameService {
            get {
                return ResourceManager.GetString("ControlSelectorEditorNoNameService", resourceCulture);
            }
        }
        
        internal static string EditorDocumentIsDifferentThanArgument {
            get {
                return ResourceManager.GetString("EditorDocumentIsDifferentThanArgument", resourceCulture);
            }
        }
        
        internal static string InvalidCommandTarget {
            get {
                return ResourceManager.GetString("InvalidCommandTarget", resourceCulture);
            }
        }
        
        internal static string UnsupportedCommand {
            get {
                return ResourceManager.GetString("UnsupportedCommand", resourceCulture);
            }
        }
        
        internal static string HtmlSelectionNotInitialized {
            get {
                return ResourceManager.GetString("HtmlSelectionNotInitialized", resourceCulture);
            }
        }
        
        internal static string HtmlSelectionCannotFindParentElement {
            get {
                return ResourceManager.GetString("HtmlSelectionCannotFindParentElement", resourceCulture);
            }
        }
        
        internal static string HtmlSelectionInvalidRangeOrDocument {
            get {
                return ResourceManager.GetString("HtmlSelectionInvalidRangeOrDocument", resourceCulture);
            }
        }
        
        internal static string InsertTableCommandInvalidSelection {
            get {
                return ResourceManager.GetString("InsertTableCommandInvalidSelection", resourceCulture);
            }
        }
        
        internal static string ImageExtension {
            get {
                return ResourceManager.GetString("ImageExtension", resourceCulture);
            }
        }
        
        internal static string ImageTitle {
            get {
                return ResourceManager.GetString("ImageTitle", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Design {
            get {
                object obj = ResourceManager.GetObject("Design", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tag_yellow16x {
            get {
                object obj = ResourceManager.GetObject("tag_yellow16x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap layout_select_sidebar {
            get {
                object obj = ResourceManager.GetObject("layout_select_sidebar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap application_xml16x {
            get {
                object obj = ResourceManager.GetObject("application_xml16x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Actions_blue_arrow_undo_icon {
            get {
                object obj = ResourceManager.GetObject("Actions_blue_arrow_undo_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Actions_blue_arrow_redo_icon {
            get {
                object obj = ResourceManager.GetObject("Actions_blue_arrow_redo_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bold {
            get {
                object obj = ResourceManager.GetObject("bold", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap italic {
            get {
                object obj = ResourceManager.GetObject("italic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap underline1 {
            get {
                object obj = ResourceManager.GetObject("underline1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap List_BulletsHS {
            get {
                object obj = ResourceManager.GetObject("List_BulletsHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap List_NumberedHS {
            get {
                object obj = ResourceManager.GetObject("List_NumberedHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap increase_indent {
            get {
                object obj = ResourceManager.GetObject("increase_indent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap decrease_indent {
            get {
                object obj = ResourceManager.GetObject("decrease_indent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap align_left {
            get {
                object obj = ResourceManager.GetObject("align_left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap align_center {
            get {
                object obj = ResourceManager.GetObject("align_center", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap align_right {
            get {
                object obj = ResourceManager.GetObject("align_right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap align_justify {
            get {
                object obj = ResourceManager.GetObject("align_justify", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap InsertPictureHS {
            get {
                object obj = ResourceManager.GetObject("InsertPictureHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap link {
            get {
                object obj = ResourceManager.GetObject("link", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap anchor {
            get {
                object obj = ResourceManager.GetObject("anchor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap hr {
            get {
                object obj = ResourceManager.GetObject("hr", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Color_font {
            get {
                object obj = ResourceManager.GetObject("Color_font", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
