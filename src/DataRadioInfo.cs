/*
 * Holds the radio's identity as plain get/set properties that start as empty strings and 0, with
 * no validation; DataApplication owns one instance, which FileTools saves and reads.
 */
namespace CPS_NoneDisplay.Data
{
    /// <summary>
    /// The radio's identity as FileTools saves it under the radio info element.
    /// </summary>
    public class DataRadioInfo
    {
        private int model = 0;

        public int Model
        {
            get { return model; }
            set { model = value; }
        }

        /// <summary>
        /// The round-trip test saves a serial number that ends in NUL characters and expects read
        /// to return it without them, so code comparing serials should not expect padding.
        /// </summary>
        private string serialNumber = "";

        public string SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; }
        }

        private string softwareVersion = "";

        public string SoftwareVersion
        {
            get { return softwareVersion; }
            set { softwareVersion = value; }
        }

        private int frequencyBand = 0;

        public int FrequencyBand
        {
            get { return frequencyBand; }
            set { frequencyBand = value; }
        }

        private string embeddedinformation = "";

        public string Embeddedinformation
        {
            get { return embeddedinformation; }
            set { embeddedinformation = value; }
        }

        private int jmpFreq = 0;

        public int JmpFreq
        {
            get { return jmpFreq; }
            set { jmpFreq = value; }
        }
    }
}
