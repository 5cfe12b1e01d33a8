/*
 * Contract for listing the cities for a given satellite and country, and for adding them to a
 * combo box.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SATAlignTool.Models;

namespace SATAlignTool.Contracts
{
    public interface ICityService
    {
        List<City> GetCities(string sSatellite, string sCountry);
        void AddCitiesToComboBox(string sSatellite, string sCountry, ComboBox box);
    }
}
