#pragma warning disable 1591

namespace HTMLWYSIWYG.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<!--BEGINBEFOREHTMLTAG--><!--ENDBEFOREHTMLTAG-->\r\n<!DOCTYPE HTML PUBLIC \"-//W3C" +
            "//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-tran" +
            "sitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n\t<head>\r\n\t<meta con" +
            "tent=\"text/html; charset=utf-8\" http-equiv=\"Content-Type\" />\r\n\t<title>Html Editor" +
            "</title>\r\n<style type=\"text/css\">\r\n.triangle-border-mwswebelement {\r\n\tposition:ab" +
            "solute;\r\n\tpadding:2px;\r\n\t/*margin:10px 0 10px;*/\r\n\tmargin-left:-7px;\r\n\tmargin-top" +
            ":-28px;\r\n\tborder:1px solid #3169C6;\r\n\tcolor:#333;\r\n\tbackground:#fff;\r\n\twidth:18px;\r" +
            "\n\t/* css3 */\r\n\t-moz-border-radius:4px;\r\n\t-webkit-border-radius:4px;\r\n\tborder-radi" +
            "us:4px;\r\n\ttext-align:center;\r\n\tfont-family:Arial, Helvetica, sans-serif;\r\n\tfont-size" +
            ":small;\r\n\r\n}\r\nbody\r\n{\r\n\tfont-size:12pt;\r\n\tfont-family:Arial, Helvetica, sans-seri" +
            "f;\r\n}\r\n\r\n\r\n\r\n</style>\r\n<!--BEGINCUSTOMHEADER--><!--ENDCUSTOMHEADER-->\r\n\t</head>" +
            "\r\n\t<body>\r\n\t\t$BODY$\r\n\t</body>\r\n</html>")]
        public string DefaultHtml {
            get {
                return ((string)(this["DefaultHtml"]));
            }
        }
    }
}

#pragma warning restore 1591
