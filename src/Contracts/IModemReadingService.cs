/*
 * Contract for reading SNMP variables from a modem through three request styles named bulk, next
 * and plain, for reading a level as a number, and for resetting the demo reading level.
 */
using System.Collections.Generic;
using Lextm.SharpSnmpLib;
using SATAlignTool.Models;

namespace SATAlignTool.Contracts
{
    public interface IModemReadingService
    {
        IList<Variable> getBulkVariables(ModemReadingParams param);
        IList<Variable> getNextVariables(ModemReadingParams param);  
        IList<Variable> getVariables(ModemReadingParams param);
        double getLevelValue(ModemReadingParams param);
        void ResetDemoReadingLevel();
    }
}
