namespace Cyveza.Interface.Extention
{
    public static class StringExtention
    {
        /// <summary>
        /// The enum member of that name (ignoring case); the default member when there is none.
        /// </summary>
        public static T ToEnum<T>(this string value) where T : struct
        {
            return System.Enum.TryParse(value, true, out T result) ? result : default;
        }
    }
}
