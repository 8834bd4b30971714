using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;

namespace WebElement
{
    /// <summary>
    /// The project file: the pages, their menu entries, gallery photos and FAQ entries, and the
    /// FTP settings, written and read with XmlSerializer. The array properties return copies, so
    /// callers may remove items while they loop over them; use the Add/Remove/Clear methods.
    /// </summary>
    [XmlRoot("WebElementProject")]
    public partial class ClassFile
    {
        private ArrayList projectFiles = new ArrayList();
        private ArrayList projectMenus = new ArrayList();
        private ArrayList projectPhotoGalleries = new ArrayList();
        private ArrayList projectFAQs = new ArrayList();

        /// <summary>
        /// The dialog trims it before saving.
        /// </summary>
        [XmlElement("FTPAddress")]
        public string FTPAddress = "";

        /// <summary>
        /// Kept as text; the dialog saves the spin value's whole number, such as "21".
        /// </summary>
        [XmlElement("FTPPort")]
        public string FTPPort = "21";

        [XmlElement("FTPUserName")]
        public string FTPUserName = "";

        /// <summary>
        /// Encrypted with QUARITIXStringAndFileCrypto and Settings.SettingsPasswordPass.
        /// </summary>
        [XmlElement("FTPPassword")]
        public string FTPPassword = "";

        [XmlElement("FTPRootDirectory")]
        public string FTPRootDirectory = "";

        [XmlElement("ProjectFile")]
        public ProjectFile[] ProjectFiles
        {
            // Each read builds a new array, so writing into it does not change the list.
            get { return (ProjectFile[])projectFiles.ToArray(typeof(ProjectFile)); }
            // A null value leaves the items as they are; any other array replaces them all.
            set { if (value == null) return; projectFiles.Clear(); projectFiles.AddRange(value); }
        }

        [XmlElement("ProjectMenu")]
        public ProjectMenu[] ProjectMenus
        {
            get { return (ProjectMenu[])projectMenus.ToArray(typeof(ProjectMenu)); }
            set { if (value == null) return; projectMenus.Clear(); projectMenus.AddRange(value); }
        }

        [XmlElement("ProjectPhotoGallery")]
        public ProjectPhotoGallery[] ProjectPhotoGalleries
        {
            get { return (ProjectPhotoGallery[])projectPhotoGalleries.ToArray(typeof(ProjectPhotoGallery)); }
            set { if (value == null) return; projectPhotoGalleries.Clear(); projectPhotoGalleries.AddRange(value); }
        }

        [XmlElement("ProjectFAQ")]
        public ProjectFAQ[] ProjectFAQs
        {
            get { return (ProjectFAQ[])projectFAQs.ToArray(typeof(ProjectFAQ)); }
            set { if (value == null) return; projectFAQs.Clear(); projectFAQs.AddRange(value); }
        }

        public int AddFile(ProjectFile file)
        {
            // Returns the index the file got, which is the count before the call.
            return projectFiles.Add(file);
        }

        public int AddMenu(ProjectMenu menu)
        {
            return projectMenus.Add(menu);
        }

        public void ClearMenu()
        {
            projectMenus.Clear();
        }

        public int AddPhoto(ProjectPhotoGallery photo)
        {
            return projectPhotoGalleries.Add(photo);
        }

        public void RemovePhoto(ProjectPhotoGallery photo)
        {
            // Removes only the first item equal to photo; nothing happens when it is absent.
            projectPhotoGalleries.Remove(photo);
        }

        public int AddFAQ(ProjectFAQ faq)
        {
            return projectFAQs.Add(faq);
        }

        public void RemoveFAQ(ProjectFAQ faq)
        {
            projectFAQs.Remove(faq);
        }

        public void Save(string fileName)
        {
            // Creates the file or overwrites it, written as UTF-8.
            using (StreamWriter writer = new StreamWriter(fileName))
            {
                new XmlSerializer(typeof(ClassFile)).Serialize(writer, this);
            }
        }

        public static ClassFile Open(string fileName)
        {
            using (StreamReader reader = new StreamReader(fileName))
            {
                // XML that does not match this class makes Deserialize throw, and the exception
                // reaches the caller.
                return (ClassFile)new XmlSerializer(typeof(ClassFile)).Deserialize(reader);
            }
        }
    }
}
