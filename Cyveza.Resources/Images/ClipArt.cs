/*
 * Immutable pair of a clip-art item and its category.
 */
namespace Cyveza.Resources.Images
{
    public class ClipArt
    {
        public string CategoryName { get; }

        public string Item { get; }

        public ClipArt(string item, string categoryName = "")
        {
            Item = item;
            // An omitted category is an empty string, not null.
            CategoryName = categoryName;
        }
    }
}
