// Stand-in for Imaging.SQL.Diagnosis, one row of the AquariumDiagnosis table.
namespace Imaging.SQL
{
    public class Diagnosis
    {
        /// <summary>diagName in the UI language.</summary>
        public string Name { get; set; }
    }
}
