namespace WebElement
{
    /// <summary>
    /// One entry of the home page content list in dlgProjectSettings: which part of the home page
    /// the editor shows.
    /// </summary>
    public class WelcomePageContentTypeObject
    {
        public WelcomePageContentTypeObject()
        {
        }

        public WelcomePageContentTypeObject(string contentName, int contentValue)
        {
            ContentName = contentName;
            ContentValue = contentValue;
        }

        public string ContentName { get; set; }

        public int ContentValue { get; set; }
    }
}
