/*
 * Pairs a save or load outcome with its value; the savers here pass default as Value on failure.
 */
namespace Cyveza.Common.Save
{
    public class SaveLoadResult<T>
    {
        public SaveLoadResult(bool isSucceed, T value)
        {
            IsSucceed = isSucceed;
            Value = value;
        }

        public bool IsSucceed { get; }

        public T Value { get; }
    }
}
