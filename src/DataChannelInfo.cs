/*
 * Holds one channel's settings as plain get/set properties with no checks on the values: strings
 * start empty and ints start at 0. DataApplication creates all 16 instances up front, so callers
 * index its array without testing for null. The round-trip test fills every int and string
 * property here through reflection, so any new property of those types is included in its fixture.
 */
namespace CPS_NoneDisplay.Data
{
    /// <summary>
    /// One channel's settings as FileTools saves them in a channel element.
    /// </summary>
    public class DataChannelInfo
    {
        /// <summary>
        /// Each property only wraps its field, with no trimming, parsing or validation, so a
        /// frequency stays whatever text was assigned and Program prints it unchanged.
        /// </summary>
        private string channelID = "";

        public string ChannelID
        {
            get { return channelID; }
            set { channelID = value; }
        }

        private string rxFreq = "";

        public string RxFreq
        {
            get { return rxFreq; }
            set { rxFreq = value; }
        }

        private string txFreq = "";

        public string TxFreq
        {
            get { return txFreq; }
            set { txFreq = value; }
        }

        /// <summary>
        /// These two hold tone settings as free text, not numbers; the channel fixture in the tests
        /// uses plain letters for them.
        /// </summary>
        private string rxCtsDcs = "";

        public string RxCtsDcs
        {
            get { return rxCtsDcs; }
            set { rxCtsDcs = value; }
        }

        private string txCtsDcs = "";

        public string TxCtsDcs
        {
            get { return txCtsDcs; }
            set { txCtsDcs = value; }
        }

        /// <summary>
        /// No range is enforced on these ints; the round-trip test stores arbitrary counter values
        /// in them and expects the saved text to come out the same after a read.
        /// </summary>
        private int powerMode = 0;

        public int PowerMode
        {
            get { return powerMode; }
            set { powerMode = value; }
        }

        private int bandWide = 0;

        public int BandWide
        {
            get { return bandWide; }
            set { bandWide = value; }
        }

        private int scanAdd = 0;

        public int ScanAdd
        {
            get { return scanAdd; }
            set { scanAdd = value; }
        }

        private int busyLock = 0;

        public int BusyLock
        {
            get { return busyLock; }
            set { busyLock = value; }
        }

        private int jmpFreq = 0;

        public int JmpFreq
        {
            get { return jmpFreq; }
            set { jmpFreq = value; }
        }

        private int detected_Code = 0;

        public int Detected_Code
        {
            get { return detected_Code; }
            set { detected_Code = value; }
        }

        private int compand = 0;

        public int Compand
        {
            get { return compand; }
            set { compand = value; }
        }

        private int scram = 0;

        public int Scram
        {
            get { return scram; }
            set { scram = value; }
        }

        /// <summary>
        /// The older-file test expects this field to read back as an empty string, and
        /// Test_Code_Type as 0, when the channel element lacks them, even though the object held
        /// other values before the read.
        /// </summary>
        private string frequency_measuring_code_1 = "";

        public string Frequency_measuring_code_1
        {
            get { return frequency_measuring_code_1; }
            set { frequency_measuring_code_1 = value; }
        }

        private int test_Code_Type = 0;

        public int Test_Code_Type
        {
            get { return test_Code_Type; }
            set { test_Code_Type = value; }
        }
    }
}
