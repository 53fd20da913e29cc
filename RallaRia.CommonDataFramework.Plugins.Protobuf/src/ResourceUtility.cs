/*
 * Fetches a named entry from the resource set and returns it as text, throwing ArgumentException
 * when it is absent or empty.
 */
using System;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers
{
    public static class ResourceUtility
    {
        private static string GetResourceName(string resourceName)
        {
            // Spaces become underscores, so "Setup Core" is looked up as "Setup_Core".
            return resourceName.Replace(" ", "_");
        }

        public static string GetResource(string resource)
        {
            var resourceName = GetResourceName(resource);
            var data = ProtobufResource.ResourceManager.GetObject(resourceName)?.ToString();
            if (string.IsNullOrEmpty(data))
            {
                throw new ArgumentException("Data card " + resource + " is not part of data cards resources.");
            }
            return data;
        }
    }
}
