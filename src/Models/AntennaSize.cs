namespace SATAlignTool.Models
{
    /// <summary>
    /// The size is stored as given; no range or unit is checked.
    /// </summary>
    public class AntennaSize
    {
        public AntennaSize(double size)
        {
            Size = size;
        }

        public double Size { get; set; }
    }
}
