namespace Cyveza.Interface.Attribute
{
    /// <summary>
    /// How an enum member is shown: its text key (in the resource group given), whether it is
    /// listed, and for sizes a value with its unit.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Field | System.AttributeTargets.Property)]
    public class DisplayAttribute : System.Attribute
    {
        public DisplayAttribute()
        {
        }

        public DisplayAttribute(LanguageResourceType resourceType)
        {
            ResourceType = resourceType;
        }

        public LanguageResourceType ResourceType { get; } = LanguageResourceType.Enum;

        public string Name { get; set; }

        public bool IsVisible { get; set; } = true;

        public double Value { get; set; }

        public string Unit { get; set; }
    }

    /// <summary>
    /// The longest content a barcode symbology takes.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public class LimitAttribute : System.Attribute
    {
        public int MaxLen { get; set; }
    }
}
