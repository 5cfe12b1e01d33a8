/*
 * Contract for listing the countries for a given satellite and adding them to a combo box.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SATAlignTool.Models;

namespace SATAlignTool.Contracts
{ 
    public interface ICountryService
    {
        List<Country> GetCountries(string sSatellite);
        void AddCountriesToComboBox(string sSatellite, ComboBox box);
    }
}
