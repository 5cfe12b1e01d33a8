/*
 * Works out the distinct countries that have level rows for a given satellite, comparing satellite
 * names without regard to case, and can load those country names into a combo box.
 */
using SATAlignTool.Contracts;
using SATAlignTool.Models;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SATAlignTool.Services
{
    public class CountryService : ICountryService
    {
        private readonly ILevelService lvlService;
        public CountryService(ILevelService lvlService)
        {
            this.lvlService = lvlService;
        }
        public List<Country> GetCountries(string sSatellite)
        {
            List<Country> countriesList = new List<Country>();

            var allLevels = lvlService.GetLevels();
            Dictionary<string, Country> dictCountriesList = new Dictionary<string, Country>();
            // sSatellite must be non-null because ToUpper is called on it.
            var lvlList = allLevels.Where(s => s.Satellite.ToUpper() == sSatellite.ToUpper()).ToList();
            while (lvlList != null && lvlList.Count > 0)
            {
                var sCountry = lvlList[0].Country;
                if (dictCountriesList.ContainsKey(sCountry))
                {
                    break;
                }
                var country = new Country(sCountry);
                dictCountriesList.Add(sCountry, country);
                countriesList.Add(country);
                // Every pass re-filters all levels and leaves out rows whose country is already
                // listed, so the loop ends once each country appears once, in the order of its
                // first row: countries X, Y, X give [X, Y]. Country keys are case-sensitive.
                lvlList = allLevels.Where(s => s.Satellite.ToUpper() == sSatellite.ToUpper()
                && !dictCountriesList.ContainsKey(s.Country)).ToList();
            }

            return countriesList;
        }

        public void AddCountriesToComboBox(string sSatellite, ComboBox box)
        {
            if (box == null)
            {
                return;
            }

            box.Items.Clear();

            var countryList = GetCountries(sSatellite);

            foreach (var country in countryList)
            {
                box.Items.Add(country.Name);
            }
        }
    }
}
