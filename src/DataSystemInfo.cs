/*
 * Holds the radio's system-wide settings: many integer values such as Sql, ToT, VoxLv and the
 * PF1–PF3 short and long values, a few strings, and a 16-by-2 string table. Every member is a
 * plain get/set property over a field with a fixed default. The only logic is the constructor,
 * which fills every table cell with an empty string so that readers never see null there.
 * FileTools writes a subset of these properties to XML, reads them back, and copies them one by
 * one into an existing instance when loading.
 */
namespace CPS_NoneDisplay.Data
{
    public class DataSystemInfo
    {
        /// <summary>
        /// ToT and its three companions all start at 0. Of the four, only ToT is written to files
        /// or read back by FileTools.
        /// </summary>
        private int toT = 0;
        private int tOTAlarm = 0;
        private int toTResume = 0;
        private int tOTKeyAgain = 0;

        public int ToT
        {
            get { return toT; }
            set { toT = value; }
        }

        public int TOTAlarm
        {
            get { return tOTAlarm; }
            set { tOTAlarm = value; }
        }

        public int ToTResume
        {
            get { return toTResume; }
            set { toTResume = value; }
        }

        public int TOTKeyAgain
        {
            get { return tOTKeyAgain; }
            set { tOTKeyAgain = value; }
        }

        /// <summary>
        /// The non-zero defaults here (sql 5, save 2, beep, voice and lowBattAlarm 1, testmode 2,
        /// scanlist and channellist 65535) are what a fresh object reports until a file or another
        /// caller overwrites them.
        /// </summary>
        private int sql = 5;
        private int pd = 0;
        private int jmp = 0;
        private int voxLv = 0;
        private int voxDelay = 0;
        private int save = 2;
        private int beep = 1;
        private int voice = 1;
        private int lowBattAlarm = 1;
        private int scanlist=65535;
        private int channellist = 65535;
        private int testjump = 0;
        private int testmode = 2;
        private int noise_cancellation = 0;
        /// <summary>
        /// Allocated as 16 rows by 2 columns. The cells start as null, and the constructor below
        /// replaces each of them with an empty string.
        /// </summary>
        private string[,] frequency_measuring_code_table = new string[16, 2];

        public int Scanlist
        {
            get { return scanlist; }
            set { scanlist = value; }
        }

        public int Channellist
        {
            get { return channellist; }
            set { channellist = value; }
        }

        /// <summary>
        /// Returns the array itself, not a copy, so FileTools.read writes cells in place. A table
        /// assigned through the setter must be at least 16 by 2, because FileTools indexes rows
        /// 0–15 and columns 0–1 directly.
        /// </summary>
        public string[,] Frequency_Measuring_Code_Table
        {
            get { return frequency_measuring_code_table; }
            set { frequency_measuring_code_table = value; }
        }

        /// <summary>
        /// Backed by scrambleFreq, which is declared further down with the other late fields. C#
        /// lets a member use a field declared later in the class.
        /// </summary>
        public int ScrambleFreq
        {
            get { return scrambleFreq; }
            set { scrambleFreq = value; }
        }
        public int Noise_Cancellation
        {
            get { return noise_cancellation; }
            set { noise_cancellation = value; }
        }

        public int Testjump
        {
            get { return testjump; }
            set { testjump = value; }
        }

        public int Testmode
        {
            get { return testmode; }
            set { testmode = value; }
        }

        /// <summary>
        /// Backed by last_set_time, declared below and starting as an empty string.
        /// </summary>
        public string Last_set_time
        {
            get { return last_set_time; }
            set { last_set_time = value; }
        }

        /// <summary>
        /// Runs after the field initialisers, so the 16-by-2 array already exists when the loop
        /// writes "" into all 32 cells. Code that reads a cell of an untouched table therefore gets
        /// an empty string instead of null.
        /// </summary>
        public DataSystemInfo()
        {
            for (int i = 0; i < 16; i++)
            {
                frequency_measuring_code_table[i,0] = "";
                frequency_measuring_code_table[i, 1] = "";
            }
        }

        public int Sql
        {
            get { return sql; }
            set { sql = value; }
        }

        public int Pd
        {
            get { return pd; }
            set { pd = value; }
        }

        public int Jmp
        {
            get { return jmp; }
            set { jmp = value; }
        }

        public int VoxLv
        {
            get { return voxLv; }
            set { voxLv = value; }
        }

        public int VoxDelay
        {
            get { return voxDelay; }
            set { voxDelay = value; }
        }

        public int Save
        {
            get { return save; }
            set { save = value; }
        }

        public int Beep
        {
            get { return beep; }
            set { beep = value; }
        }

        public int Voice
        {
            get { return voice; }
            set { voice = value; }
        }

        public int LowBattAlarm
        {
            get { return lowBattAlarm; }
            set { lowBattAlarm = value; }
        }

        private int emphasis = 1;

        public int Emphasis
        {
            get { return emphasis; }
            set { emphasis = value; }
        }

        /// <summary>
        /// tail defaults to 4 and the two scan delay fields further down default to 2. Like every
        /// setter here, these accept any integer without a range check.
        /// </summary>
        private int tail = 4;

        public int Tail
        {
            get { return tail; }
            set { tail = value; }
        }

        /// <summary>
        /// Each key starts with its own assignment: PF1 short 1, PF2 short 2, PF2 long 5, and 0 for
        /// the other three.
        /// </summary>
        private int pF1Short = 1;

        public int PF1Short
        {
            get { return pF1Short; }
            set { pF1Short = value; }
        }

        private int pF1Long = 0;

        public int PF1Long
        {
            get { return pF1Long; }
            set { pF1Long = value; }
        }

        private int pF2Short = 2;

        public int PF2Short
        {
            get { return pF2Short; }
            set { pF2Short = value; }
        }

        private int pF2Long = 5;

        public int PF2Long
        {
            get { return pF2Long; }
            set { pF2Long = value; }
        }

        private int pF3Short = 0;

        public int PF3Short
        {
            get { return pF3Short; }
            set { pF3Short = value; }
        }

        private int pF3Long = 0;

        public int PF3Long
        {
            get { return pF3Long; }
            set { pF3Long = value; }
        }

        private int listForScan = 0;

        public int ListForScan
        {
            get { return listForScan; }
            set { listForScan = value; }
        }

        private int chScanPriorType = 0;

        public int ChScanPriorType
        {
            get { return chScanPriorType; }
            set { chScanPriorType = value; }
        }

        private int priorCh = 0;

        public int PriorCh
        {
            get { return priorCh; }
            set { priorCh = value; }
        }

        private int flyBackA = 0;

        public int FlyBackA
        {
            get { return flyBackA; }
            set { flyBackA = value; }
        }

        private int flyBackB = 0;

        public int FlyBackB
        {
            get { return flyBackB; }
            set { flyBackB = value; }
        }

        private int rxScanReginDelayTime = 2;

        public int RxScanReginDelayTime
        {
            get { return rxScanReginDelayTime; }
            set { rxScanReginDelayTime = value; }
        }

        private int txScanReginDelayTime = 2;

        public int TxScanReginDelayTime
        {
            get { return txScanReginDelayTime; }
            set { txScanReginDelayTime = value; }
        }
        private int scanReturnType = 0;

        public int ScanReturnType
        {
            get { return scanReturnType; }
            set { scanReturnType = value; }
        }
        
        /// <summary>
        /// Fields gathered here back properties declared both above (ScrambleFreq, Last_set_time)
        /// and below (InsertInfo, ProgramPwd, Scanmode).
        /// </summary>
        private int scrambleFreq = 0;     
        private int scanmode = 0;
        private string insertInfo = "";
        private string programPwd = "";
        private string optPwd = "";
        private string last_set_time = "";
        public string InsertInfo
        {
            get { return insertInfo; }
            set { insertInfo = value; }
        }

        /// <summary>
        /// FileTools strips trailing '\0' characters from this value when saving, so NUL padding
        /// never reaches the file.
        /// </summary>
        public string ProgramPwd
        {
            get { return programPwd; }
            set { programPwd = value; }
        }

        public int Scanmode
        {
            get { return scanmode; }
            set { scanmode = value; }
        }
    }
}
