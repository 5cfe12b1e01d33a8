using BriveTra.Contracts;

namespace BriveTra.Models
{
    /// <summary>
    /// One row of resource_data: the text stored under a key for one language.
    /// </summary>
    public class ResourceInfo
    {
        public ResourceInfo(string key, eLanguage language, string value)
        {
            Key = key;
            Language = language;
            Value = value;
        }

        public string Key { get; set; }
        public eLanguage Language { get; set; }
        public string Value { get; set; }
    }
}
