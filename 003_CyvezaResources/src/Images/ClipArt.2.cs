namespace Cyveza.Resources.Images
{
    /// <summary>
    /// This type pairs a clip-art item string with the category it belongs to. Both values are set
    /// once in the constructor and are read-only after that.
    /// </summary>
    public class ClipArt
    {
        public string CategoryName { get; }
        public string Item { get; }

        /// <summary>
        /// categoryName defaults to an empty string rather than null. Items created without a
        /// category therefore all share the same empty-string category.
        /// </summary>
        public ClipArt(string item, string categoryName = "")
        {
            Item = item;
            CategoryName = categoryName;
        }
    }
}
