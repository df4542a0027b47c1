/*
 * Pairs a resource key with a category that picks which localization resource type the key is read
 * from. The translation is fetched through ResourceLoader.GetResourceLookup on each read of
 * TranslatedValue or ToString, so it always reflects the current ActualValue.
 */
using System;
using Cyveza.Resources.Localization;

namespace Cyveza.Resources
{
    public class TranslatedString
    {
        private readonly LocalizationType _localizationType;
        private string _actualvalue;

        public string TranslatedValue => GetTranslatedValue();

        public string ActualValue
        {
            get => _actualvalue;
            set => _actualvalue = value;
        }


        public TranslatedString(string content, LocalizationType localizationType)
        {
            ActualValue = content;
            _localizationType = localizationType;
        }

        private string GetTranslatedValue()
        {
            Type localizationType;
            // Dialog, Enum and ToolBox each map to their own resource type, while any other value,
            // including one outside the defined enum members, falls back to MainWindowLoc.
            switch (_localizationType)
            {
                case LocalizationType.Dialog:
                    localizationType = typeof(DialogLoc);
                    break;

                case LocalizationType.Enum:
                    localizationType = typeof(EnumLoc);
                    break;

                case LocalizationType.ToolBox:
                    localizationType = typeof(ToolBoxLoc);
                    break;

                default:
                    localizationType = typeof(MainWindowLoc);
                    break;
            }

            return ResourceLoader.GetResourceLookup(localizationType, ActualValue);
        }

        /// <summary>
        /// Yields null when the selected resource type has no entry for ActualValue.
        /// </summary>
        public override string ToString()
        {
            return TranslatedValue;
        }
    }
}
