/*
 * Reads level rows from the LEVELINFO table through the SQLite service and turns each row into a
 * Level. GetLevels loads the whole table once and keeps it in a cache that later calls and
 * GetLevelFromCache reuse. GetLevel sends its own filtered query on every call and never touches
 * the cache. Both paths share one row-to-Level conversion.
 */
using SATAlignTool.Contracts;
using SATAlignTool.Models;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace SATAlignTool.Services
{
    public class LevelService : ILevelService
    {
        private readonly ISqlLiteService dbService;
        /// <summary>
        /// Null until the first GetLevels call. After that it holds the full table for the life of
        /// this instance, so later database changes are not seen.
        /// </summary>
        private IReadOnlyList<Level> LevelsCache { get; set; }
        public LevelService(ISqlLiteService dbService)
        { 
            this.dbService = dbService;
        }
        public IReadOnlyList<Level> GetLevels()
        {
            if (LevelsCache != null)
            {
                return LevelsCache;
            }
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT SATELLITE, COUNTRY, CITY, ANTENNASIZE, LVL_OUTBOUND_OPTIMAL, LVL_OUTBOUND_COMM, LVL_OUTBOUND_ACPT, LVL_INBOUND_OPTIMAL, LVL_INBOUND_COMM, LVL_INBOUND_ACPT");
            sbQuery.AppendLine("FROM LEVELINFO;");
            DataTable dtData = dbService.GetDataInDataTable(sbQuery.ToString());

            var levelList = new List<Level>();
            foreach (DataRow drRow in dtData.Rows)
            {
                Level level = fnGetLevelFromRow(drRow);
                levelList.Add(level);
            }
            LevelsCache = levelList;


            return LevelsCache;
        }

        public Level GetLevel(LevelInputParams inputParams)
        {
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT   SATELLITE, COUNTRY, CITY, ANTENNASIZE, LVL_OUTBOUND_OPTIMAL, LVL_OUTBOUND_COMM, LVL_OUTBOUND_ACPT, LVL_INBOUND_OPTIMAL, LVL_INBOUND_COMM, LVL_INBOUND_ACPT");
            sbQuery.AppendLine("FROM     LEVELINFO");
            // Text values are wrapped in single quotes, and fnEscape doubles any quote inside
            // them, so O'Hare becomes 'O''Hare'. A null value concatenates as an empty string.
            sbQuery.AppendLine("WHERE    SATELLITE = '" + fnEscape(inputParams.Satellite) + "'");
            sbQuery.AppendLine("AND      COUNTRY = '" + fnEscape(inputParams.Country) + "'");
            sbQuery.AppendLine("AND      CITY = '" + fnEscape(inputParams.City) + "'");
            // The invariant culture keeps a decimal point, so 1.2 is written as 1.2 whatever the
            // machine's locale.
            sbQuery.AppendLine("AND      ANTENNASIZE = " + inputParams.AntennaSize.ToString(System.Globalization.CultureInfo.InvariantCulture));
            DataTable dtData = dbService.GetDataInDataTable(sbQuery.ToString());

            Level level = null;
            // Only the first matching row is used; with none, null is returned.
            if (dtData.Rows.Count > 0)
            {
                var drRow = dtData.Rows[0];
                level = fnGetLevelFromRow(drRow);
            }
            return level;
        }

        public Level GetLevelFromCache(LevelInputParams inputParams)
        {
            if(LevelsCache == null)
            {
                LevelsCache = GetLevels();
            }
            foreach (Level lvl in LevelsCache)
            {
                // Text fields match without regard to case, but AntennaSize must be exactly equal
                // as a double.
                if (
                    lvl.Satellite.ToUpper() == inputParams.Satellite.ToUpper() &&
                    lvl.Country.ToUpper() == inputParams.Country.ToUpper() &&
                    lvl.City.ToUpper() == inputParams.City.ToUpper() &&
                    lvl.AntennaSize == inputParams.AntennaSize 
                    )
                {
                    return lvl;
                }
            }
            return null;
        }

        private static string fnEscape(string sValue)
        {
            return sValue?.Replace("'", "''");
        }

        private Level fnGetLevelFromRow(DataRow drRow)
        {
            return new Level(
                        drRow["SATELLITE"].ToString(),
                        drRow["COUNTRY"].ToString(),
                        drRow["CITY"].ToString(),
                        double.Parse(drRow["ANTENNASIZE"].ToString()),
                        double.Parse(drRow["LVL_OUTBOUND_OPTIMAL"].ToString()),
                        double.Parse(drRow["LVL_OUTBOUND_COMM"].ToString()),
                        double.Parse(drRow["LVL_OUTBOUND_ACPT"].ToString()),
                        double.Parse(drRow["LVL_INBOUND_OPTIMAL"].ToString()),
                        double.Parse(drRow["LVL_INBOUND_COMM"].ToString()),
                        double.Parse(drRow["LVL_INBOUND_ACPT"].ToString())
                        );
        }
    }
}
