// Stand-in for Imaging.SQL.Treatment, one row of the AquariumTreatment table.
namespace Imaging.SQL
{
    public class Treatment
    {
        /// <summary>treatName.</summary>
        public string Name { get; set; }
    }
}
