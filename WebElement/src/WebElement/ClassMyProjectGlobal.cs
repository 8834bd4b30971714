namespace WebElement
{
    /// <summary>
    /// The open project, shared by the main window and every dialog.
    /// </summary>
    public static class ClassMyProjectGlobal
    {
        public static ClassFile myProject;
    }
}
