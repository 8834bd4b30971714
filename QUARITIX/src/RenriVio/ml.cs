namespace MultiLang
{
    /// <summary>Translated strings by number: the entry "_id" of RenriVio.MultiLang, or the
    /// given text when the table has none.</summary>
    public static class ml
    {
        public static string ml_string(int id, string text)
        {
            return RenriVio.MultiLang.ResourceManager.GetString("_" + id, RenriVio.MultiLang.Culture) ?? text;
        }
    }
}
