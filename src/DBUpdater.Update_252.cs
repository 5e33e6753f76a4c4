/*
 * Builds one large text batch from 720 resource strings reached through
 * AQ.Utility.Resources.GermanMovies and sends it to the database in a single call, as one numbered
 * update step of DBUpdater. Update_252 appends every resource in a fixed order. Each one gets a
 * leading space and a trailing newline. They come in five runs whose member names end in Library,
 * Diagnosis, Treatment, Manufacturer and Movie. The finished text goes to
 * Imaging.SQL.dbConnection.ExecuteCommand. A result above zero leads to SetDBVersion("252"); any
 * other result sets the UpdateError member, which this method shares with the rest of the partial
 * DBUpdater class.
 */
using System.Linq;
using System.Text;
using System.Windows.Threading;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Takes no input and returns nothing, so callers see the outcome only through SetDBVersion
        /// or UpdateError. The whole command is built in memory before any connection object is
        /// created, so a problem reading a resource member throws before the database is touched.
        /// There is no try/catch here. If the connection or ExecuteCommand throws, the method
        /// leaves without calling SetDBVersion and without setting UpdateError. The caller must
        /// handle that third outcome itself, apart from the success and UpdateError paths.
        /// </summary>
        public void Update_252()
        {
            // The constructor argument is an initial capacity in characters, not bytes, and it is
            // not a limit. If the appended text grows past it, the builder enlarges itself, so
            // this number affects only how often memory is reallocated, never the result. Worked
            // numbers: the 720 appends add 1,440 separator characters (one space and one newline
            // each). That leaves 1,022,560 characters, about 1,420 per resource on average, before
            // the builder has to grow.
            System.Text.StringBuilder sb2 = new System.Text.StringBuilder(1024000);

            // Every line follows one shape: a space, then the resource text, then a newline. The
            // three pieces are joined into a new string first, and that string is then appended.
            // Between any two consecutive resources the builder therefore holds a newline followed
            // by a space, so the end of one resource never runs into the start of the next.
            // Example: a 10-character resource adds 12 characters. If a resource member returns
            // null, C# concatenation treats it as empty, and the line still adds its space and
            // newline.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanLibrary1 + "\n");
            // The batch text comes out in exactly the order of these Append calls. Moving a line
            // moves that resource's text to a new place in the command sent to ExecuteCommand.
            // Duplicating a line puts the same text into the batch twice, so it is executed twice
            // within the one call. Nothing here sorts, deduplicates or checks the entries.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanLibrary2 + "\n");
            // Last of the Library run. After this append the builder holds three entries and six
            // separator characters, plus the resource text itself.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanLibrary3 + "\n");

            // Diagnosis run, members numbered 1 through 14 with no gaps. It follows the Library
            // run directly, so its text starts right after the Library entries in the batch. A
            // misspelled or missing member name here stops compilation, because every resource is
            // read through a compile-time member access rather than a runtime lookup by name.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanDiagnosis1 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanDiagnosis2 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanDiagnosis3 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanDiagnosis4 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanDiagnosis5 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanDiagnosis6 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanDiagnosis7 + "\n");
            // Adding a new entry means adding one more line of the same shape at the position
            // where its text must appear. Wrapping the member differently (for example, dropping
            // the newline) would change how this entry is separated from the next one in the
            // batch.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanDiagnosis8 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanDiagnosis9 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanDiagnosis10 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanDiagnosis11 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanDiagnosis12 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanDiagnosis13 + "\n");
            // Last Diagnosis entry. Running total after this line: 3 + 14 = 17 appends and 34
            // separator characters.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanDiagnosis14 + "\n");

            // Treatment run, members numbered 1 through 18 in ascending order. Its text follows
            // all seventeen earlier entries. As everywhere in this method, each member is read
            // once, at the moment its line runs.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanTreatment1 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanTreatment2 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanTreatment3 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanTreatment4 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanTreatment5 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanTreatment6 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanTreatment7 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanTreatment8 + "\n");
            // Each Append call returns the same builder, but that return value is ignored here.
            // Every line stands alone, so removing one line leaves all the others valid.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanTreatment9 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanTreatment10 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanTreatment11 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanTreatment12 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanTreatment13 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanTreatment14 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanTreatment15 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanTreatment16 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanTreatment17 + "\n");
            // Last Treatment entry. Running total: 17 + 18 = 35 appends and 70 separator
            // characters.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanTreatment18 + "\n");


            // Manufacturer run, the second longest, with members numbered 1 through 131 in
            // ascending order and no gaps. Its text begins after the 35 Library, Diagnosis and
            // Treatment entries. The blank lines above it only change the layout and have no
            // effect on the batch text.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer1 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer2 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer3 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer4 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer5 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer6 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer7 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer8 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer9 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer10 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer11 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer12 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer13 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer14 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer15 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer16 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer17 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer18 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer19 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer20 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer21 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer22 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer23 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer24 + "\n");
            // Halfway marks help when locating an entry by position. Manufacturer25 is the 60th
            // append overall (35 earlier entries plus 25).
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer25 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer26 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer27 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer28 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer29 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer30 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer31 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer32 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer33 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer34 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer35 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer36 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer37 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer38 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer39 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer40 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer41 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer42 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer43 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer44 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer45 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer46 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer47 + "\n");
            // Running total after Manufacturer48: 35 + 48 = 83 appends, with 166 separator
            // characters in the builder so far.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer48 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer49 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer50 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer51 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer52 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer53 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer54 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer55 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer56 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer57 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer58 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer59 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer60 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer61 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer62 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer63 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer64 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer65 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer66 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer67 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer68 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer69 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer70 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer71 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer72 + "\n");
            // Manufacturer73 is the 108th append overall (35 + 73). To find any Manufacturer
            // entry's overall position, add 35 to its number.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer73 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer74 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer75 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer76 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer77 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer78 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer79 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer80 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer81 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer82 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer83 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer84 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer85 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer86 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer87 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer88 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer89 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer90 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer91 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer92 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer93 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer94 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer95 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer96 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer97 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer98 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer99 + "\n");
            // Running total after Manufacturer100: 35 + 100 = 135 appends and 270 separator
            // characters.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer100 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer101 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer102 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer103 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer104 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer105 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer106 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer107 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer108 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer109 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer110 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer111 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer112 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer113 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer114 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer115 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer116 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer117 + "\n");
            // Each line reads a member anew, so a resource member whose getter does work (such as
            // a lookup) pays that cost at this point. Reading the members happens in the same
            // order as the text appears in the batch.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer118 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer119 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer120 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer121 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer122 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer123 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer124 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer125 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer126 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer127 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer128 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer129 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer130 + "\n");
            // Last Manufacturer entry. Running total: 35 + 131 = 166 appends and 332 separator
            // characters. Everything after this belongs to the Movie run.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanManufacturer131 + "\n");



            // Movie run, by far the largest, with members numbered 1 through 554. In the code the
            // run is split by blank lines, but its numbering is continuous. To find any Movie
            // entry's overall position, add 166 to its number; for example, Movie1 is append
            // number 167.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie1 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie2 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie3 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie4 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie5 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie6 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie7 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie8 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie9 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie10 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie11 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie12 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie13 + "\n");
            // Movie14 is append number 180 (166 + 14). The same space-text-newline wrapping
            // applies here as in every earlier run.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie14 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie15 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie16 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie17 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie18 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie19 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie20 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie21 + "\n");
            // Running total after Movie22: 166 + 22 = 188 appends and 376 separator characters.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie22 + "\n");

            // Movie23 follows Movie22 directly in the batch. The blank line before it is layout
            // only, and no text or separator is added for it.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie23 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie24 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie25 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie26 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie27 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie28 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie29 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie30 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie31 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie32 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie33 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie34 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie35 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie36 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie37 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie38 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie39 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie40 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie41 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie42 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie43 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie44 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie45 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie46 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie47 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie48 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie49 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie50 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie51 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie52 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie53 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie54 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie55 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie56 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie57 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie58 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie59 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie60 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie61 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie62 + "\n");
            // Movie63 is append number 229 (166 + 63). Nothing checks for overlap between entries,
            // so if two members hold the same text, that text is simply sent twice.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie63 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie64 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie65 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie66 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie67 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie68 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie69 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie70 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie71 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie72 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie73 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie74 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie75 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie76 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie77 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie78 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie79 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie80 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie81 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie82 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie83 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie84 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie85 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie86 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie87 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie88 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie89 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie90 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie91 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie92 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie93 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie94 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie95 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie96 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie97 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie98 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie99 + "\n");
            // Running total after Movie100: 166 + 100 = 266 appends and 532 separator characters.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie100 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie101 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie102 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie103 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie104 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie105 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie106 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie107 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie108 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie109 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie110 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie111 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie112 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie113 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie114 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie115 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie116 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie117 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie118 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie119 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie120 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie121 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie122 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie123 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie124 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie125 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie126 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie127 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie128 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie129 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie130 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie131 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie132 + "\n");
            // Movie133 is append number 299. Every entry, whatever its size, adds exactly two
            // separator characters around its resource text.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie133 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie134 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie135 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie136 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie137 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie138 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie139 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie140 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie141 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie142 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie143 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie144 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie145 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie146 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie147 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie148 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie149 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie150 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie151 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie152 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie153 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie154 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie155 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie156 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie157 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie158 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie159 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie160 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie161 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie162 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie163 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie164 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie165 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie166 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie167 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie168 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie169 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie170 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie171 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie172 + "\n");
            // Running total after Movie173: 166 + 173 = 339 appends and 678 separator characters.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie173 + "\n");




            // Movie174 continues the run directly after Movie173. The four blank lines above add
            // nothing to the batch, so this entry's text follows Movie173's newline and its own
            // leading space.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie174 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie175 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie176 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie177 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie178 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie179 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie180 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie181 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie182 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie183 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie184 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie185 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie186 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie187 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie188 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie189 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie190 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie191 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie192 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie193 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie194 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie195 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie196 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie197 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie198 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie199 + "\n");
            // Running total after Movie200: 166 + 200 = 366 appends and 732 separator characters.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie200 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie201 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie202 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie203 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie204 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie205 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie206 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie207 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie208 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie209 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie210 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie211 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie212 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie213 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie214 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie215 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie216 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie217 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie218 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie219 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie220 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie221 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie222 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie223 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie224 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie225 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie226 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie227 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie228 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie229 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie230 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie231 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie232 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie233 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie234 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie235 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie236 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie237 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie238 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie239 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie240 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie241 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie242 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie243 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie244 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie245 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie246 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie247 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie248 + "\n");
            // Movie249 is append number 415 (166 + 249). Any entry inserted before this point
            // shifts the position of every later entry by one.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie249 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie250 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie251 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie252 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie253 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie254 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie255 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie256 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie257 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie258 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie259 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie260 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie261 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie262 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie263 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie264 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie265 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie266 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie267 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie268 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie269 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie270 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie271 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie272 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie273 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie274 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie275 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie276 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie277 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie278 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie279 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie280 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie281 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie282 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie283 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie284 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie285 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie286 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie287 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie288 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie289 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie290 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie291 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie292 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie293 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie294 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie295 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie296 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie297 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie298 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie299 + "\n");
            // Running total after Movie300: 166 + 300 = 466 appends and 932 separator characters.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie300 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie301 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie302 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie303 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie304 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie305 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie306 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie307 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie308 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie309 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie310 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie311 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie312 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie313 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie314 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie315 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie316 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie317 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie318 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie319 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie320 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie321 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie322 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie323 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie324 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie325 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie326 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie327 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie328 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie329 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie330 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie331 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie332 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie333 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie334 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie335 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie336 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie337 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie338 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie339 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie340 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie341 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie342 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie343 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie344 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie345 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie346 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie347 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie348 + "\n");
            // Movie349 is append number 515. Up to here no database work has happened; all of it
            // is still text in memory.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie349 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie350 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie351 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie352 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie353 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie354 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie355 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie356 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie357 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie358 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie359 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie360 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie361 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie362 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie363 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie364 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie365 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie366 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie367 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie368 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie369 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie370 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie371 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie372 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie373 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie374 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie375 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie376 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie377 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie378 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie379 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie380 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie381 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie382 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie383 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie384 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie385 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie386 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie387 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie388 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie389 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie390 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie391 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie392 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie393 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie394 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie395 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie396 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie397 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie398 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie399 + "\n");
            // Running total after Movie400: 166 + 400 = 566 appends and 1,132 separator
            // characters.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie400 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie401 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie402 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie403 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie404 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie405 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie406 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie407 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie408 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie409 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie410 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie411 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie412 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie413 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie414 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie415 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie416 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie417 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie418 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie419 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie420 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie421 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie422 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie423 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie424 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie425 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie426 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie427 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie428 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie429 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie430 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie431 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie432 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie433 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie434 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie435 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie436 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie437 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie438 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie439 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie440 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie441 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie442 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie443 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie444 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie445 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie446 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie447 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie448 + "\n");
            // Movie449 is append number 615 (166 + 449). If the total text exceeds the initial
            // capacity, the builder grows during whichever append crosses the limit, and no entry
            // is cut off.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie449 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie450 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie451 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie452 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie453 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie454 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie455 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie456 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie457 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie458 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie459 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie460 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie461 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie462 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie463 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie464 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie465 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie466 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie467 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie468 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie469 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie470 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie471 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie472 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie473 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie474 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie475 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie476 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie477 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie478 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie479 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie480 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie481 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie482 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie483 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie484 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie485 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie486 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie487 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie488 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie489 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie490 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie491 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie492 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie493 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie494 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie495 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie496 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie497 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie498 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie499 + "\n");
            // Running total after Movie500: 166 + 500 = 666 appends and 1,332 separator
            // characters.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie500 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie501 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie502 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie503 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie504 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie505 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie506 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie507 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie508 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie509 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie510 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie511 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie512 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie513 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie514 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie515 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie516 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie517 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie518 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie519 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie520 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie521 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie522 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie523 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie524 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie525 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie526 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie527 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie528 + "\n");
            // Movie529 is append number 695. Twenty-five Movie entries remain after this one.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie529 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie530 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie531 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie532 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie533 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie534 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie535 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie536 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie537 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie538 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie539 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie540 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie541 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie542 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie543 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie544 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie545 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie546 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie547 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie548 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie549 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie550 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie551 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie552 + "\n");
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie553 + "\n");
            // Last append of the method. Final total: 3 + 14 + 18 + 131 + 554 = 720 entries and
            // 1,440 separator characters. The batch therefore begins with a space and ends with a
            // newline. Any new resource must go above this point, or before the ToString call
            // below, to be included.
            sb2.Append(" " + AQ.Utility.Resources.GermanMovies.GermanMovie554 + "\n");





            // A new connection object is created for this call only and is not stored on the
            // DBUpdater. Its constructor takes no arguments, so nothing about where the command
            // goes is decided in this method. Creating it after the text is fully built means that
            // a failure while building the text never creates a connection.
            Imaging.SQL.dbConnection sqlcon = new Imaging.SQL.dbConnection();
            // ToString joins the builder's contents into one string, and the whole 720-entry batch
            // is passed to ExecuteCommand in a single call rather than entry by entry. Only a
            // result above zero counts as success. For example, a result of 1 leads to
            // SetDBVersion("252"). A result of 0 or any negative value sets UpdateError to true
            // and leaves SetDBVersion uncalled, so later steps can see that this update did not go
            // through.
            if (sqlcon.ExecuteCommand(sb2.ToString()) > 0)
                SetDBVersion("252");
            else
                UpdateError = true;
        }
    }
}
