/*
 * Holds gradient and text image settings as nested serializable structs and saves the whole
 * UserSettings object to a file with the SOAP formatter. Loading deserializes a complete object
 * from that file and copies back only its Configuration. DisplayConfigFile reads the same file as
 * plain XML and copies every node into a WinForms tree by recursion. The file name defaults to the
 * executable's path plus ".config.xml" unless a constructor or the FileName property sets another.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;

namespace QUARITIX.GradientMaker
{
    [Serializable()]
    public class UserSettings
    {
        /// <summary>
        /// Text settings together with a set of gradient fields of their own, stored inside
        /// TypeConfiguration.TextOptions.
        /// </summary>
        [Serializable()]
        public struct TypeTextOptions
        {
            public string Text;
            public int AntiAliasMode;
            public int TextAlignment;
            public string FontName;
            public Single FontSize;
            public FontStyle FontStyle;

            public decimal RotationAngle;
            public decimal BorderHeight;
            public decimal BorderWidth;

            public int TextAlign;


            //Gradient
            public int GradientMode;
            public decimal Angle;
            public decimal CenterHeight;
            public decimal CenterWidth;
            public Color StartColor;
            public decimal StartAlpha;
            public Color EndColor;
            public bool EndColorEnabled;
            public decimal EndAlpha;
        }

        /// <summary>
        /// Copying this struct copies the Blend array reference, not its elements, so all copies
        /// share and change one array.
        /// </summary>
        [Serializable()]
        public struct TypeBlend
        {
            public bool Enabled;
            public int[] Blend;
        }

        [Serializable()]
        public struct TypeImageOptions
        {
            public decimal Height;
            public decimal Width;
            public int GradientMode;
            public decimal Angle;
            public decimal CenterHeight;
            public decimal CenterWidth;
            public Color StartColor;
            public Color EndColor;
            public bool EndColorEnabled;
        }

        /// <summary>
        /// Groups the image and text options with a blend for each; LoadSoapData copies back only
        /// this part of a loaded object.
        /// </summary>
        [Serializable()]
        public struct TypeConfiguration
        {
            public TypeImageOptions ImageOptions;
            public TypeBlend ImageBlend;
            public TypeTextOptions TextOptions;
            public TypeBlend TextBlend;
        }

        /// <summary>
        /// Public and protected fields are both written by the SOAP formatter, so ConfigFileName is
        /// saved along with this.
        /// </summary>
        public TypeConfiguration Configuration;


        protected string ConfigFileName;
        public UserSettings()
        {
            // For example, an executable at C:\Tools\App.exe gives C:\Tools\App.exe.config.xml.
            ConfigFileName = Application.ExecutablePath + ".config.xml";
        }

        public UserSettings(string FileName)
        {
            ConfigFileName = FileName;
        }

        public string FileName {
            get { return ConfigFileName; }
            set { ConfigFileName = value; }
        }


        /// <summary>
        /// Saves this whole instance, not just Configuration, to the current FileName.
        /// </summary>
        public void SaveSoapData()
        {
            SaveSoapData(FileName, this);
        }
        //--------------------------------------------------------



        public static void SaveSoapData(string FileName, object obj)
        {
            Stream fs;
            
            // FileMode.Create makes a new file or empties an existing one before anything is
            // serialized.
            fs = new FileStream(FileName, FileMode.Create);
            if (!fs.CanWrite) {
                throw new FileLoadException(
                    "Cannot load xml file to write. File name: " + FileName,
                    FileName);
            }

            // A null surrogate selector and a File streaming context: serialization callbacks see
            // that the target is a file.
            SoapFormatter Formatter = new SoapFormatter(null, new StreamingContext(StreamingContextStates.File));
            Formatter.Serialize(fs, obj);
            fs.Close();
        }

        /// <summary>
        /// Deserializes a full UserSettings and takes only its Configuration, so this instance
        /// keeps its own file name; the cast throws if the file holds another type.
        /// </summary>
        public void LoadSoapData()
        {
            UserSettings mySettings;

            mySettings = (UserSettings)LoadSoapData(FileName);
            Configuration = mySettings.Configuration;
        }

        public static object LoadSoapData(string FileName)
        {
            Stream fs;
            object rValue;

            // FileMode.Open throws if the file does not exist.
            fs = new FileStream(FileName, FileMode.Open);
            if (!fs.CanRead) {
                throw new FileLoadException(
                    "Cannot load xml file to read. File name: " + FileName,
                    FileName);
            }

            SoapFormatter Formatter = new SoapFormatter(null, new StreamingContext(StreamingContextStates.File));
            // The finally block closes the stream whether deserialization succeeds or not, and any
            // error is passed on to the caller.
            try {
                rValue = Formatter.Deserialize(fs);
            }
            catch (Exception err) {
                rValue = null;
                throw err;
            }
            finally {
                fs.Close();
            }
            return rValue;
        }


        /// <summary>
        /// XmlResolver is null, so no external DTDs or entities are fetched while loading. Any
        /// exception is swallowed, so a missing or malformed file leaves the tree as it was.
        /// </summary>
        public void DisplayConfigFile(TreeNodeCollection Tree)
        {
            try {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(FileName);
                DisplayXmlNode(doc,Tree);
            }
            catch {
            }
        }

        /// <summary>
        /// Each XML node becomes a tree node labelled first with its Name, such as "#document" for
        /// the root or "#text" for text, and the switch then relabels some types.
        /// </summary>
        void DisplayXmlNode(XmlNode configXmlNode, TreeNodeCollection configTreeNode)
        {
            // convert node to tree view node
            TreeNode newTreeNode = configTreeNode.Add(configXmlNode.Name);
            TreeNode nodeAttributes;

            // Types with no case here, such as CDATA or whitespace, keep their Name as the label.
            switch (configXmlNode.NodeType) {
                case XmlNodeType.Element:
                    // Attributes go under one "ATTRIBUTES" child as "name = value" entries, added
                    // before the recursion so they come first among the children.
                    if (configXmlNode.Attributes.Count > 0) {
                        nodeAttributes = newTreeNode.Nodes.Add("ATTRIBUTES");
                        foreach (XmlAttribute attribute in configXmlNode.Attributes) {
                            nodeAttributes.Nodes.Add(attribute.Name + " = " + attribute.Value);
                        }
                    }
                    break;
                case XmlNodeType.Text:
                    newTreeNode.Text = configXmlNode.Value;
                    break;
                case XmlNodeType.Comment:
                    newTreeNode.Text = "<!--" + configXmlNode.Value + "-->";
                    break;
                // For the declaration, Name is "xml" and Value holds its contents, so a shown
                // label looks like <?xml version="1.0"?>.
                case XmlNodeType.ProcessingInstruction:
                case XmlNodeType.XmlDeclaration:
                    newTreeNode.Text = "<?" + configXmlNode.Name + " " + configXmlNode.Value + "?>";
                    break;
            }

            // iterate through child nodes recursively
            for (XmlNode childXmlNode = configXmlNode.FirstChild; childXmlNode != null; childXmlNode = childXmlNode.NextSibling) {
                DisplayXmlNode(childXmlNode, newTreeNode.Nodes);
            }
        }

    }
}
