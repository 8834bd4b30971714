using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using HTMLWYSIWYG;
using mshtml;
using WebElement;
using Xunit;

namespace Tests
{
    /// <summary>
    /// WebElement's pages: each page type added and edited with dlgContentPage from the main
    /// window's Pages menu, saved in the project file and opened again.
    /// </summary>
    [Collection("WebElement")]
    public class PagesTests
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private static T Get<T>(object o, string name)
        {
            // Returns null when the field exists but is unset, and throws when no such field
            // exists.
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        /// <summary>The page dialog, once OnShown has loaded it (it hands out the page list last).</summary>
        private static void OnPage(Action<dlgContentPage> action)
        {
            // The page list is filled last when the dialog is shown. Waiting for it keeps writes
            // from being overwritten while the dialog is still loading.
            Dialogs.When(action, d => Get<object>(d, "pagesList") != null);
        }

        private static void Save(dlgContentPage d)
        {
            Get<SimpleButton>(d, "btnSaveChanges").PerformClick();
        }

        /// <summary>One value of a page: read from the dialog, written in it, and as stored in the project.</summary>
        private class Value
        {
            public Func<dlgContentPage, object> Read;
            public Action<dlgContentPage, object> Write;
            public Func<ProjectFile, object> Stored;
            public object First, Second;
        }

        private static Value Text(Func<dlgContentPage, Control> box, Func<ProjectFile, object> stored, string first, string second)
        {
            return new Value { Read = d => box(d).Text, Write = (d, v) => box(d).Text = (string)v, Stored = stored, First = first, Second = second };
        }

        private static Value Check(Func<dlgContentPage, CheckEdit> box, Func<ProjectFile, object> stored)
        {
            // The edit pass therefore checks every box that the add pass left unchecked.
            return new Value { Read = d => box(d).Checked, Write = (d, v) => box(d).Checked = (bool)v, Stored = stored, First = false, Second = true };
        }

        private static Value Radio(Func<dlgContentPage, RadioGroup> group, Func<ProjectFile, object> stored)
        {
            // Both indexes, 0 and 1, must exist in the group.
            return new Value { Read = d => group(d).SelectedIndex, Write = (d, v) => group(d).SelectedIndex = (int)v, Stored = stored, First = 1, Second = 0 };
        }

        /// <summary>The editor's HTML: a paragraph of the word, made bold with the toolbar's Bold button.</summary>
        private static Value Html(string editor, Func<ProjectFile, object> stored, string word)
        {
            return new Value
            {
                Read = d => Get<HtmlEditUserControl>(d, editor).getHTML(),
                Write = (d, v) =>
                {
                    HtmlEditUserControl uc = Get<HtmlEditUserControl>(d, editor);
                    // Tags are stripped and Bold adds them back. "<p><strong>Head1</strong></p>"
                    // is set as "<p>Head1</p>", and Bold must make it equal First again.
                    uc.setHTML("<p>" + Regex.Replace((string)v, "<[^>]+>", "") + "</p>");
                    // Selects the paragraph so that Bold wraps all of it.
                    uc.HtmlEditControl.HighlightElement(((IHTMLElementCollection)uc.HtmlEditControl.domDocument.all).Cast<IHTMLElement>().First(e => e.tagName == "P"));
                    Get<BarItem>(uc, "iBold").PerformClick();
                },
                Stored = f => ((string)stored(f)).Trim(),
                First = "<p><strong>" + word + "1</strong></p>",
                Second = "<p><strong>" + word + "2</strong></p>"
            };
        }

        /// <summary>Entries of a gallery or FAQ list: Write adds the last one with the control's Add button.</summary>
        private static Value Entries<T>(string control, string list, string[] boxes, Func<T, string> show, Func<Guid, IEnumerable<T>> inProject, string first)
        {
            return new Value
            {
                Read = d => string.Join(",", Get<List<T>>(Get<object>(d, control), list).Select(show)),
                Write = (d, v) =>
                {
                    object uc = Get<object>(d, control);
                    // Only the last entry is typed in. For "Sea1=sea1.jpg,Sea2=sea2.jpg" the boxes
                    // get "Sea2" and "sea2.jpg", so the first entry must already be listed from
                    // the add pass. Parts are matched to boxes by position.
                    string[] parts = ((string)v).Split(',').Last().Split('=');
                    for (int i = 0; i < boxes.Length; i++)
                    {
                        Get<TextEdit>(uc, boxes[i]).Text = parts[i];
                    }
                    Get<SimpleButton>(uc, "btnAdd").PerformClick();
                },
                Stored = f => string.Join(",", inProject(f.MenuId).Select(show)),
                First = first,
                Second = first + "," + first.Replace('1', '2')
            };
        }

        /// <summary>
        /// A static project shared by every test. The common xUnit collection keeps these test
        /// classes from running in parallel.
        /// </summary>
        private static ClassFile Project
        {
            get { return ClassMyProjectGlobal.myProject; }
        }

        private static Dictionary<ENUMPageType, Value[]> PageValues()
        {
            Value title = Text(d => Get<TextEdit>(d, "txtNavigationTitle"), f => f.NavigationTitle, "Title1", "Title2");
            Value file = Text(d => Get<TextEdit>(d, "txtFileName"), f => f.FileName, "page1", "page2");
            Value inMenu = Check(d => Get<CheckEdit>(d, "checkEditIsInMenu"), f => f.FileIsInMenu);
            Value header = Html("htmlwysiwyg1", f => f.HTMLHeader, "Head");
            Value footer = Html("htmlwysiwyg2", f => f.HTMLFooter, "Foot");
            Value[] general = { title, file, inMenu };
            // Page types with header and footer editors check these two on top of the general
            // values.
            Value[] framed = { title, file, inMenu, header, footer };
            return new Dictionary<ENUMPageType, Value[]>
            {
                { ENUMPageType.ContentPage, general.Concat(new[] { Html("htmlMain", f => f.HTMLArea, "Body"),
                    Text(d => Get<MemoEdit>(d, "txtSEOKeyword"), f => f.SEOBasicsKeywords, "sea, sun", "sand") }).ToArray() },
                { ENUMPageType.ContactUs, framed.Concat(new[] {
                    Check(d => Get<userControlContactUs>(d, "contactUsControl").checkEditPhone, f => f.Phone),
                    Text(d => Get<userControlContactUs>(d, "contactUsControl").textEdit5, f => f.EmailNotification, "me@127.0.0.1", "you@127.0.0.1"),
                    new Value
                    {
                        // The phone label through the e-mail field labels dialog.
                        Read = d => Get<userControlContactUs>(d, "contactUsControl").phoneLabel,
                        Write = (d, v) =>
                        {
                            userControlContactUs uc = Get<userControlContactUs>(d, "contactUsControl");
                            // Registered before the link is clicked, because the click opens the
                            // labels dialog.
                            Dialogs.When<dlgEmailFieldLabel>(f => { f.txtPhone.Text = (string)v; f.DialogResult = DialogResult.OK; });
                            uc.GetType().GetMethod("linkLabelEdit_LinkClicked", Any).Invoke(uc, new object[] { null, null });
                        },
                        Stored = f => f.PhoneLabel, First = "Mobile:", Second = "Phone:"
                    } }).ToArray() },
                { ENUMPageType.Location, framed.Concat(new[] {
                    Text(d => Get<userControlLocation>(d, "locationControl").txtGoogleAPI, f => f.GoogleMapAPIKey, "key1", "key2"),
                    Text(d => Get<userControlLocation>(d, "locationControl").txtLocationAddress, f => f.CompanyAddress, "1 Sea Road", "2 Sea Road") }).ToArray() },
                { ENUMPageType.RSSFeed, framed.Concat(new[] {
                    Text(d => Get<userControlBlogRSS>(d, "blogRssControl").txtFeedURL, f => f.BlogRSSFeedURL, "http://127.0.0.1/rss", "http://127.0.0.1/atom"),
                    Text(d => Get<userControlBlogRSS>(d, "blogRssControl").spinEditTotalFeeds, f => f.BlogRSSTotalFeed.ToString(), "25", "5") }).ToArray() },
                { ENUMPageType.DialogPage, general },
                { ENUMPageType.HomePage, general },
                { ENUMPageType.GalleryPage, framed.Concat(new[] { Entries<ProjectPhotoGallery>("photoGallery", "photos", new[] { "txtTitle", "txtImage" },
                    p => p.ImageTitle + "=" + p.BigImage, id => Project.ProjectPhotoGalleries.Where(p => p.MenuId == id), "Sea1=sea1.jpg") }).ToArray() },
                { ENUMPageType.CollapsibleContent, framed.Concat(new[] { Entries<ProjectFAQ>("faqControl", "entries", new[] { "txtQuestion", "txtAnswer" },
                    q => q.FaqQuestion + "=" + q.FaqAnswer, id => Project.ProjectFAQs.Where(q => q.MenuId == id), "Why1=Because1") }).ToArray() },
                { ENUMPageType.GetDIrection, framed.Concat(new[] {
                    Radio(d => Get<userControlGetDirections>(d, "getDirectionsContronl").radioGroupMapToUse, f => f.MapToUse),
                    Text(d => Get<userControlGetDirections>(d, "getDirectionsContronl").txtTo, f => f.GoogleMapToText, "Until", "To"),
                    Text(d => Get<userControlGetDirections>(d, "getDirectionsContronl").txtLanguage, f => f.DirectionLanguage, "fr", "de") }).ToArray() },
                { ENUMPageType.ExternalURL, new[] {
                    Text(d => Get<userControlExternalURL>(d, "externalURLControl").txtNavigationTitle, f => f.NavigationTitle, "Blog1", "Blog2"),
                    Text(d => Get<userControlExternalURL>(d, "externalURLControl").txtURL, f => f.FileName, "http://127.0.0.1/a", "http://127.0.0.1/b"),
                    Check(d => Get<userControlExternalURL>(d, "externalURLControl").checkEditSHowPageTitleOnMenu, f => f.ShowPageTitleOnMenu) } },
                { ENUMPageType.Divider, new[] { Text(d => Get<userControlDivider>(d, "dividerControl").txtNavigationTitle, f => f.NavigationTitle, "More1", "More2") } },
                { ENUMPageType.VideoPlayer, framed.Concat(new[] {
                    Radio(d => Get<userControlVideoPlayer>(d, "videoPlayer").radioGroupVideoType, f => f.videoType),
                    Text(d => Get<userControlVideoPlayer>(d, "videoPlayer").txtYoutubeID, f => f.videoID, "abc1", "abc2"),
                    Text(d => Get<userControlVideoPlayer>(d, "videoPlayer").memoEditVideoHtmlCode, f => f.videoHTMLCode, "<video></video>", "<iframe></iframe>") }).ToArray() },
            };
        }

        private static void AssertStored(ProjectFile file, Value[] values, bool second)
        {
            for (int i = 0; i < values.Length; i++)
            {
                // The "type.index " prefix names the failing value. For example, "5.2 True"
                // against "5.2 False" means value 2 of page type 5.
                Assert.Equal(file.FileType + "." + i + " " + (second ? values[i].Second : values[i].First), file.FileType + "." + i + " " + values[i].Stored(file));
            }
            ProjectMenu menu = Project.ProjectMenus.Single(m => m.MenuId == file.MenuId);
            // The menu entry must mirror the file's title, name, menu flag, transition and type.
            Assert.Equal(new object[] { file.NavigationTitle, file.FileName, file.FileIsInMenu, file.PageTransition, file.FileType },
                new object[] { menu.NavigationTitle, menu.PageFileName, menu.FileIsInMenu, menu.PageTransition, menu.FileType });
        }

        [Fact]
        public void EachPageTypeIsAddedSavedOpenedAgainAndEdited()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".wep");
            Dictionary<ENUMPageType, Value[]> pages = PageValues();
            using (frmMain main = new frmMain())
            {
                main.Show();
                foreach (KeyValuePair<ENUMPageType, Value[]> page in pages)
                {
                    OnPage(d =>
                    {
                        // Both fields exist on the dialog. A page type that leaves an editor null
                        // skips it.
                        foreach (Control editor in new[] { "htmlMain", "htmlwysiwyg1" }.Select(n => Get<Control>(d, n)).Where(c => c != null))
                        {
                            // Each editor must lie wholly inside its parent's client area.
                            Assert.True(editor.Parent.ClientRectangle.Contains(editor.Bounds), editor.Name + " " + editor.Bounds + " lies outside its panel");
                        }
                        // Registered before AddPage, which opens the dialog.
                        foreach (Value v in page.Value) { v.Write(d, v.First); }
                        Save(d);
                    });
                    // Pages are added in the dictionary's enumeration order. Later indexes into
                    // ProjectFiles rely on that same order.
                    main.AddPage(page.Key);
                    Dialogs.Rethrow();
                }
                // Index 1 is the ContactUs page, the second entry of the dictionary.
                ProjectFile contact = Project.ProjectFiles[1];
                // These are values the test never sets, so they come from the page's defaults.
                Assert.Equal(new object[] { 2, 3, "localhost", "Message sent from your mobile website", 1, "html" },
                    new object[] { contact.FormTheme, contact.EmailComponent, contact.EmailSMTPServerAddress, contact.EmailSubject, contact.PageTransition, contact.fileExtenion });
                main.SaveProject(path);
                // A new project comes first, so the values checked next come from the file and not
                // from memory.
                main.NewProject();
                main.OpenProject(path);

                Assert.Equal(pages.Count, main.listBoxPages.Items.Count);
                int index = 0;
                foreach (KeyValuePair<ENUMPageType, Value[]> page in pages)
                {
                    ProjectFile file = Project.ProjectFiles[index];
                    Assert.Equal((int)page.Key, file.FileType);
                    AssertStored(file, page.Value, false);
                    OnPage(d =>
                    {
                        foreach (Value v in page.Value)
                        {
                            // Compared as strings, so check boxes, radio indexes and spin text
                            // match the typed First values; for example "25" against "25".
                            Assert.Equal(Convert.ToString(v.First), Convert.ToString(v.Read(d)));
                            v.Write(d, v.Second);
                        }
                        Save(d);
                    });
                    main.EditPage(index);
                    Dialogs.Rethrow();
                    AssertStored(Project.ProjectFiles[index], page.Value, true);
                    index++;
                }

                // Cancel on an existing gallery page keeps its photos.
                int gallery = Array.FindIndex(Project.ProjectFiles, f => f.FileType == (int)ENUMPageType.GalleryPage);
                OnPage(d => Get<SimpleButton>(d, "btnCancel").PerformClick());
                main.EditPage(gallery);
                Dialogs.Rethrow();
                // Two photos, First plus the entry added on edit, are still there after Cancel.
                Assert.Equal(2, Project.ProjectPhotoGalleries.Count(p => p.MenuId == Project.ProjectFiles[gallery].MenuId));
            }
            File.Delete(path);
        }

        /// <summary>
        /// Depth-first search that returns the first match. A missing title returns null, and
        /// selecting it then throws.
        /// </summary>
        private static TreeListNode Node(TreeListNodes nodes, string title)
        {
            foreach (TreeListNode n in nodes)
            {
                if ((string)n.GetValue("NavigationTitle") == title)
                {
                    return n;
                }
                TreeListNode found = Node(n.Nodes, title);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private static void AddContentPage(frmMain main, string title, string parent)
        {
            OnPage(d =>
            {
                Get<TextEdit>(d, "txtNavigationTitle").Text = title;
                Get<TextEdit>(d, "txtFileName").Text = title.ToLowerInvariant();
                if (parent != null)
                {
                    Get<CheckEdit>(d, "checkEditGetPArent").Checked = true;
                    // The tree node is chosen with the parent box already checked.
                    Node(Get<TreeList>(d, "treeListWebSiteMenu").Nodes, parent).Selected = true;
                }
                Save(d);
            });
            main.AddPage(ENUMPageType.ContentPage);
            Dialogs.Rethrow();
        }

        private static int ParentOf(string title)
        {
            ProjectMenu menu = Project.ProjectMenus.Single(m => m.NavigationTitle == title);
            Assert.Equal(menu.ParentMenu, Project.ProjectFiles.Single(f => f.MenuId == menu.MenuId).ParentMenu);
            return menu.ParentMenu;
        }

        private static int IdOf(string title)
        {
            return Project.ProjectMenus.Single(m => m.NavigationTitle == title).Id;
        }

        [Fact]
        public void ParentMenuIsChosenInTheTreeAndKeptOrClearedOnEdit()
        {
            using (frmMain main = new frmMain())
            {
                main.Show();
                AddContentPage(main, "A", null);
                AddContentPage(main, "B", "A");
                AddContentPage(main, "C", "B");
                AddContentPage(main, "D", "C");
                // -1 is the parent of a top-level page.
                Assert.Equal(-1, ParentOf("A"));
                Assert.Equal(IdOf("A"), ParentOf("B"));
                Assert.Equal(IdOf("B"), ParentOf("C"));
                Assert.Equal(IdOf("C"), ParentOf("D"));

                // Editing D, three levels down, without touching the tree keeps its parent.
                OnPage(d =>
                {
                    Assert.Equal("C", Get<PopupContainerEdit>(d, "popupContainerEdit1").Text);
                    Save(d);
                });
                // Index 3 is D, the fourth page added.
                main.EditPage(3);
                Dialogs.Rethrow();
                Assert.Equal(IdOf("C"), ParentOf("D"));
                Assert.True(Project.ProjectFiles[3].ThisPageIsSubMenu);

                // Unchecking the parent box must clear both the parent and the sub-menu flag.
                OnPage(d => { Get<CheckEdit>(d, "checkEditGetPArent").Checked = false; Save(d); });
                main.EditPage(3);
                Dialogs.Rethrow();
                Assert.Equal(-1, ParentOf("D"));
                Assert.False(Project.ProjectFiles[3].ThisPageIsSubMenu);
            }
        }

        [Fact]
        public void DemoEditionRefusesHideLogoAndMenuOnPageAndOffersToBuy()
        {
            List<string> messages = new List<string>();
            using (frmMain main = new frmMain())
            {
                main.Show();
                OnPage(d =>
                {
                    Get<TextEdit>(d, "txtNavigationTitle").Text = "Demo";
                    Get<TextEdit>(d, "txtFileName").Text = "demo";
                    foreach (string box in new[] { "checkEditHideLogo", "checkEditAddMenuOnThePage" })
                    {
                        // The demo message asks Yes (buy) or No; the test answers No.
                        Dialogs.When<Form>(f =>
                        {
                            // Button texts without '&', sorted, so the message records as "No|Yes"
                            // whatever the button order.
                            messages.Add(string.Join("|", f.Controls.OfType<Button>().Select(b => b.Text.Replace("&", "")).OrderBy(t => t)));
                            f.DialogResult = DialogResult.No;
                        }, f => f.Text == WebElement.Properties.Resources.DemoLimitationTitle);
                        // Checking the box is what opens the message, so the handler above is
                        // registered first.
                        Get<CheckEdit>(d, box).Checked = true;
                        // After No, the box is back to unchecked.
                        Assert.False(Get<CheckEdit>(d, box).Checked);
                    }
                    Save(d);
                });
                main.AddPage(ENUMPageType.ContentPage);
                Dialogs.Rethrow();
            }
            Assert.Equal(new[] { "No|Yes", "No|Yes" }, messages);
            // Single throws unless this is the only page in the project.
            ProjectFile file = Project.ProjectFiles.Single();
            Assert.False(file.HideLogo);
            Assert.False(file.AddTheMainMenuOnThatPage);
        }
    }
}
