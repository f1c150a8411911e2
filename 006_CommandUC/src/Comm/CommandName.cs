namespace CommandUC.Comm
{
    /// <summary>
    /// Command keys looked up by name (the name is the key of the page dictionaries).
    /// </summary>
    public enum CommandName
    {
        QSS,
    }
}
