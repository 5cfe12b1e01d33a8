/*
 * Contract for listing satellites and for adding them to a combo box.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SATAlignTool.Models;

namespace SATAlignTool.Contracts
{
    public interface ISatelliteService
    {
        List<Satellite> GetSatellites();
        void AddSatellitesToComboBox(ComboBox box);
    }
}
