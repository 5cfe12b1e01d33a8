/*
 * Builds the list of distinct satellites named in the level rows and looks up each one's position
 * in the satellite_position table. The result is cached for the life of the instance, and
 * AddSatellitesToComboBox shows the cached names.
 */
using SATAlignTool.Contracts;
using SATAlignTool.Models;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SATAlignTool.Services
{
    public class SatelliteService : ISatelliteService
    {
        private readonly ILevelService lvlService;
        private readonly ISqlLiteService dbService;
        /// <summary>
        /// Null until the first GetSatellites call. Afterwards the same list is returned, so
        /// positions and satellites added later are not picked up.
        /// </summary>
        private List<Satellite> SatellitesCache { get; set; }
        public SatelliteService(ILevelService lvlService, ISqlLiteService dbService)
        {
            this.lvlService = lvlService;
            this.dbService = dbService;
        }

        public List<Satellite> GetSatellites()
        {
            if (SatellitesCache != null)
            {
                return SatellitesCache;
            }

            Dictionary<string, Satellite> dictSatelliteList = new Dictionary<string, Satellite>();

            SatellitesCache = new List<Satellite>();

            var allLevels = lvlService.GetLevels();

            var lvlList = allLevels.ToList();
            // Satellites appear once each, in the order of their first level row, with
            // case-sensitive names: levels for S1, S2, S1 give [S1, S2]. Each new satellite costs
            // one position query.
            while (lvlList != null && lvlList.Count > 0)
            {
                var strSatellite = lvlList[0].Satellite;
                if(dictSatelliteList.ContainsKey(strSatellite))
                {
                    break;
                }
                var sSatellitePosition = GetSatellitePosition(strSatellite);
                Satellite satellite = new Satellite(strSatellite, sSatellitePosition);
                dictSatelliteList.Add(strSatellite, satellite);
                SatellitesCache.Add(satellite);
                lvlList = allLevels.Where(s =>  !dictSatelliteList.ContainsKey(s.Satellite)).ToList();
            }

            return SatellitesCache;
        }

        public void AddSatellitesToComboBox(ComboBox box)
        {
            if (box == null)
            {
                return;
            }
            box.Items.Clear();

            var satelliteList = GetSatellites();

            foreach (var satellite in satelliteList)
            {
                box.Items.Add(satellite.Name);
            }
        }

        public string GetSatellitePosition(string sSatellite)
        {
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("select position from satellite_position");
            // Single quotes are doubled, so a name that contains one stays inside the SQL literal.
            // A null name becomes an empty literal.
            sbQuery.AppendLine("where satellite = '" + sSatellite?.Replace("'", "''") + "'");
            DataTable dtData = dbService.GetDataInDataTable(sbQuery.ToString());

            string sPosition = "";
            // With no table, no row, or an empty first column, the empty string is returned.
            if (dtData != null && dtData.Rows.Count > 0 && dtData.Rows[0][0].ToString() != "")
            {
                sPosition = dtData.Rows[0][0].ToString();
            }
            return sPosition;
        }
    }
}
