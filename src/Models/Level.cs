namespace SATAlignTool.Models
{
    /// <summary>
    /// One row of LEVELINFO: the levels to reach for a satellite, country, city and antenna size.
    /// </summary>
    public class Level
    {
        /// <summary>
        /// The order is outbound optimal, commissioning and acceptable, then the same three
        /// inbound. All six are doubles, so two swapped arguments still compile.
        /// </summary>
        public Level(string satellite, string country, string city, double antennaSize,
            double levelOutboundOptimal, double levelOutboundCommissioning, double levelOutboundAcceptable,
            double levelInboundOptimal, double levelInboundCommissioning, double levelInboundAcceptable)
        {
            Satellite = satellite;
            Country = country;
            City = city;
            AntennaSize = antennaSize;
            LevelOutboundOptimal = levelOutboundOptimal;
            LevelOutboundCommissioning = levelOutboundCommissioning;
            LevelOutboundAcceptable = levelOutboundAcceptable;
            LevelInboundOptimal = levelInboundOptimal;
            LevelInboundCommissioning = levelInboundCommissioning;
            LevelInboundAcceptable = levelInboundAcceptable;
        }

        public string Satellite { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        /// <summary>
        /// A plain double, not an AntennaSize object.
        /// </summary>
        public double AntennaSize { get; set; }
        public double LevelOutboundOptimal { get; set; }
        public double LevelOutboundCommissioning { get; set; }
        public double LevelOutboundAcceptable { get; set; }
        public double LevelInboundOptimal { get; set; }
        public double LevelInboundCommissioning { get; set; }
        public double LevelInboundAcceptable { get; set; }
    }
}
