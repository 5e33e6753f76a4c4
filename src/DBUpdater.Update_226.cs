/*
 * Builds one T-SQL batch that links a presentation to a surgery library and three treatments,
 * flags it surgery-only, and moves matching aligner links from one treatment to another, then
 * records version 226 or sets UpdateError.
 */
namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Update to DB 2.2.6 - Surgery Videos
        ///     Create library and presentation records that are only shown when "Surgery" is checked.
        /// </summary>
        public void Update_226()
        {
            // Everything goes into one batch so the declared variables stay in scope for every
            // later statement.
            System.Text.StringBuilder updSql = new System.Text.StringBuilder(1024000);
            updSql.Append("DECLARE @libID uniqueidentifier\nDECLARE @presID uniqueidentifier\nDECLARE @treatID uniqueidentifier\nDECLARE @treatID_New uniqueidentifier\n");
            // A scalar SET from a subquery leaves the variable NULL when no row matches and fails
            // when several rows match.
            updSql.Append("SET @libID = (select libID from AquariumLibrary where libName = 'Dolphin Surgery')\n");
            updSql.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Impacted Cuspid (Labial) Treated')\n");
            updSql.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            // @treatID is reused, so each INSERT links @presID to the treatment looked up just
            // before it.
            updSql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            updSql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            updSql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n");
            updSql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            updSql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            updSql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            // Matching by description flags every presentation with this text, not only @presID.
            updSql.Append("UPDATE AquariumPresentation SET presSurgeryOnly = 1 where presDescription = 'Impacted Cuspid (Labial) Treated'\n");
            updSql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            updSql.Append("SET @treatID_New = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n");
            // The trailing % lets the pattern match any description that starts with this text.
            updSql.Append("UPDATE AquariumTreatPresentation SET treatID = @treatID_New WHERE treatID = @treatID AND presID IN (select presID from AquariumPresentation where presDescription like 'Invisible Aligners Elastics Class II%')\n");

            Imaging.SQL.dbConnection conn = new Imaging.SQL.dbConnection();
            // The version is recorded only when ExecuteCommand returns a positive value.
            if (conn.ExecuteCommand(updSql.ToString()) > 0)
                SetDBVersion("226");
            else
                UpdateError = true;
        }
    }
}
