namespace RenriVio.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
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
                    resourceMan = new global::System.Resources.ResourceManager("RenriVio.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        internal static string ImagesExtension {
            get {
                return ResourceManager.GetString("ImagesExtension", resourceCulture);
            }
        }
        
        internal static string PictureFormatError {
            get {
                return ResourceManager.GetString("PictureFormatError", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap justifycenter {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("justifycenter", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap justifyleft {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("justifyleft", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap justifyright {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("justifyright", resourceCulture)));
            }
        }
    }
}
