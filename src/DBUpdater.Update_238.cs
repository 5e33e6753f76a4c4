/*
 * Builds one large command text from 177 formatted resource entries and runs it against the
 * database in a single call, then records the outcome. Update_238 takes each VideoAug21 entry,
 * Change1 through Change177, in numeric order, passes it through
 * DolphinSettings.FormatResourceString, and appends the result to one StringBuilder. The text sent
 * is therefore those formatted results joined end to end. A new dbConnection executes that text
 * once. A result above zero leads to SetDBVersion with "238", and any other result sets the
 * UpdateError member instead; because the method is void, its outcome is visible only through that
 * recorded version or that flag.
 */
using System.Text;
using AQ.Utility.Resources;
using Imaging.SQL;
using Imaging.Utility;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Applies update 238 in three steps that must stay in this order: compose the full text,
        /// execute it once, then record success or failure. It takes no arguments and reads nothing
        /// from the database before running, and nothing here checks whether version 238 is already
        /// recorded. Whether a second call is harmless therefore depends on the caller and on the
        /// command text itself.
        /// </summary>
        public void Update_238()
        {
            // The initial capacity of 1,024,000 characters is about 2,048,000 bytes of UTF-16
            // buffer, reserved before any append. As long as the combined text stays within that
            // size, the 177 appends cause no reallocation. It is a starting size, not a limit: if
            // the formatted pieces together run longer, the builder grows and the full text is
            // still produced.
            System.Text.StringBuilder sb = new StringBuilder(1024000);
            // Every entry is formatted separately, and Append inserts no separator, so the end of
            // one formatted piece sits directly against the start of the next. Any delimiter
            // between pieces must come from the pieces themselves. If FormatResourceString returns
            // null, Append(string) adds nothing and carries on, so that piece drops out of the
            // command silently instead of failing at this point.
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change1));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change2));
            // Because the builder only concatenates, editing these lines changes the command text
            // directly. Moving a line moves its piece, and a duplicated line sends that piece
            // twice. A removed line drops its piece with no error at compile time or run time,
            // since an unreferenced VideoAug21 entry is simply never read.
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change3));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change4));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change5));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change6));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change7));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change8));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change9));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change10));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change11));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change12));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change13));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change14));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change15));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change16));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change17));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change18));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change19));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change20));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change21));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change22));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change23));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change24));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change25));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change26));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change27));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change28));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change29));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change30));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change31));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change32));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change33));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change34));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change35));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change36));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change37));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change38));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change39));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change40));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change41));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change42));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change43));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change44));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change45));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change46));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change47));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change48));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change49));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change50));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change51));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change52));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change53));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change54));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change55));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change56));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change57));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change58));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change59));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change60));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change61));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change62));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change63));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change64));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change65));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change66));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change67));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change68));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change69));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change70));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change71));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change72));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change73));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change74));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change75));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change76));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change77));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change78));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change79));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change80));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change81));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change82));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change83));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change84));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change85));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change86));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change87));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change88));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change89));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change90));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change91));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change92));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change93));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change94));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change95));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change96));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change97));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change98));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change99));
            // The sequence is numeric, not textual: Change100 follows Change99 here rather than
            // Change10. Anyone regenerating or re-sorting these lines by name as plain text would
            // put Change100 right after Change10 and scramble the command order.
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change100));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change101));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change102));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change103));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change104));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change105));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change106));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change107));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change108));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change109));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change110));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change111));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change112));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change113));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change114));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change115));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change116));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change117));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change118));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change119));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change120));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change121));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change122));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change123));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change124));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change125));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change126));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change127));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change128));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change129));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change130));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change131));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change132));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change133));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change134));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change135));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change136));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change137));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change138));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change139));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change140));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change141));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change142));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change143));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change144));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change145));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change146));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change147));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change148));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change149));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change150));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change151));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change152));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change153));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change154));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change155));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change156));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change157));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change158));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change159));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change160));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change161));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change162));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change163));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change164));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change165));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change166));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change167));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change168));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change169));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change170));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change171));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change172));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change173));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change174));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change175));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change176));
            // Change177 is the last piece sent. A VideoAug21 entry numbered above it would not be
            // included unless another Append line is added after this one, before the text is
            // turned into a string and executed below.
            sb.Append(DolphinSettings.FormatResourceString(VideoAug21.Change177));

            // A fresh dbConnection, built with no arguments, is created just for this one command.
            // Nothing in this method configures it or reuses an earlier connection, so whatever
            // target and settings it uses are decided inside dbConnection itself.
            var connection = new dbConnection();
            // ToString turns the whole builder into one string, and ExecuteCommand receives all
            // 177 pieces in that single call, so this method sees one result for the whole batch.
            // It cannot tell which piece, if any, caused a failure. Only a strictly positive
            // return counts as success: a result of 5 records version 238, while 0 or -1 leaves
            // the version unchanged and sets UpdateError to true. If ExecuteCommand throws instead
            // of returning, neither branch runs, so this method neither records the version nor
            // sets UpdateError, and the exception passes to the caller.
            if (connection.ExecuteCommand(sb.ToString()) > 0)
                SetDBVersion("238");
            else UpdateError = true;
        }
    }
}
