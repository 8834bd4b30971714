using System;
using System.IO;
using QUARITIX.Crypto;
using WebElement;
using Xunit;

namespace Tests
{
    /// <summary>
    /// WebElement's main window and project file. Every WebElement test class shares
    /// ClassMyProjectGlobal.myProject, so they all run in the "WebElement" collection.
    /// </summary>
    [Collection("WebElement")]
    public class WebElementTests
    {
        [Fact]
        public void NewProjectSavedAndOpenedAgainKeepsPagesAndSettings()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".wep");
            string pass = WebElement.Properties.Settings.Default.SettingsPasswordPass;
            Guid menuId = Guid.NewGuid();
            using (frmMain main = new frmMain())
            {
                ClassFile project = ClassMyProjectGlobal.myProject;
                project.AddFile(new ProjectFile { MenuId = menuId, FileName = "index", NavigationTitle = "Home", FileType = (int)ENUMPageType.HomePage, HTMLArea = "<p>Hello & welcome</p>" });
                project.AddFile(new ProjectFile { FileName = "faq", NavigationTitle = "Questions", FileType = (int)ENUMPageType.CollapsibleContent });
                project.AddMenu(new ProjectMenu((int)ENUMPageType.HomePage, "Home", -1, menuId, 0, "index", false, "", "", false, 3, 1, true));
                project.AddPhoto(new ProjectPhotoGallery("Sea", "sea.jpg", "sea_t.jpg", Guid.NewGuid(), menuId, 1));
                project.AddFAQ(new ProjectFAQ("Why?", "Because.", "", Guid.NewGuid(), menuId, 1));
                project.FTPAddress = "127.0.0.1";
                project.FTPUserName = "user";
                project.FTPPassword = QUARITIXStringAndFileCrypto.Encrypt("secret", pass);
                main.SaveProject(path);

                main.NewProject();
                Assert.Empty(main.listBoxPages.Items);
                main.OpenProject(path);

                ClassFile opened = ClassMyProjectGlobal.myProject;
                Assert.NotSame(project, opened);
                Assert.Equal(new[] { "index", "faq" }, Array.ConvertAll(opened.ProjectFiles, f => f.FileName));
                Assert.Equal("<p>Hello & welcome</p>", opened.ProjectFiles[0].HTMLArea);
                Assert.Equal((int)ENUMPageType.CollapsibleContent, opened.ProjectFiles[1].FileType);
                Assert.Equal(menuId, opened.ProjectMenus[0].MenuId);
                Assert.Equal("sea.jpg", opened.ProjectPhotoGalleries[0].BigImage);
                Assert.Equal("Because.", opened.ProjectFAQs[0].FaqAnswer);
                Assert.Equal("127.0.0.1", opened.FTPAddress);
                Assert.Equal("user", opened.FTPUserName);
                Assert.Equal("21", opened.FTPPort);
                Assert.DoesNotContain("secret", File.ReadAllText(path));
                Assert.Equal("secret", QUARITIXStringAndFileCrypto.Decrypt(opened.FTPPassword, pass));
                Assert.Equal(2, main.listBoxPages.Items.Count);
                Assert.Contains("Questions", (string)main.listBoxPages.Items[1]);
            }
            File.Delete(path);
        }
    }
}
