namespace SATAlignTool.Models
{
    public class Country
    {
        /// <summary>
        /// The name is stored as given, null included, without trimming.
        /// </summary>
        public Country(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }
}
