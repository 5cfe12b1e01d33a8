/*
 * Contract for listing antenna sizes narrowed by satellite, country and city, and for adding those
 * sizes to a combo box.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SATAlignTool.Models;
using SATAlignTool.Util;

namespace SATAlignTool.Contracts
{
    public interface IAntennaService
    {
        List<AntennaSize> GetAntennaSizes(string sSatellite, string sCountry, string sCity);

        void AddAntennaSizesToComboBox(string sSatellite, string sCountry, string sCity, ComboBox box);
    }
}
