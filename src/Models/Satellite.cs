namespace SATAlignTool.Models
{
    /// <summary>
    /// A satellite name with its orbital position text from satellite_position, e.g. "13.0° East".
    /// </summary>
    public class Satellite
    {
        public Satellite(string name, string position)
        {
            Name = name;
            Position = position;
        }

        public string Name { get; set; }
        public string Position { get; set; }
    }
}
