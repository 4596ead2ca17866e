/*
 * Holds DTMF-related settings as a plain bag of get/set properties with no logic: nine integer
 * values that start at 0 and twelve strings that start empty, except the ID word. Setters store
 * whatever they are given, so range limits, string lengths and null handling are left to whoever
 * fills or reads the object.
 */
namespace CPS_NoneDisplay.Data
{
    public class DataDTMF
    {
        /// <summary>
        /// Timing and mode values are kept as raw integers; nothing here converts them to units or
        /// checks a range, so their meaning rests entirely on the code that reads them.
        /// </summary>
        private int speedSendDtmf = 0;

        public int SpeedSendDtmf
        {
            get { return speedSendDtmf; }
            set { speedSendDtmf = value; }
        }
        private int dtmfPreloadTime = 0;

        public int DtmfPreloadTime
        {
            get { return dtmfPreloadTime; }
            set { dtmfPreloadTime = value; }
        }

        private int firstWordTime = 0;

        public int FirstWordTime
        {
            get { return firstWordTime; }
            set { firstWordTime = value; }
        }

        private int firstWordDelayTime = 0;

        public int FirstWordDelayTime
        {
            get { return firstWordDelayTime; }
            set { firstWordDelayTime = value; }
        }

        private int sideTone = 0;

        public int SideTone
        {
            get { return sideTone; }
            set { sideTone = value; }
        }

        private int remoteKillType = 0;

        public int RemoteKillType
        {
            get { return remoteKillType; }
            set { remoteKillType = value; }
        }

        private int autoResponse = 0;

        public int AutoResponse
        {
            get { return autoResponse; }
            set { autoResponse = value; }
        }

        /// <summary>
        /// Unlike the other words in this class, which are strings, the call group word is stored
        /// as an integer.
        /// </summary>
        private int callGroupWord = 0;

        public int CallGroupWord
        {
            get { return callGroupWord; }
            set { callGroupWord = value; }
        }

        private int autoResetTime = 0;

        public int AutoResetTime
        {
            get { return autoResetTime; }
            set { autoResetTime = value; }
        }

        /// <summary>
        /// The only field with a non-empty default: a new object reports "123" as its ID word until
        /// a caller assigns another value.
        /// </summary>
        private string iDWord = "123";

        public string IDWord
        {
            get { return iDWord; }
            set { iDWord = value; }
        }

        private string onLineWord = "";

        public string OnLineWord
        {
            get { return onLineWord; }
            set { onLineWord = value; }
        }

        private string offLineWord = "";

        public string OffLineWord
        {
            get { return offLineWord; }
            set { offLineWord = value; }
        }

        private string remoteKillWord = "";

        public string RemoteKillWord
        {
            get { return remoteKillWord; }
            set { remoteKillWord = value; }
        }

        /// <summary>
        /// Storage1 to Storage8 are eight independent string slots with identical empty defaults;
        /// nothing ties them to an index, so code that walks them in a loop has to name each
        /// property in turn.
        /// </summary>
        private string storage1 = "";

        public string Storage1
        {
            get { return storage1; }
            set { storage1 = value; }
        }

        private string storage2 = "";

        public string Storage2
        {
            get { return storage2; }
            set { storage2 = value; }
        }

        private string storage3 = "";

        public string Storage3
        {
            get { return storage3; }
            set { storage3 = value; }
        }

        private string storage4 = "";

        public string Storage4
        {
            get { return storage4; }
            set { storage4 = value; }
        }

        private string storage5 = "";

        public string Storage5
        {
            get { return storage5; }
            set { storage5 = value; }
        }

        private string storage6 = "";

        public string Storage6
        {
            get { return storage6; }
            set { storage6 = value; }
        }

        private string storage7 = "";

        public string Storage7
        {
            get { return storage7; }
            set { storage7 = value; }
        }

        private string storage8 = "";

        public string Storage8
        {
            get { return storage8; }
            set { storage8 = value; }
        }

    }
}
