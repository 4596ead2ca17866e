namespace CPS_NoneDisplay.Data
{
    /// <summary>
    /// One whole configuration as FileTools saves and reads it: radio info, 16 channels and the
    /// system settings.
    /// </summary>
    public class DataApplication
    {
        public DataRadioInfo dataRadioInfo = new DataRadioInfo();
        public DataChannelInfo[] dataChannelInfor = new DataChannelInfo[16];
        public DataSystemInfo dataSysInfor = new DataSystemInfo();

        public DataApplication()
        {
            for (int i = 0; i < 16; i++)
            {
                dataChannelInfor[i] = new DataChannelInfo();
            }
        }
    }
}
