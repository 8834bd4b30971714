/*
 * Customizes the file dialog of a design-time file name editor: its title, its start in the user's
 * Personal folder, requiring an existing file, and HTML/XML filters.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace HTMLWYSIWYG.Design {
	internal sealed class TemplateUrlEditor : FileNameEditor {
		protected override void InitializeDialog(OpenFileDialog openFileDialog) {
			// Base setup runs first so the settings below override it.
			base.InitializeDialog(openFileDialog);
			openFileDialog.Title = "Browse To: Html Editor Template";
			openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			openFileDialog.CheckFileExists = true;
			openFileDialog.Filter = "Html Files (*.htm;*.html)|*.htm;*.html|Xml Files (*.xml)|*.xml|All Files (*.*)|*.*";
		}
	}
}
