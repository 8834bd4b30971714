namespace HTMLWYSIWYG
{
    /// <summary>
    /// Defines the behavior of an external information provider. If an implementation of this interface is provided, all external information
    /// will be saved using the appropriate information provider's method.
    /// </summary>
	public  interface IExternalInformationProvider
	{
        /// <summary>
        /// Called when externals are saved.
        /// </summary>
		void SavePerUserPerWorkstationValue(string name, string value);
        /// <summary>
        /// Called when externals are restored.
        /// </summary>
        string RestorePerUserPerWorkstationValue(string name, string fallBackTo);
	}
}
