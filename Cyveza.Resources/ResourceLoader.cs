/*
 * Reads embedded resources from the assembly that contains ResourceLoader. It lists the clip-art
 * resources with localized names, opens a resource stream by matching a file-name suffix, and
 * looks up strings from a resource type through ResourceManager. GetAllClipArts passes each
 * clip-art name segment to TranslatedString, which calls back into GetResourceLookup. GetClipArt
 * delegates to the suffix match. The images resource object is created on first access and then
 * kept in a static field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using Cyveza.Resources.Images;
using Cyveza.Resources.Localization;

namespace Cyveza.Resources
{
    public static class ResourceLoader
    {
        private static ImagesResources _imagesResources;

        public static Assembly Assembly => Assembly.GetAssembly(typeof(ResourceLoader));

        public static ImagesResources ImagesResources
        {
            get { return _imagesResources ?? (_imagesResources = new ImagesResources()); }
        }

        public static List<ClipArt> GetAllClipArts()
        {
            const string nameSpace = "Cyveza.Resources.Images.ClipArt.";
            // Only resources whose full name starts with the clip-art namespace prefix are listed,
            // and the trailing dot in that prefix means a folder whose name merely begins with
            // ClipArt does not match.
            List<string> names = Assembly
                .GetManifestResourceNames()
                .Where(u => u.StartsWith(nameSpace)).ToList();

            List<ClipArt> imgs = new List<ClipArt>();
            foreach (string name in names)
            {
                // For "Cyveza.Resources.Images.ClipArt.Cat.png" the split gives [..., "ClipArt",
                // "Cat", "png"], so the segment after "ClipArt" ("Cat") becomes the ToolBox
                // translation key.
                string[] parts = name.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                int idx = Array.IndexOf(parts, "ClipArt");
                string part = parts[idx + 1];
                // If the ToolBox resources have no entry for the segment, GetString returns null,
                // so that ClipArt gets a null display name.
                string translated = new TranslatedString(part, LocalizationType.ToolBox).TranslatedValue;
                imgs.Add(new ClipArt(name, translated));
            }

            return imgs;
        }

        public static Stream GetClipArt(string fileName)
        {
            return GetEmbeddedResourceStream(fileName);
        }

        public static Stream GetEmbeddedResourceStream(string resourceFileName)
        {
            var assembly = Assembly;
            // Matching is by case-insensitive suffix, so "cat.png" finds
            // "Cyveza.Resources.Images.ClipArt.Cat.png". The two checks below allow exactly one
            // match and throw on none or several.
            var resourceNames = assembly.GetManifestResourceNames()
                .Where(x => x.EndsWith(resourceFileName, StringComparison.CurrentCultureIgnoreCase))
                .ToArray();

            if (!resourceNames.Any())
            {
                throw new Exception("Resource ending with " + resourceFileName + " not found.");
            }
            if (resourceNames.Count() > 1)
            {
                throw new Exception("Multiple resources ending with " + resourceFileName + " found: " +
                                    Environment.NewLine + string.Join(Environment.NewLine, resourceNames));
            }

            return assembly.GetManifestResourceStream(resourceNames.Single());
        }

        public static string GetResourceLookup(Type resourceType, string resourceName)
        {
            string value = null;
            // A null type or a null or empty name skips the lookup and returns null instead of
            // throwing.
            if (resourceType != null && !string.IsNullOrEmpty(resourceName))
            {
                var resourceManager = new ResourceManager(resourceType);
                value = resourceManager.GetString(resourceName);
            }

            return value;
        }
    }
}
