namespace Cyveza.Resources.Localization
{
    /// <summary>
    /// These are the groups that localized strings are divided into. Adding a group means adding a
    /// member here.
    /// </summary>
    public enum LocalizationType { Dialog, Enum, MainWindow, ToolBox }
}
