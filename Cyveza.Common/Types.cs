namespace Cyveza.Common
{
    public enum IndentType
    {
    }

    /// <summary>
    /// How a word or line spacing value is given.
    /// </summary>
    public enum FontSpacingType
    {
        Length,
    }

    public class RulerChips
    {
    }
}
