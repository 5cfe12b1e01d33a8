/*
 * Holds the application settings and one shared instance of each service in public static fields,
 * so other code can reach them through this class. Nothing here assigns them; each field stays
 * null until other code sets it, so reads must come after that point.
 */
using BriveTra.Contracts;
using SATAlignTool.Contracts;
using SATAlignTool.Models;

namespace SATAlignTool.Util
{
    
    public static class ServiceUtil
    {
        public static AppSetting ApplicationSettings;
        public static ILog log;
        public static ILevelService levelService;
        public static ISatelliteService satelliteService;
        public static ICountryService countryService;
        public static ICityService cityService;
        public static IAntennaService antennaService;
        public static ISqlLiteService dbService;
        public static IModemReadingService modemService;

        public static IResourceService resourceService; 
        
    }
}
