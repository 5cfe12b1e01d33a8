namespace SATAlignTool.Models
{
    public class City
    {
        /// <summary>
        /// The name is stored as given, null included, without trimming.
        /// </summary>
        public City(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }
}
