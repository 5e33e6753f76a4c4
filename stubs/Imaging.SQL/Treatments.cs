// Stand-in for Imaging.SQL.Treatments, the treatment list that the main window shows: "All" first,
// then the AquariumTreatment rows by name in the UI language (dbConnection.UILanguageColumn); only
// those of one diagnosis (AquariumDiagTreatment) when DiagFilter names one ("All" or "" for every
// treatment), and with a search text only the treatments whose name (treatName), or one of whose
// presentations (AquariumTreatPresentation), holds the text. The list reads itself again whenever
// a filter changes after the first Load.
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;

namespace Imaging.SQL
{
    public class Treatments : ObservableCollection<Treatment>
    {
        private string _search = "";
        private string _diagFilter = "";
        private bool _loaded;

        public string Search
        {
            get { return _search; }
            set
            {
                _search = value ?? "";
                if (_loaded)
                    Load();
            }
        }

        /// <summary>The diagnosis (its name as listed) whose treatments are listed; "All" or "" for all.</summary>
        public string DiagFilter
        {
            get { return _diagFilter; }
            set
            {
                _diagFilter = value ?? "";
                if (_loaded)
                    Load();
            }
        }

        public void Load()
        {
            _loaded = true;
            Clear();
            Add(new Treatment { Name = AQ.Utility.Resources.Resource.All });
            string diag = _diagFilter == AQ.Utility.Resources.Resource.All ? "" : _diagFilter;
            string name = dbConnection.UILanguageColumn("T.treatName");
            DataTableReader reader = new dbConnection().OpenRecordset(
                "SELECT " + name + " FROM AquariumTreatment T WHERE "
                + "(@diag = '' OR T.treatID IN (SELECT DT.treatID FROM AquariumDiagTreatment DT INNER JOIN AquariumDiagnosis D ON D.diagID = DT.diagID WHERE "
                + dbConnection.UILanguageColumn("D.diagName") + " = @diag)) "
                + "AND (@search = '' OR T.treatName LIKE @like "
                + "OR T.treatID IN (SELECT TP.treatID FROM AquariumTreatPresentation TP INNER JOIN AquariumPresentation AP ON AP.presID = TP.presID "
                + "WHERE AP.presDescription LIKE @like OR AP.presKeywords LIKE @like)) ORDER BY " + name, false,
                new SqlParameter("@diag", diag),
                new SqlParameter("@search", _search),
                new SqlParameter("@like", "%" + _search + "%"));
            while (reader != null && reader.Read())
            {
                if (!reader.IsDBNull(0))
                    Add(new Treatment { Name = reader.GetString(0) });
            }
        }
    }
}
