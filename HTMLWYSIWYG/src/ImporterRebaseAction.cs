namespace HTMLWYSIWYG
{
    /// <summary>
    /// Defines an option of a content importer.
    /// </summary>
    public enum ImporterRebaseAction
    {
        /// <summary>
        /// Paths are left untouched.
        /// </summary>
        None,
        /// <summary>
        /// All paths are rebased on the target page directory.
        /// </summary>
        TargetDirectory,
        /// <summary>
        /// All paths are rebased using the rebase directory value.
        /// </summary>
        RebaseDirectory
    }
}
