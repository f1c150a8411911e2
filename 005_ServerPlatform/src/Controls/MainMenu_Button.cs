namespace ServerPlatform.Controls
{
    /// <summary>Entries of the more-menu strip.</summary>
    public enum MainMenu_Button
    {
        MessageAnalysis,
        About,
        Exit
    }
}
