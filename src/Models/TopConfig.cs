namespace SATAlignTool.Models
{
    /// <summary>
    /// The three band limits of the chosen antenna size, starting at the gauge designer's bands.
    /// </summary>
    public class TopConfig
    {
        public double LevelAcceptable { get; set; } = 6.5;
        public double LevelCommissioning { get; set; } = 8;
        public double LevelOptimal { get; set; } = 10;
    }
}
