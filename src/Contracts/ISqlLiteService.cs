/*
 * Contract for a SQLite data layer: opening and closing a connection, running queries into a
 * DataSet or DataTable, checking, counting or emptying a table by name, and saving one or several
 * commands together with timing metrics.
 */
using System.Collections.Generic;
using System.Data;
using SATAlignTool.Models;

namespace SATAlignTool.Contracts
{
    public interface ISqlLiteService
    {
        void CloseConnection();

        DataSet GetDataInDataSet(string SQL);

        DataTable GetDataInDataTable(string SQL);

        void OpenConnection();

        bool ContainsTable(string sTableName);

        bool TruncateTable(string sTableName);

        bool TableHasRecords(string sTableName);

        BasicOutput<DbSaveOutputMetrics> SaveData(List<SaveDbCommand> commands);
        BasicOutput<DbSaveOutputMetrics> SaveData(SaveDbCommand command);
    }
}
