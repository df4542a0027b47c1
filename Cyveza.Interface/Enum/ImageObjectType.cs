/*
 * Three object kinds, Image = 0, Icon = 1 and PDF = 2, with no attributes.
 */
namespace Cyveza.Interface.Enum
{
    public enum ImageObjectType
    {
        Image,
        Icon,
        PDF
    }
}
