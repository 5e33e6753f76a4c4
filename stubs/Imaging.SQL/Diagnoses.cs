// Stand-in for Imaging.SQL.Diagnoses, the diagnosis list that the main window shows: "All" first,
// then the AquariumDiagnosis rows by name in the UI language (dbConnection.UILanguageColumn); with
// a search text only the diagnoses whose name (diagName), or one of whose presentations
// (AquariumDiagPresentation), holds the text. The list reads itself again whenever the search text
// changes after the first Load.
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;

namespace Imaging.SQL
{
    public class Diagnoses : ObservableCollection<Diagnosis>
    {
        private string _search = "";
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

        public void Load()
        {
            _loaded = true;
            Clear();
            Add(new Diagnosis { Name = AQ.Utility.Resources.Resource.All });
            string name = dbConnection.UILanguageColumn("D.diagName");
            DataTableReader reader = new dbConnection().OpenRecordset(
                "SELECT " + name + " FROM AquariumDiagnosis D WHERE @search = '' OR D.diagName LIKE @like "
                + "OR D.diagID IN (SELECT DP.diagID FROM AquariumDiagPresentation DP INNER JOIN AquariumPresentation AP ON AP.presID = DP.presID "
                + "WHERE AP.presDescription LIKE @like OR AP.presKeywords LIKE @like) ORDER BY " + name, false,
                new SqlParameter("@search", _search),
                new SqlParameter("@like", "%" + _search + "%"));
            while (reader != null && reader.Read())
            {
                if (!reader.IsDBNull(0))
                    Add(new Diagnosis { Name = reader.GetString(0) });
            }
        }
    }
}
