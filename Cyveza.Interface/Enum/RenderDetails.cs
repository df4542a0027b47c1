/*
 * Render scope choices: All = 0, Image = 1 and NoImage = 2.
 */
namespace Cyveza.Interface.Enum
{
    public enum RenderDetails
    {
        All,
        Image,
        NoImage
    }
}
