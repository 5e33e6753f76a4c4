// Stand-in for Imaging.SQL.Treatment, one row of the AquariumTreatment table.
namespace Imaging.SQL
{
    public class Treatment
    {
        /// <summary>treatName in the UI language.</summary>
        public string Name { get; set; }
    }
}
