/*
 * Writes and reads LabelSaver templates as XML through XmlSerializer, reporting success as a bool.
 * Load returns false with a null template when the file is missing or deserialization throws. Save
 * returns false when opening the file or serializing throws, and in both methods the exception is
 * swallowed.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Cyveza.PrintingTemplate.LabelifeTemplate;

namespace Cyveza.PrintingTemplate
{
    public class TemplateLoader
    {
        /// <summary>
        /// This reads back the XML format that RepxToLabelife.Convert writes through Save.
        /// </summary>
        public static bool Load(string file, out LabelSaver saver)
        {
            try
            {
                if (File.Exists(file))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(LabelSaver));
                    using (var fileStream = File.OpenRead(file))
                    {
                        saver = (LabelSaver)serializer.Deserialize(fileStream);
                    }
                    return true;
                }
            }
            catch (Exception)
            {
            }
            saver = null;
            return false;
        }

        #region Save
        public static bool Save(LabelSaver saver, string file)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(LabelSaver));
                // StreamWriter creates the file, or overwrites it if it already exists.
                using (TextWriter writer = new StreamWriter(file))
                {
                    serializer.Serialize(writer, saver);
                    writer.Close();
                }
                return true;
            }
            catch (Exception)
            {
            }

            return false;
        }
        #endregion
    }
}
