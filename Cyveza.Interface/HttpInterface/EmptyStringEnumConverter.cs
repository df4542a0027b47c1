using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cyveza.Interface.HttpInterface
{
    /// <summary>
    /// Reads enums by name or number like StringEnumConverter, and an empty string as the enum's
    /// default (null for a nullable enum).
    /// </summary>
    public class EmptyStringEnumConverter : StringEnumConverter
    {
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.String && string.IsNullOrEmpty((string)reader.Value))
                return Nullable.GetUnderlyingType(objectType) == null ? Activator.CreateInstance(objectType) : null;
            return base.ReadJson(reader, objectType, existingValue, serializer);
        }
    }
}
