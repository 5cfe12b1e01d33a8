using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SATAlignTool.Contracts;
using SATAlignTool.Models;

namespace SATAlignTool.Services
{
    public class AntennaService : IAntennaService
    {
        private readonly ILevelService lvlService;

        public AntennaService(ILevelService lvlService)
        {
            this.lvlService = lvlService;
        }

        public List<AntennaSize> GetAntennaSizes(string sSatellite, string sCountry, string sCity)
        {
            var antennaSizeLst = new List<AntennaSize>();
            IReadOnlyList<Level> levelsLst = this.lvlService.GetLevels();
            Dictionary<double, AntennaSize> antennaSizesList = new Dictionary<double, AntennaSize>();
            // Matching ignores case on all three keys, so every argument and every Level's
            // Satellite, Country and City must be non-null or ToUpper throws
            // NullReferenceException. No match gives an empty list.
            List<Level> filteredLvlLst = levelsLst.Where(s => s.Satellite.ToUpper() == sSatellite.ToUpper() && s.Country.ToUpper() == sCountry.ToUpper() && s.City.ToUpper() == sCity.ToUpper()).ToList();
            // Each pass takes the first remaining size and refilters without the sizes already
            // taken, so the result holds distinct sizes in first-seen order. For example, 1.2,
            // 0.9, 1.2, 1.8 gives 1.2, 0.9, 1.8. Every pass rescans all levels.
            while (filteredLvlLst != null && filteredLvlLst.Count > 0)
            {
                double size = filteredLvlLst[0].AntennaSize;
                if (antennaSizesList.ContainsKey(size))
                {
                    break;
                }
                var sizeOb = new AntennaSize(size: size);
                antennaSizesList.Add(size, sizeOb);
                antennaSizeLst.Add(sizeOb);
                filteredLvlLst = levelsLst.Where(s => s.Satellite.ToUpper() == sSatellite.ToUpper() && s.Country.ToUpper() == sCountry.ToUpper() && s.City.ToUpper() == sCity.ToUpper()
                && !(antennaSizesList.ContainsKey(s.AntennaSize))).ToList();
            }
            return antennaSizeLst;
        }

        public void AddAntennaSizesToComboBox(string sSatellite, string sCountry, string sCity, ComboBox box)
        {
            // A null box returns before any levels are read.
            if (box == null)
            {
                return;
            }

            // Cleared before the lookup, so a city with no sizes leaves the box empty rather than
            // showing the previous city's sizes.
            box.Items.Clear();
            List<AntennaSize> antSizesLst = this.GetAntennaSizes(sSatellite: sSatellite, sCountry: sCountry, sCity: sCity);
            foreach (AntennaSize antSize in antSizesLst)
            {
                box.Items.Add(antSize.Size);
            }
        }
    }
}
