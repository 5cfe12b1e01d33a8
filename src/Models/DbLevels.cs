namespace SATAlignTool.Models
{
    /// <summary>
    /// A level row as the web service sends it; the names are the LEVELINFO columns.
    /// </summary>
    public class DbLevels
    {
        public string SATELLITE { get; set; }
        public string COUNTRY { get; set; }
        public string CITY { get; set; }
        public double ANTENNASIZE { get; set; }
        public double LVL_OUTBOUND_OPTIMAL { get; set; }
        public double LVL_OUTBOUND_COMM { get; set; }
        public double LVL_OUTBOUND_ACPT { get; set; }
        public double LVL_INBOUND_OPTIMAL { get; set; }
        public double LVL_INBOUND_COMM { get; set; }
        public double LVL_INBOUND_ACPT { get; set; }
    }
}
