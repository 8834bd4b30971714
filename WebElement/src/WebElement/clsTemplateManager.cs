/*
 * Keeps a template manager's data as an object that XmlSerializer can read and write. The
 * ClassTemplateManager root holds three private ArrayLists (files, folders, projects), and each is
 * exposed as a typed array property so that XmlSerializer can write and rebuild it. The getters
 * copy the list into a new array, and the setters replace the list's contents. The constructor
 * must create the lists before any property or Add, Remove or Clear call, since every member reads
 * them. TemplateProject, TemplateFile and TemplateFolder are plain records with public serialized
 * fields, a parameterless constructor for the serializer and wrapper properties over the same
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml.Serialization;

namespace WebElement
{
    /// <summary>
    /// Holds the template projects, files and folders of the template manager.
    /// </summary>
    [XmlRoot("TemlateManagerFields")]
    public class ClassTemplateManager
    {
        [XmlElement("DBVersion")]
        public string version = "1.0.0.0";

        /// <summary>
        /// Read from Application.ProductName when each instance is created. A new object therefore
        /// carries the running program's name, while a deserialized one ends up with whatever value
        /// the file held.
        /// </summary>
        [XmlElement("Product")]
        public string Product = System.Windows.Forms.Application.ProductName;

        [XmlElement("TemplateGenerator")]
        public string TemplateGenerator = string.Format("{0}version: {1}",
            System.Windows.Forms.Application.ProductName,
            System.Windows.Forms.Application.ProductVersion);

        /// <summary>
        /// Untyped list, but it is private and is only filled by AddTemplateFile and the typed
        /// TemplateFiles setter. It therefore holds only TemplateFile references or null, which
        /// keeps the getter's CopyTo into a TemplateFile[] valid.
        /// </summary>
        private System.Collections.ArrayList templateFiles;
        /// <summary>
        /// Holds only TemplateFolder references or null, for the same reason as templateFiles, and
        /// backs TemplateFolders.
        /// </summary>
        private System.Collections.ArrayList templateFolders;
        /// <summary>
        /// Holds only TemplateProject references or null and backs TemplateProjects, which is
        /// serialized as templateInfo.
        /// </summary>
        private System.Collections.ArrayList templateProjects;

        /// <summary>
        /// XmlElement on an array makes each item a repeated "files" element directly under the
        /// root, with no wrapping list element.
        /// </summary>
        [XmlElement("files")]
		public TemplateFile[] TemplateFiles
		{
			get
			{
				// Builds a new array of exactly Count slots on every call. Replacing an element of
				// the returned array leaves the list alone, but the items are the same objects, so
				// editing a returned TemplateFile's fields changes the stored entry.
				TemplateFile[] outfiles = new TemplateFile[this.templateFiles.Count];
				this.templateFiles.CopyTo(outfiles);
				return outfiles;
			}
			set
			{
				// A null assignment is ignored and the current files stay in place. To empty the
				// list, call ClearFiles instead of assigning null.
				if (value == null) {
                    return;
                }
				TemplateFile[] templateList_local = (TemplateFile[]) value;
				// The old entries are dropped first, and the new ones are then appended in array
				// order with no checks. Duplicates and null slots are kept, so assigning {a, b, a}
				// leaves a count of 3.
				this.templateFiles.Clear();
				TemplateFile[] arrayOfMenu = templateList_local;
				for (int i = 0; i < arrayOfMenu.Length; i++) {
                    TemplateFile menuitem = arrayOfMenu[i];
                    this.templateFiles.Add(menuitem);
                }
			}
		}

        /// <summary>
        /// Returns the index the file was stored at, which equals the count before the call. With
        /// two files already present, it returns 2.
        /// </summary>
        public int AddTemplateFile(TemplateFile file) {
            return this.templateFiles.Add(file);
        }

        /// <summary>
        /// ArrayList.Remove finds the item through Equals, which TemplateFile does not override, so
        /// only the same object instance matches. Only its first occurrence is removed, and a
        /// missing item is silently ignored.
        /// </summary>
        public void RemoveTemplateFile(TemplateFile file)
        {
            this.templateFiles.Remove(file);
        }

        /// <summary>
        /// Empties the list, so TemplateFiles then returns a zero-length array rather than null.
        /// </summary>
        public void ClearFiles()
        {
            this.templateFiles.Clear();
        }


        /// <summary>
        /// Each folder is written as a repeated "folder" element under the root. The getter and
        /// setter follow the same copy-out and replace-in rules as TemplateFiles.
        /// </summary>
        [XmlElement("folder")]
        public TemplateFolder[] TemplateFolders
        {
            get
            {
                // Returns a fresh snapshot array. The TemplateFolder objects inside are shared
                // with the list.
                TemplateFolder[] outfolders = new TemplateFolder[this.templateFolders.Count];
                this.templateFolders.CopyTo(outfolders);
                return outfolders;
            }
            set
            {
                // Null leaves the existing folders untouched. ClearFolder is the way to empty
                // them.
                if (value == null)
                {
                    return;
                }
                TemplateFolder[] templateFolderList_local = (TemplateFolder[])value;
                // Clearing before the copy makes the assigned array the whole new content, in its
                // order, with duplicates kept.
                this.templateFolders.Clear();
                TemplateFolder[] arrayOfMenu = templateFolderList_local;
                for (int i = 0; i < arrayOfMenu.Length; i++)
                {
                    TemplateFolder menuitem = arrayOfMenu[i];
                    this.templateFolders.Add(menuitem);
                }
            }
        }

        /// <summary>
        /// Returns the zero-based position of the added folder, which is the previous count.
        /// </summary>
        public int AddTemplateFolder(TemplateFolder folder)
        {
            return this.templateFolders.Add(folder);
        }

        /// <summary>
        /// Empties the folder list. The getter then yields an empty array.
        /// </summary>
        public void ClearFolder()
        {
            this.templateFolders.Clear();
        }

        /// <summary>
        /// Matching is by reference, because TemplateFolder does not override Equals. Only the
        /// first matching entry goes, and an absent one is ignored.
        /// </summary>
        public void RemoveFolder(TemplateFolder menuItem)
        {
            this.templateFolders.Remove(menuItem);
        }


        /// <summary>
        /// Projects are serialized as repeated "templateInfo" elements, using the same snapshot
        /// getter and replacing setter as files and folders.
        /// </summary>
        [XmlElement("templateInfo")]
        public TemplateProject[] TemplateProjects
        {
            get
            {
                // Copies the project list into a new array sized to the current count. A zero
                // count yields an empty array, not null.
                TemplateProject[] outfolders = new TemplateProject[this.templateProjects.Count];
                this.templateProjects.CopyTo(outfolders);
                return outfolders;
            }
            set
            {
                // A null assignment keeps the current projects.
                if (value == null)
                {
                    return;
                }
                TemplateProject[] templateList_local = (TemplateProject[])value;
                // Replaces the whole project list with the array's items, in order.
                this.templateProjects.Clear();
                TemplateProject[] arrayOfmenus = templateList_local;
                for (int i = 0; i < arrayOfmenus.Length; i++)
                {
                    TemplateProject menuitem = arrayOfmenus[i];
                    this.templateProjects.Add(menuitem);
                }
            }
        }

        /// <summary>
        /// TemplateManager()
        /// </summary>
        public ClassTemplateManager()
        {
            // Field initializers such as Product and TemplateGenerator have already run when this
            // body executes. XmlSerializer uses this parameterless constructor, so the lists exist
            // before its setters are called.
            this.templateFiles = new ArrayList();
            this.templateFolders = new ArrayList();
            this.templateProjects = new ArrayList();
        }

        /// <summary>
        /// Appends a project and returns its index, equal to the count before the call.
        /// </summary>
        public int AddTemplateInfo(TemplateProject addr)
        {
            return this.templateProjects.Add(addr);
        }

        /// <summary>
        /// Removes every project. Files and folders are not touched.
        /// </summary>
        public void ClearTemplateProject()
        {
            this.templateProjects.Clear();
        }

        /// <summary>
        /// Removes the first entry that is the same object as the argument, by reference. Nothing
        /// happens if it is not present.
        /// </summary>
        public void RemoveTemplateProject(TemplateProject menuItem)
        {
            this.templateProjects.Remove(menuItem);
        }
    }

    //member of TemplateManager

    public class TemplateProject {
        /// <summary>
        /// One template project record, written element by element under the names given. The
        /// templateId stays Guid.Empty unless it is assigned or loaded.
        /// </summary>
        [XmlElement("templateId")]
        public Guid templateId;

        /// <summary>
        /// Fields initialized to "" are written as empty elements even when unset. String fields
        /// left null, such as creationDate, are omitted by XmlSerializer.
        /// </summary>
        [XmlElement("name")]
        public string name = "";

        [XmlElement("creationDate")]
        public string creationDate;

        [XmlElement("author")]
        public string author;

        [XmlElement("authorEmail")]
        public string authorEmail;

        [XmlElement("authorUrl")]
        public string authorUrl = "";

        [XmlElement("copyright")]
        public string copyright = "";

        /// <summary>
        /// Plain int with a default of 0. Its values carry no meaning within this file.
        /// </summary>
        [XmlElement("license")]
        public int license;

        [XmlElement("description")]
        public string description = "";

        /// <summary>
        /// Both flags default to false. The long constructor sets isSystemTemplate but never
        /// isSystemDefault.
        /// </summary>
        [XmlElement("isSystemDefault")]
        public bool isSystemDefault = false;

        [XmlElement("isSystemTemplate")]
        public bool isSystemTemplate = false;

        [XmlElement("previewImage")]
        public string previewImage;

        [XmlElement("pageContent")]
        public string pageContent;

        [XmlElement("contactUsPage")]
        public string contactUsPage;

        [XmlElement("contactUsSendScriptsPHP")]
        public string contactUsSendScriptsPHP;

        [XmlElement("contactUsSendScriptsASPMAIL")]
        public string contactUsSendScriptsASPMAIL;

        [XmlElement("contactUsSendScriptsASPEMAIL")]
        public string contactUsSendScriptsASPEMAIL;

        [XmlElement("contactUsSendScriptsCDONTs")]
        public string contactUsSendScriptsCDONTs;

        [XmlElement("contactUsSendScriptsCDOSYS")]
        public string contactUsSendScriptsCDOSYS;

        [XmlElement("contactUsSendScriptsJMAIL")]
        public string contactUsSendScriptsJMAIL;

        [XmlElement("blogRssPage")]
        public string blogRssPage;

        [XmlElement("blogRssScriptFile")]
        public string blogRssScriptFile;

        [XmlElement("photoGalleryPage")]
        public string photoGalleryPage;

        [XmlElement("faqPage")]
        public string faqPage;

        [XmlElement("getDirectionPage")]
        public string getDirectionPage;

        [XmlElement("getDirectionPageWithBing")]
        public string getDirectionPageWithBing;

        [XmlElement("homePage")]
        public string homePage;

        [XmlElement("templateVersion")]
        public string templateVersion;

        [XmlElement("templateFolder")]
        public string templateFolder;

        [XmlElement("folderName")]
        public string folderName;

        /// <summary>
        /// Unlike TemplateFolder.folderIsFor, which is a string, this "is for" value is an int that
        /// defaults to 0.
        /// </summary>
        [XmlElement("templateIsFor")]
        public int templateIsFor;

        [XmlElement("videoPage")]
        public string videoPage;

        /// <summary>
        /// Required by XmlSerializer, which creates the object this way and then fills the public
        /// fields and settable properties.
        /// </summary>
        public TemplateProject()
        { 
        
        
        }

        /// <summary>
        /// Arguments are positional and do not follow the field declaration order. For example,
        /// previewImage comes after templateFolder, and isSystemTemplate sits near the end. Because
        /// many adjacent parameters are strings, swapped arguments still compile. isSystemDefault
        /// is not a parameter and stays false.
        /// </summary>
        public TemplateProject(Guid templateId, string name, string creationDate, string author, string authorEmail,
            string authorUrl, string copyright, int license, string description, string pageContent,
            string contactUsPage, string contactUsSendScriptsPHP, string contactUsSendScriptsASPMAIL,
            string contactUsSendScriptsASPEMAIL, string contactUsSendScriptsCDONTs, string contactUsSendScriptsCDOSYS,
            string contactUsSendScriptsJMAIL, string blogRssPage, string photoGalleryPage, string faqPage, string getDirectionPage,
            string templateVersion, string templateFolder, string previewImage, int templateIsFor, string blogRssScriptFile, string homePage,
            bool isSystemTemplate, string folderName, string getDirectionPageWithBing, string videoPage) { 
        
            this.templateId = templateId;
            this.name = name;
            this.creationDate = creationDate;
            this.author = author;
            this.authorEmail = authorEmail;
            this.authorUrl = authorUrl;
            this.copyright = copyright;
            this.license = license;
            this.description = description;
            this.pageContent = pageContent;
            this.contactUsPage = contactUsPage;
            this.contactUsSendScriptsPHP = contactUsSendScriptsPHP;
            this.contactUsSendScriptsASPMAIL = contactUsSendScriptsASPMAIL;
            this.contactUsSendScriptsASPEMAIL = contactUsSendScriptsASPEMAIL;
            this.contactUsSendScriptsCDONTs = contactUsSendScriptsCDONTs;
            this.contactUsSendScriptsCDOSYS = contactUsSendScriptsCDOSYS;
            this.contactUsSendScriptsJMAIL = contactUsSendScriptsJMAIL;
            this.blogRssPage = blogRssPage;
            this.photoGalleryPage = photoGalleryPage;
            this.faqPage = faqPage;
            this.getDirectionPage = getDirectionPage;
            this.templateVersion = templateVersion;
            this.templateFolder = templateFolder;
            this.previewImage = previewImage;
            this.templateIsFor = templateIsFor;
            this.blogRssScriptFile = blogRssScriptFile;
            this.homePage = homePage;
            this.isSystemTemplate = isSystemTemplate;
            this.folderName = folderName;
            this.getDirectionPageWithBing = getDirectionPageWithBing;
            this.videoPage = videoPage;
        }

        /// <summary>
        /// The setter assigns only when the value differs, and string inequality compares by
        /// content. Since nothing else happens on a change, the outcome equals a plain assignment.
        /// The other wrapper properties follow this same pattern over their public fields.
        /// </summary>
        public string PageContent
        {
            get
            {
                return this.pageContent;
            }
            set
            {
                if (this.pageContent != value) {
                    this.pageContent = value;
                }
            }
        }

        public string ContactUsPage
        {
            get
            {
                return this.contactUsPage;
            }
            set
            {
                if (this.contactUsPage != value)
                {
                    this.contactUsPage = value;
                }
            }
        }

        public string ContactUsSendScriptsPHP
        {
            get
            {
                return this.contactUsSendScriptsPHP;
            }
            set
            {
                if (this.contactUsSendScriptsPHP != value)
                {
                    this.contactUsSendScriptsPHP = value;
                }
            }
        }

        public string ContactUsSendScriptsASPMAIL
        {
            get
            {
                return this.contactUsSendScriptsASPMAIL;
            }
            set
            {
                if (this.contactUsSendScriptsASPMAIL != value)
                {
                    this.contactUsSendScriptsASPMAIL = value;
                }
            }
        }

        public string ContactUsSendScriptsASPEMAIL
        {
            get
            {
                return this.contactUsSendScriptsASPEMAIL;
            }
            set
            {
                if (this.contactUsSendScriptsASPEMAIL != value)
                {
                    this.contactUsSendScriptsASPEMAIL = value;
                }
            }
        }

        public string ContactUsSendScriptsCDONTs
        {
            get
            {
                return this.contactUsSendScriptsCDONTs;
            }
            set
            {
                if (this.contactUsSendScriptsCDONTs != value)
                {
                    this.contactUsSendScriptsCDONTs = value;
                }
            }
        }

        public string ContactUsSendScriptsCDOSYS
        {
            get
            {
                return this.contactUsSendScriptsCDOSYS;
            }
            set
            {
                if (this.contactUsSendScriptsCDOSYS != value)
                {
                    this.contactUsSendScriptsCDOSYS = value;
                }
            }
        }

        public string ContactUsSendScriptsJMAIL
        {
            get
            {
                return this.contactUsSendScriptsJMAIL;
            }
            set
            {
                if (this.contactUsSendScriptsJMAIL != value)
                {
                    this.contactUsSendScriptsJMAIL = value;
                }
            }
        }

        public string BlogRssPage
        {
            get
            {
                return this.blogRssPage;
            }
            set
            {
                if (this.blogRssPage != value)
                {
                    this.blogRssPage = value;
                }
            }
        }

        public string PhotoGalleryPage
        {
            get
            {
                return this.photoGalleryPage;
            }
            set
            {
                if (this.photoGalleryPage != value)
                {
                    this.photoGalleryPage = value;
                }
            }
        }

        public string FaqPage
        {
            get
            {
                return this.faqPage;
            }
            set
            {
                if (this.faqPage != value)
                {
                    this.faqPage = value;
                }
            }
        }

        /// <summary>
        /// Assigns the field without this., which is the same field because no local or parameter
        /// shadows it here.
        /// </summary>
        public string GetDirectionPageWithBing
        {
            get
            {
                return this.getDirectionPageWithBing;
            }
            set
            {
                if (this.getDirectionPageWithBing != value)
                {
                    getDirectionPageWithBing = value;
                }
            }
        }

        public string GetDirectionPage
        {
            get
            {
                return this.getDirectionPage;
            }
            set
            {
                if (this.getDirectionPage != value)
                {
                    this.getDirectionPage = value;
                }
            }
        }

        /// <summary>
        /// Guid inequality compares the 128-bit values, so setting an equal Guid leaves the field
        /// unchanged.
        /// </summary>
        public Guid TemplateId
        {
            get
            {
                return this.templateId;
            }
            set
            {
                if (this.templateId != value)
                {
                    this.templateId = value;
                }
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                if (this.name != value)
                {
                    this.name = value;
                }
            }
        }

        public string CreationDate
        {
            get
            {
                return this.creationDate;
            }
            set
            {
                if (this.creationDate != value)
                {
                    this.creationDate = value;
                }
            }
        }

        public string Author
        {
            get
            {
                return this.author;
            }
            set
            {
                if (this.author != value)
                {
                    this.author = value;
                }
            }
        }

        public string AuthorEmail
        {
            get
            {
                return this.authorEmail;
            }
            set
            {
                if (this.authorEmail != value)
                {
                    this.authorEmail = value;
                }
            }
        }

        public string AuthorUrl
        {
            get
            {
                return this.authorUrl;
            }
            set
            {
                if (this.authorUrl != value)
                {
                    this.authorUrl = value;
                }
            }
        }

        public string Copyright
        {
            get
            {
                return this.copyright;
            }
            set
            {
                if (this.copyright != value)
                {
                    this.copyright = value;
                }
            }
        }

        public int License
        {
            get
            {
                return this.license;
            }
            set
            {
                if (this.license != value)
                {
                    this.license = value;
                }
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                if (this.description != value)
                {
                    this.description = value;
                }
            }
        }

        /// <summary>
        /// Changes the flag only when the new bool differs. Neither constructor sets it to true.
        /// </summary>
        public bool IsSystemDefault
        {
            get
            {
                return this.isSystemDefault;
            }
            set
            {
                if (this.isSystemDefault != value)
                {
                    this.isSystemDefault = value;
                }
            }
        }

        public string TemplateVersion
        {
            get
            {
                return this.templateVersion;
            }
            set
            {
                if (this.templateVersion != value)
                {
                    this.templateVersion = value;
                }
            }
        }

        public string TemplateFolder
        {
            get
            {
                return this.templateFolder;
            }
            set
            {
                if (this.templateFolder != value)
                {
                    this.templateFolder = value;
                }
            }
        }

        public string PreviewImage
        {
            get
            {
                return this.previewImage;
            }
            set
            {
                if (this.previewImage != value)
                {
                    this.previewImage = value;
                }
            }
        }

        public int TemplateIsFor
        {
            get
            {
                return this.templateIsFor;
            }
            set
            {
                if (this.templateIsFor != value)
                {
                    this.templateIsFor = value;
                }
            }
        }
        public string HomePage
        {
            get
            {
                return this.homePage;
            }
            set
            {
                if (this.homePage != value)
                {
                    this.homePage = value;
                }
            }
        }

        public string BlogRssScriptFile
        {
            get
            {
                return this.blogRssScriptFile;
            }
            set
            {
                if (this.blogRssScriptFile != value)
                {
                    this.blogRssScriptFile = value;
                }
            }
        }

        /// <summary>
        /// Wraps the field that the long constructor sets from its isSystemTemplate argument.
        /// </summary>
        public bool IsSystemTemplate {
            get {
                return this.isSystemTemplate;
            }

            set {
                if (this.isSystemTemplate != value) {
                    this.isSystemTemplate = value;
                }
            }
        }

        public string FolderName{
            get {
                return this.folderName;
            }
            set {
                if (this.folderName != value)
                {
                    this.folderName = value;
                }
            }
        }

        public string VideoPage {
            get {
                return this.videoPage;
            }
            set {
                if (this.videoPage != value)
                {
                    this.videoPage = value;
                }
            }
        
        }
    }

    /// <summary>
    /// Records one file entry: a Guid, a file name that defaults to empty, and an int fileIsFor
    /// that defaults to 0.
    /// </summary>
    public class TemplateFile
    {
        [XmlElement("templateId")]
        public Guid templateId;

        [XmlElement("fileName")]
        public string fileName = "";

        [XmlElement("fileIsFor")]
        public int fileIsFor;

        public TemplateFile()
        { 
        
        }

        /// <summary>
        /// Copies the three arguments straight into the fields without checks, so a null fileName
        /// replaces the "" default.
        /// </summary>
        public TemplateFile(Guid templateId, string fileName, int fileIsFor) {
            this.templateId = templateId;
            this.fileName = fileName;
            this.fileIsFor = fileIsFor;
        }

        public Guid TemplateId {
            get
            {
                return this.templateId;
            }
            set
            {
                if (this.templateId != value)
                {
                    this.templateId = value;
                }
            }
        }

        public string FileName
        {
            get
            {
                return this.fileName;
            }
            set
            {
                if (this.fileName != value)
                {
                    this.fileName = value;
                }
            }
        }

        /// <summary>
        /// Like TemplateProject.templateIsFor, this is a plain int with no range check. A value
        /// that is not set stays 0.
        /// </summary>
        public int FileIsFor
        {
            get
            {
                return this.fileIsFor;
            }
            set
            {
                if (this.fileIsFor != value)
                {
                    this.fileIsFor = value;
                }
            }
        }
    }

    /// <summary>
    /// Records one folder entry: a Guid, a folder string, a copySubfolder flag and a string
    /// folderIsFor.
    /// </summary>
    public class TemplateFolder {
        [XmlElement("templateId")]
        public Guid templateId;

        [XmlElement("folder")]
        public string folder;

        /// <summary>
        /// Defaults to true. A folder built with the parameterless constructor, or read from XML
        /// that lacks a copySubfolder element, therefore keeps true.
        /// </summary>
        [XmlElement("copySubfolder")]
        public bool copySubfolder = true;

        /// <summary>
        /// A string, unlike the int "is for" fields of TemplateFile and TemplateProject. It stays
        /// null unless it is assigned.
        /// </summary>
        [XmlElement("folderIsFor")]
        public string folderIsFor;

        public TemplateFolder()
        { 
        
        }

        /// <summary>
        /// Sets all four fields from the arguments, so passing false here overrides the true
        /// default of copySubfolder.
        /// </summary>
        public TemplateFolder(Guid templateId, string folder, bool copySubfolder, string folderIsFor) {
            this.templateId = templateId;
            this.folder = folder;
            this.copySubfolder = copySubfolder;
            this.folderIsFor = folderIsFor;
        }

        public Guid TemplateId
        {
            get
            {
                return this.templateId;
            }
            set
            {
                if (this.templateId != value)
                {
                    this.templateId = value;
                }
            }
        }

        public string Folder
        {
            get
            {
                return this.folder;
            }
            set
            {
                if (this.folder != value)
                {
                    this.folder = value;
                }
            }
        }

        public bool CopySubfolder
        {
            get
            {
                return this.copySubfolder;
            }
            set
            {
                if (this.copySubfolder != value)
                {
                    this.copySubfolder = value;
                }
            }
        }

        public string FolderIsFor
        {
            get
            {
                return this.folderIsFor;
            }
            set
            {
                if (this.folderIsFor != value)
                {
                    this.folderIsFor = value;
                }
            }
        }
    }
}
