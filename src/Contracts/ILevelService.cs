/*
 * Bundles satellite, country, city and antenna size into one lookup key, and declares the contract
 * for reading all levels or a single level matching that key, either directly or through a cache.
 */
using System.Collections.Generic;
using SATAlignTool.Models;

namespace SATAlignTool.Contracts
{
    public class LevelInputParams
    {
        /// <summary>
        /// The constructor takes all four values at once, though the public setters still allow any
        /// of them to be changed afterwards.
        /// </summary>
        public LevelInputParams(string satellite, string country, string city, double antennaSize)
        {
            Satellite = satellite;
            Country = country;
            City = city;
            AntennaSize = antennaSize;
        }

        public string Satellite { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        public double AntennaSize { get; set; }
    }

    public interface ILevelService 
    {
        IReadOnlyList<Level> GetLevels();
        Level GetLevel(LevelInputParams inputParams);
        Level GetLevelFromCache(LevelInputParams inputParams);
    }
}
