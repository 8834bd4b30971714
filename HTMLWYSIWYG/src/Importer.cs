using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Security.Permissions;
using System.Web;
using System.Windows.Forms;
using System.Xml;

namespace HTMLWYSIWYG {
	/// <summary>
	/// Copies the images referenced by HTML into TargetDirectory and can point their links at
	/// TargetDirectory or RebaseDirectory. Failures from the last import call are kept in
	/// Resources.
	/// </summary>
	public sealed class Importer : Component {
		private string targetDirectory;
		private string rebaseDirectory;
		private ImporterRebaseAction rebase;
		/// <summary>
		/// <para>Indicates the directory to where downloaded resources will be copied.</para>
		/// </summary>
		[Description("Indicates the directory to where downloaded resources will be copied.")]
		[Category("Misc")]
		public string TargetDirectory {
			get { return targetDirectory; }
			set {
				if (value == null) {
					throw new ArgumentNullException("value");
				}
				targetDirectory = value;
			}
		}
		/// <summary>
		/// <para>Indicates the directory to which all imported HTML elements are rebased when the <see cref="Rebase" /> property is set to <see cref="ImporterRebaseAction.RebaseDirectory" />.</para>
		/// </summary>
		[Category("Misc")]
		[Description("Indicates the directory to which all imported HTML elements are rebased when the Rebase property is set to RebaseDirectory.")]
		public string RebaseDirectory {
			get { return rebaseDirectory; }
			set { rebaseDirectory = value; }
		}
		/// <summary>
		/// <para>Indicates whether imported HTML elements are rebased.</para>
		/// </summary>
		/// <value>A value of type <see cref="ImporterRebaseAction" />. It indicates how imported HTML elements are rebased. The files imported are downloaded (if required) to the directory indicated in the <see cref="TargetDirectory" /> property, and the imported HTML elements are "rebased" to the the directory referenced in the Rebase property. The default value is <see cref="ImporterRebaseAction.None" />.</value>
		/// <exception cref="InvalidEnumArgumentException">The value being assigned is not a valid <see cref="ImporterRebaseAction" />.</exception>
		[DefaultValue(ImporterRebaseAction.None)]
		[Description("Indicates whether imported HTML elements are rebased.")]
		[Category("Behavior")]
		public ImporterRebaseAction Rebase {
			get { return rebase; }
			set {
				// Casting an undefined integer to the enum would otherwise be stored silently, and
				// the switch in ImportElement would then never rebase.
				if (!Enum.IsDefined(typeof(ImporterRebaseAction), value)) {
					throw new InvalidEnumArgumentException("value", (int)value, typeof(ImporterRebaseAction));
				}
				rebase = value;
			}
		}
		// State
		private readonly IDictionary<string, Exception> Resources = new Dictionary<string, Exception>();
		/// <summary>
		/// <para>Gets the list of all imported resources.</para>
		/// </summary>
		/// <value>A read-only value of type <see cref="IDictionary{String,Exception}" />. It contains a list of all those resources that could not successfully be imported as a result of a call to any method that attempts to import HTML resources. The keys of this dictionary are the url of the resources and the values are the respective exceptions.</value>
		[Browsable(false)]
		public IDictionary<string, Exception> ImportResources {
			// Returns the live dictionary, not a copy. Every import method clears it first, so it
			// only describes the most recent call. Keys are the image's src value and values are
			// the exception that was caught.
			get { return Resources; }
		}
		/// <summary>
		/// <para>Indicates whether the list of imported resources contains resources.</para>
		/// </summary>
		/// <value>A read-only value of type <see cref="Boolean" />. It evaluates to <b>true</b> if the <see cref="ImportResources" /> property contains at least one element, <b>false</b> otherwise.</value>
		[Browsable(false)]
		public bool HasResources {
			get { return Resources.Count > 0; }
		}
		/// <summary>
		/// <para>Initializes a new instance of the <see cref="Importer" /> class.</para>
		/// </summary>
		public Importer() {}
		/// <summary>
		/// <para>Initializes a new instance of the <see cref="Importer" /> class with an specific target directory.</para>
		/// </summary>
		public Importer(string targetDirectory) {
			if (targetDirectory == null) {
				throw new ArgumentNullException("targetDirectory");
			}
			this.targetDirectory = targetDirectory;
		}
		private static bool ImportResource(Uri source,string target) {
			// Relative, file and UNC sources are copied through the file system. Any other
			// absolute URI is decoded as an image from NativeMethods.GetUrlCacheEntry and saved
			// again as a new file.
			if (!source.IsAbsoluteUri || source.IsFile || source.IsUnc) {
				FileInfo sourceFile = new FileInfo(source.IsAbsoluteUri ? source.LocalPath : source.ToString());
				FileInfo targetFile = new FileInfo(target);
				// Skips the copy when source and target are the same file (Windows paths compare
				// case-insensitively). Copying the file onto itself is not needed.
				if (!sourceFile.FullName.Equals(targetFile.FullName, StringComparison.OrdinalIgnoreCase)) {
					// An existing file is overwritten. Two images with the same file name from
					// different folders end up as one file, and the last one copied wins.
					sourceFile.CopyTo(targetFile.FullName,true);
					return true;
				}
			} else {
				Uri uri;
				// Downloads only when the target does not parse to the same URI as the source.
				if (!Uri.TryCreate(target,UriKind.RelativeOrAbsolute,out uri) || source != uri) {
					using (Image image = Image.FromStream(NativeMethods.GetUrlCacheEntry(source.GetComponents(UriComponents.HttpRequestUrl,UriFormat.Unescaped)))) {
						image.Save(target);
						return true;
					}
				}
			}
			return false;
		}
		#region Private Rebasing Methods
		/// <summary>
		/// The new link keeps the element's current file name and only swaps the folder.
		/// </summary>
		private static void RebaseElement(mshtml.IHTMLElement element, string pathAttributeName, string path) {
			string url = element.getAttribute(pathAttributeName, 1) as string;
			// Decoding makes the name match the file that was saved. For example, "a%20b.png"
			// becomes "a b.png". A "+" is kept, as in a file name.
			url = HttpUtility.UrlDecode(url?.Replace("+", "%2B"));
			RebaseElement(element, pathAttributeName, path, Path.GetFileName(url));
		}
		private static void RebaseElement(mshtml.IHTMLElement element,string pathAttributeName,string path,string name) {
			element.setAttribute(pathAttributeName, CombinePath(path,name), 1);
		}
		private static void RebaseAttribute(XmlAttribute attribute,string path,string name) {
			attribute.Value = CombinePath(path, name);
		}
		/// <summary>
		/// Examples: ("img\\", "a.png") gives "img/a.png"; ("\\img", "a.png") gives "img/a.png";
		/// ("", "a.png") gives "a.png". Only rooted paths reach the Uri conversion at the end.
		/// </summary>
		private static string CombinePath(string path, string name) {
			// if path is a rooted path, return the combination of path and file, else combine both
			if (Path.IsPathRooted(path)) {
				path = Path.Combine(path, name);
			} else {
				// trim DirectorySeparatorChar and AltDirectorySeparatorChar from the beginning of path
				if (path.StartsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal) || path.StartsWith(Path.AltDirectorySeparatorChar.ToString(), StringComparison.Ordinal)) { path = path.Substring(1); }
				// clean path by converting \ to / (only "/" chars are valid for urls)
				string cleanPath = path.Replace(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
				// empty cleanPath - this is the third case in which path is Empty
				if (cleanPath.Length == 0) { return name; }
				// path ends with AltDirectorySeparatorChar, so it was already valid for url combination
				if (cleanPath[cleanPath.Length - 1] == Path.AltDirectorySeparatorChar) { return cleanPath + name; }
				// path didn't end with AltDirectorySeparatorChar, so add one to make it valid for url combination
				return cleanPath + Path.AltDirectorySeparatorChar + name;
			}
			// *** Path is Urlized Before Returning *** //
			Uri uri = new Uri(path,UriKind.RelativeOrAbsolute);
			return uri.ToString();
		}
		#endregion
		#region Rebasing Methods
		/// <summary>
		/// Rebases all images in the given html document to the given path when they are located in the given path.
		/// </summary>
		/// <param name="path">A local path or a relative local path. If the path is a rooted path (i.e. "c:\server\images\"), it will return that exact path as url value of the image. If the path is empty, only the filename of the image wil be returned as url value of the image.</param>
		/// <param name="htmlBody">An HTML body.</param>
		/// <returns>An integer indicating how many HTML images were rebased.</returns>
		public static int RebaseImages(string path, ref string htmlBody) {
			// validate path
			if (String.IsNullOrEmpty(path)) {
				throw new ArgumentException("NullOrEmpty", "path");
			}
			// validate htmlBody
			if (String.IsNullOrEmpty(htmlBody)) {
				return 0;
			}
			// create and populate temporary html document
			mshtml.HTMLDocumentClass document = new mshtml.HTMLDocumentClass();
			using (HtmlStream stream = new HtmlStream(document, false, HtmlStreamAccess.Write)) {
				// The body is left empty here and filled through innerHTML only after the document
				// is complete. Unlike ImportImages, this method does not need the images to finish
				// loading.
				stream.Write(@"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd""><html xmlns=""http://www.w3.org/1999/xhtml""><head><title>Html Editor Resource Importer</title></head><body></body></html>");
			}
			#region Wait Until All Images are Loaded
			// NOTE: We want to wait until all the images are loaded. This is required when images are imported as they are downloaded
			// on demand while accessed in the "ImportImages(HtmlDocument)" method.
			while (!"complete".Equals(document.readyState, StringComparison.OrdinalIgnoreCase)) {
				// Pumps the message loop until mshtml finishes loading. The call blocks and must
				// run on a thread that has a message loop.
				Application.DoEvents();
			}
			#endregion
			// add html body in
			document.body.innerHTML = htmlBody;
			// rebase images
			int count = 0;
			// Every img element is counted and rewritten, whatever folder its src currently points
			// to.
			foreach (mshtml.IHTMLElement imageElement in document.images as mshtml.IHTMLElementCollection) {
				count++;
				RebaseElement(imageElement, "src",path);
			}
			// very important! set resulted html to the given reference parameter (otherwise, the url to the downloaded image would be lost!). This is done only if at least one image was rebased.
			if (count > 0) {
				// innerHTML is serialized again by mshtml, so markup and formatting can differ
				// from the input even where no image changed.
				htmlBody = document.body.innerHTML;
			}
			// return count
			return count;
		}
		/// <summary>
		/// Rebases all images in the given html document to the given path when they are located in the given path.
		/// </summary>
		/// <param name="path">A local path or a relative local path. If the path is a rooted path (i.e. "c:\server\images\"), it will return that exact path as url value of the image. If the path is empty, only the filename of the image wil be returned as url value of the image.</param>
		/// <param name="document">A rendered HTML document.</param>
		/// <returns>An integer indicating how many HTML images were rebased.</returns>
		public static int RebaseImages(string path, HtmlDocument document) {
			// validate path
			if (String.IsNullOrEmpty(path)) {
				throw new ArgumentException("path", "path");
			}
			// validate document
			if (document == null) {
				throw new ArgumentNullException("document");
			}
			// rebase images
			int count = 0;
			// Edits the live rendered document in place. Nothing is serialized back.
			foreach (HtmlElement image in document.Images) {
				count++;
				RebaseElement(image.DomElement as mshtml.IHTMLElement, "src", path);
			}
			// return count
			return count;
		}
		#endregion
		#region InitializeLifetimeService
		/// <summary>
		/// <para>Initializes the lifetime service for the given instance.</para>
		/// </summary>
		/// <returns>A <see cref="Object" />. It allow lifetime service initialization.</returns>
		[SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.Infrastructure)]
		public override  object InitializeLifetimeService() {
			// prevents the remoting long-lease-timeout-thread to be created for this object
			// by returning null, an infinite lease time will be created, and the long-lease-timeout-thread, that would disconnect the
			// object when the default lease time has expired, will not be triggered
			return null;
		}
		#endregion
		#region Public Rebase Methods
		/// <summary>
		/// <para>Rebases all images in the given html document to the path indicated in the <see cref="TargetDirectory" /> property when they are located in that path.</para>
		/// </summary>
		/// <param name="document">An object referencing the HTML document to rebase.</param>
		/// <returns>An integer value indicating how many HTML images were rebased.</returns>
		/// <exception cref="ArgumentException">The value of property <see cref="TargetDirectory" /> is <b>null</b> or an empty string ("").</exception>
		public int RebaseImagesToTargetDirectory(HtmlDocument document) {
			// A null or empty TargetDirectory surfaces here as an ArgumentException from
			// RebaseImages.
			return RebaseImages(targetDirectory,document);
		}
		/// <summary>
		/// <para>Rebases all images in the given HTML document to the path indicated in the <see cref="TargetDirectory" /> property when they are located in that path.</para>
		/// </summary>
		/// <param name="htmlBody">A reference to an specific portion of HTML source code containing elements whose resources are to be rebased.</param>
		/// <returns>An integer value indicating how many HTML images were rebased.</returns>
		/// <exception cref="ArgumentException">The value of property <see cref="TargetDirectory" /> is <b>null</b> or an empty string ("").</exception>
		public int RebaseImagesToTargetDirectory(ref string htmlBody) {
			return RebaseImages(targetDirectory, ref htmlBody);
		}
		#endregion
		#region Public Import Methods
		/// <summary>
		/// <para>Imports images in the given XHTML fragment code to the path indicated in the <see cref="TargetDirectory" /> property.</para>
		/// </summary>
		/// <exception cref="InvalidOperationException">The value of property <see cref="TargetDirectory" /> is <b>null</b> or an empty string ("").</exception>
		/// <param name="xhtmlBody">A reference to an specific portion of XHTML source code containing elements whose resources are to be imported.</param>
		/// <remarks>Use this method when dealing with XHTML documents only.</remarks>
		/// <returns>An integer indicating how many resources were successfully downloaded.</returns>
		public int ImportXhtmlImages(ref string xhtmlBody) {
			// This check comes before the empty-body check, so a missing TargetDirectory is
			// reported even for empty input.
			if (String.IsNullOrEmpty(targetDirectory)) {
				throw new InvalidOperationException("TargetDirectoryInvalid");
			}
			// validate xhtmlBody
			if (String.IsNullOrEmpty(xhtmlBody)) {
				return 0;
			}
			// load the html fragment as html document
			XmlDocument document = new XmlDocument();
			document.PreserveWhitespace = true;
			// The wrapper lets a fragment with several top-level elements load as one XML
			// document. Markup that is not well-formed throws an XmlException here, before
			// Resources is cleared.
			document.LoadXml("<root>" + xhtmlBody + "</root>");
			// import images
			int count = 0;
			// Each image's failure is recorded and the loop continues, so one bad image does not
			// stop the rest.
			Resources.Clear();
			foreach (XmlAttribute image in document.SelectNodes("//img/@src")) {
				try {
					if (ImportResourceFromAttribute(image)) {
						count++;
					}
				} catch (Exception ex) {
					Resources[image.Value] = ex;
				}
			}
			// update reference to the xhtml fragment (if required)
			if (count > 0) {
				// InnerXml drops the temporary root wrapper.
				xhtmlBody = document.DocumentElement.InnerXml;
			}
			// return count
			return count;
		}
		/// <summary>
		/// <para>Imports images in the given HTML fragment code to the path indicated in the <see cref="TargetDirectory" /> property.</para>
		/// </summary>
		/// <exception cref="InvalidOperationException">The value of property <see cref="TargetDirectory" /> is <b>null</b> or an empty string ("").</exception>
		/// <param name="htmlBody">A reference to an specific portion of HTML source code containing elements whose resources are to be imported.</param>
		/// <remarks>Use this method with HTML documents only.</remarks>
		/// <returns>An integer indicating how many resources were successfully downloaded.</returns>
		public int ImportImages(ref string htmlBody) {
			if (String.IsNullOrEmpty(targetDirectory)) {
				throw new InvalidOperationException("TargetDirectoryInvalid");
			}
			// validate htmlBody
			if (String.IsNullOrEmpty(htmlBody)) {
				return 0;
			}
			// create and populate temporary html document
			mshtml.HTMLDocumentClass document = new mshtml.HTMLDocumentClass();
			using (HtmlStream stream = new HtmlStream(document, false, HtmlStreamAccess.Write)) {
				// Unlike RebaseImages, the body goes in before the wait, so the loop below also
				// waits for the images it references.
				stream.Write(@"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd""><html xmlns=""http://www.w3.org/1999/xhtml""><head><title>Html Editor Resource Importer</title></head><body>" + htmlBody + "</body></html>");
			}
			#region Wait Until All Images are Loaded
			// NOTE: We want to wait until all the images are loaded. This is required when images are imported as they are downloaded
			// on demand while accessed in the "ImportImages(HtmlDocument)" method.
			while (!"complete".Equals(document.readyState, StringComparison.OrdinalIgnoreCase)) {
				Application.DoEvents();
			}
			#endregion
			// import images
			int count = 0;
			Resources.Clear();
			foreach (mshtml.IHTMLElement element in document.images as mshtml.IHTMLElementCollection) {
				try {
					if (ImportElement(element, "src")) {
						count++;
					}
				} catch (Exception ex) {
					// The key is taken from the element's src property, while
					// ImportImages(HtmlDocument) uses GetAttribute("src").
					Resources[(element as mshtml.IHTMLImgElement).src] = ex;
				}
			}
			// very important! set resulted html to the given reference parameter (otherwise, the url to the downloaded image would be lost!). This is done only if at least one image was imported successfully.
			if (count > 0) {
				htmlBody = document.body.innerHTML;
			}
			// return count
			return count;
		}
		/// <summary>
		/// <para>Imports images in the given HTML document to the path indicated in the <see cref="TargetDirectory" /> property.</para>
		/// </summary>
		/// <param name="document">An object referencing the given HTML document whose images are to be imported.</param>
		/// <exception cref="InvalidOperationException">The value of property <see cref="TargetDirectory" /> is <b>null</b> or an empty string ("").</exception>
		/// <returns>An integer indicating how many resources were successfully downloaded.</returns>
		public int ImportImages(HtmlDocument document) {
			if (String.IsNullOrEmpty(targetDirectory)) {
				throw new InvalidOperationException("TargetDirectoryInvalid");
			}
			// validate document
			if (document == null) {
				throw new ArgumentNullException("document");
			}
			// import resources
			int count = 0;
			// Works on the live document, and any rebasing changes it directly. No HTML is
			// returned.
			Resources.Clear();
			foreach (HtmlElement image in document.Images) {
				try {
					if (ImportElement(image, "src")) {
						count++;
					}
				} catch (Exception ex) {
					Resources[image.GetAttribute("src")] = ex;
				}
			}
			// return count
			return count;
		}
		/// <summary>
		/// <para>Imports the images referenced by the src property of an <b>&lt;img&gt;</b> element to the path indicated in the <see cref="TargetDirectory" /> property.</para>
		/// </summary>
		/// <exception cref="InvalidOperationException">The value of property <see cref="TargetDirectory" /> is <b>null</b> or an empty string ("").</exception>
		/// <param name="image">An object referencing an HTML element of type img whose resource is to be imported.</param>
		/// <remarks>You may pass an object that is contained in the collection returned by the property <see cref="HtmlDocument.Images" />.</remarks>
		/// <returns><b>true</b> if the image could be imported successfully. Otherwise, <b>false</b>.</returns>
		public bool ImportImage(HtmlElement image) {
			if (String.IsNullOrEmpty(targetDirectory)) {
				throw new InvalidOperationException("TargetDirectoryInvalid");
			}
			// validate image
			if (image == null) {
				throw new ArgumentNullException("image");
			}
			// validate image
			if (!(image.DomElement is mshtml.IHTMLImgElement)) {
				// Only img elements are accepted, because the import reads and rewrites their src
				// attribute.
				throw new ArgumentException("InvalidHtmlElementNotImg", "image");
			}
			// rebase image
			return ImportElement(image, "src");
		}
		private bool ImportElement(HtmlElement element, string pathAttributeName) {
			return ImportElement(element.DomElement as mshtml.IHTMLElement, pathAttributeName);
		}
		private bool ImportElement(mshtml.IHTMLElement element, string pathAttributeName) {
			// see if src attribute is a non empty string
			string src = element.getAttribute(pathAttributeName, 1) as string;
			// A missing or empty src returns false. It is not counted and not recorded as a
			// failure.
			if (!String.IsNullOrEmpty(src)) {
				Uri path;
				Uri.TryCreate(src, UriKind.RelativeOrAbsolute, out path);
				// bug fix: IE exposes some about:blank images - replace them with a relative Uri
				if (String.Equals(path.Scheme, "about", StringComparison.OrdinalIgnoreCase)) {
					path = new Uri(path.LocalPath, UriKind.RelativeOrAbsolute);
				}
				// Only the last path segment is kept, unescaped, and any query string is dropped.
				// For example, an absolute URI with path "/img/a%20b.png" gives "a b.png", and the
				// relative "img/a.png" gives "a.png".
				string file = Path.GetFileName(path.IsAbsoluteUri ? path.GetComponents(UriComponents.Path,UriFormat.Unescaped) : path.ToString());
				// import the resource to the target directory
				ImportResource(path, Path.Combine(targetDirectory, file));
				// determine if rebasing must take place and then rebase the element
				switch (rebase) {
					case ImporterRebaseAction.TargetDirectory:
						RebaseElement(element,pathAttributeName,targetDirectory,file);
						break;
					case ImporterRebaseAction.RebaseDirectory:
						RebaseElement(element,pathAttributeName,rebaseDirectory,file);
						break;
				}
				// Returns true even when ImportResource skipped the copy because source and target
				// were the same.
				return true;
			}
			return false;
		}
		/// <summary>
		/// Same steps as ImportElement, but for XHTML loaded as XML. There is no about: handling
		/// here.
		/// </summary>
		private bool ImportResourceFromAttribute(XmlAttribute attribute) {
			// see if src attribute is a non empty string
			string src = attribute.Value;
			if (!String.IsNullOrEmpty(src)) {
				Uri path;
				Uri.TryCreate(src, UriKind.RelativeOrAbsolute, out path);
				string file = Path.GetFileName(path.IsAbsoluteUri ? path.GetComponents(UriComponents.Path,UriFormat.Unescaped) : path.ToString());
				// import the resource to the target directory
				ImportResource(path, Path.Combine(targetDirectory, file));
				// determine if rebasing must take place and then rebase the element
				switch (rebase) {
					case ImporterRebaseAction.TargetDirectory:
						RebaseAttribute(attribute, targetDirectory, file);
						break;
					case ImporterRebaseAction.RebaseDirectory:
						RebaseAttribute(attribute, rebaseDirectory, file);
						break;
				}
				return true;
			}
			return false;
		}
		#endregion
	}
}
