// Stand-in for Imaging.SQL.dbApplicationOptions: the ApplicationOptions rows that the caller's WHERE
// and ORDER BY clauses select, with insert and update.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Imaging.SQL
{
    public class dbApplicationOptions
    {
        private readonly List<dbApplicationOption> _rows = new List<dbApplicationOption>();

        public dbApplicationOptions(string where, string order)
        {
            DataTableReader reader = new dbConnection().OpenRecordset(
                "SELECT aoID, aoKey, aoValue FROM ApplicationOptions " + where + " " + order, false);
            while (reader != null && reader.Read())
            {
                _rows.Add(new dbApplicationOption
                {
                    ID = reader.GetGuid(0),
                    Key = reader.IsDBNull(1) ? "" : reader.GetString(1),
                    Value = reader.IsDBNull(2) ? "" : reader.GetString(2)
                });
            }
        }

        public List<dbApplicationOption> Rows
        {
            get { return _rows; }
        }

        public bool Insert(dbApplicationOption option)
        {
            option.ID = Guid.NewGuid();
            bool done = new dbConnection().ExecuteCommand(
                "INSERT INTO ApplicationOptions (aoID, aoKey, aoValue, aoStatus) VALUES (@id, @key, @value, 1)",
                new SqlParameter("@id", option.ID),
                new SqlParameter("@key", option.Key),
                new SqlParameter("@value", (object)option.Value ?? DBNull.Value)) > 0;
            if (done)
                _rows.Add(option);
            return done;
        }

        /// <summary>Writes the option over the row at that index.</summary>
        public bool Update(int index, dbApplicationOption option)
        {
            option.ID = _rows[index].ID;
            bool done = new dbConnection().ExecuteCommand(
                "UPDATE ApplicationOptions SET aoKey = @key, aoValue = @value WHERE aoID = @id",
                new SqlParameter("@id", option.ID),
                new SqlParameter("@key", option.Key),
                new SqlParameter("@value", (object)option.Value ?? DBNull.Value)) > 0;
            if (done)
                _rows[index] = option;
            return done;
        }
    }
}
