/*
 * Lists localization categories, each pinned to an explicit integer value.
 */
namespace Cyveza.Resources.Localization
{
    public enum LocalizationType
    {
        Dialog = 0,
        Enum = 1,
        MainWindow = 2,
        ToolBox = 3
    }
}
