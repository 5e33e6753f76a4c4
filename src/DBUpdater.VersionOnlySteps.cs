/*
 * Sixteen DBUpdater steps, for versions 1, 7, 32, 35, 39, 40, 45, 67, 102, 114, 116, 124, 125,
 * 128, 213 and 225, change no schema or data and only call SetDBVersion with their own number as
 * text. They keep no state of their own; the only thing each passes on is that string.
 */
namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        // Versions with no script of their own: each step only records its version, so that
        // Update() finds a step for every number up to DataBaseScriptVersionNumber.
        public void Update_1()
        {
            // The string is the number from the method's name written out, so Update_1 passes "1"
            // and Update_225 passes "225". A copied step whose string is not changed to match its
            // own name would record another step's version.
            SetDBVersion("1");
        }

        public void Update_7()
        {
            SetDBVersion("7");
        }

        public void Update_32()
        {
            SetDBVersion("32");
        }

        public void Update_35()
        {
            SetDBVersion("35");
        }

        public void Update_39()
        {
            SetDBVersion("39");
        }

        public void Update_40()
        {
            SetDBVersion("40");
        }

        public void Update_45()
        {
            SetDBVersion("45");
        }

        public void Update_67()
        {
            SetDBVersion("67");
        }

        public void Update_102()
        {
            SetDBVersion("102");
        }

        public void Update_114()
        {
            SetDBVersion("114");
        }

        public void Update_116()
        {
            SetDBVersion("116");
        }

        public void Update_124()
        {
            SetDBVersion("124");
        }

        public void Update_125()
        {
            SetDBVersion("125");
        }

        public void Update_128()
        {
            SetDBVersion("128");
        }

        public void Update_213()
        {
            SetDBVersion("213");
        }

        public void Update_225()
        {
            SetDBVersion("225");
        }
    }
}
