/*
 * Four shapes, Rectangle = 0 through Circle = 3. Newtonsoft JSON reads and writes them through
 * EmptyStringEnumConverter.
 */
using Cyveza.Interface.HttpInterface;
using Newtonsoft.Json;

namespace Cyveza.Interface.Enum
{
    [JsonConverter(typeof(EmptyStringEnumConverter))]
    public enum PaperShape
    {
        Rectangle,
        RoundedRectangle,
        Oval,
        Circle
    }
}
