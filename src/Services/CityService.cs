/*
 * Works out the distinct cities that have level rows for a given satellite and country, comparing
 * both names without regard to case, and can load those city names into a combo box.
 */
using SATAlignTool.Contracts;
using SATAlignTool.Models;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SATAlignTool.Services
{
    public class CityService : ICityService
    {
        private readonly ILevelService lvlService;
        public CityService(ILevelService lvlService)
        {
            this.lvlService = lvlService;
        }

        public List<City> GetCities(string sSatellite, string sCountry)
        {
            List<City> citiesList = new List<City>();

            var allLevels = lvlService.GetLevels();

            Dictionary<string, City> dictCitiesList = new Dictionary<string, City>();

            // ToUpper is called on both arguments, so neither may be null.
            var lvlList = allLevels.Where(s => s.Satellite.ToUpper() == sSatellite.ToUpper() && s.Country.ToUpper() == sCountry.ToUpper()).ToList();
            while (lvlList != null && lvlList.Count > 0)
            {
                var sCity = lvlList[0].City;
                if(dictCitiesList.ContainsKey(sCity))
                {
                    break;
                }
                var city = new City(sCity);
                dictCitiesList.Add(sCity, city);
                citiesList.Add(city);
                // Each pass re-filters all levels and drops every row whose city is already
                // listed, so the next first row names a new city; rows with cities A, B, A, C
                // yield A, then B, then C. Dictionary keys compare case-sensitively, so "Paris"
                // and "PARIS" both appear.
                lvlList = allLevels.Where(s => s.Satellite.ToUpper() == sSatellite.ToUpper() && s.Country.ToUpper() == sCountry.ToUpper()
                && !dictCitiesList.ContainsKey(s.City)).ToList();
            }

            return citiesList;
        }

        public void AddCitiesToComboBox(string sSatellite, string sCountry, ComboBox box)
        {
            if (box == null)
            {
                return;
            }
            box.Items.Clear();

            var cityList = GetCities(sSatellite, sCountry);

            foreach (var city in cityList)
            {
                box.Items.Add(city.Name);
            }
        }
    }
}
