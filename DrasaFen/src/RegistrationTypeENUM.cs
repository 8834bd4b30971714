namespace DrasaFen
{
    //What dlgRegistration registers: the application itself or one of its add-ins
    public enum RegistrationTypeENUM
    {
        APPRegistration,
        ADDIN_StartAtPecificPage,
        ADDIN_MultiLinkSearch,
        ADDIN_MultiKeyWordSearch
    }

    //Language of the activation server's messages
    public enum ENUMLanguageList
    {
        ENGLISH,
        FRENCH,
        ESPAGNOL
    }
}
