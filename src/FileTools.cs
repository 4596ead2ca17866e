/*
 * Saves the radio, channel and system settings of a DataApplication to an XML stream and loads
 * them back from an XML file. save opens a root element and writes three sections, storing each
 * setting as an attribute whose name comes from the string arrays beside each section writer. read
 * walks every node with XmlReader, switches on element names and fetches attributes by position,
 * not by name, so the order in which the save methods write attributes is the format both sides
 * depend on. The operation password sits outside DataApplication, in the static
 * FormProgressBar.OptPwd, which save reads and read overwrites.
 */
using System;
using System.Xml;
using System.IO;

namespace CPS_NoneDisplay.Data
{
    /// <summary>
    /// The shown methods only read the node-name arrays and keep no per-call state in fields, so
    /// one instance can serve any number of save and read calls.
    /// </summary>
    class FileTools
    {
        /// <summary>
        /// Name of the root element. read treats any node with this name as the mark of a valid
        /// file, and without it returns false.
        /// </summary>
        private const string theNameOfCompany = "AT";
        #region 存储
        /// <summary>
        /// Returns true only when every section was written without an exception. Any failure
        /// inside the try, such as a null property or a channel array shorter than 16, yields false
        /// instead of propagating.
        /// </summary>
        public bool save(Stream stream, DataApplication dat)
        {
            bool result = false;
            // Indent together with NewLineOnAttributes puts each attribute on its own line, which
            // keeps the many-attribute elements readable. This affects layout only, not what read
            // parses.
            XmlWriterSettings xmlWriterSetting = new XmlWriterSettings();
            xmlWriterSetting.Indent = true; 
            xmlWriterSetting.NewLineOnAttributes = true;
            // Created outside the try, so an exception from XmlWriter.Create reaches the caller
            // instead of turning into a false result.
            XmlWriter xWri = XmlWriter.Create(stream, xmlWriterSetting);
            try
            {
                xWri.WriteStartDocument();
                // The root element is opened here but never ended, and WriteEndDocument is not
                // called; Close completes any elements still open.
                xWri.WriteStartElement(theNameOfCompany);
                // Section order does not matter to read, which matches sections by element name.
                // Channel elements are the exception: read counts them in document order to pick
                // their slots.
                saveRadioInfo(xWri, dat.dataRadioInfo);
                saveChannelInfo(xWri, dat.dataChannelInfor);
                saveSystemInfo(xWri, dat.dataSysInfor);
                result = true;
            }
            catch
            {
                result = false;
            }
            // Runs on both success and failure. Closing the writer flushes its buffered output,
            // and under the default CloseOutput setting it leaves the caller's stream open.
            xWri.Close();
            return result;
        }


        /// <summary>
        /// Index 0 is the element name and indices 1–6 are the attribute names. read expects these
        /// attributes in exactly this order, at positions 0–5.
        /// </summary>
        private string[] nodeRadioInfo = {"对讲机信息","型号" ,
                                                              "序列号"  ,
                                                              "版本号" ,
                                                              "频率范围" ,
                                                              "嵌入信息",
                                                              "跳频模式"
                                                             };
        /// <summary>
        /// Model, FrequencyBand and JmpFreq are written with ToString and parsed back with
        /// int.Parse, so they round-trip as integers. The string fields go out as they are, apart
        /// from the NUL trimming below.
        /// </summary>
        private void saveRadioInfo(XmlWriter xWri, DataRadioInfo dat)
        {
            xWri.WriteStartElement(nodeRadioInfo[0]);
            xWri.WriteAttributeString(nodeRadioInfo[1], dat.Model.ToString());
            // TrimEnd('\0') removes only trailing NUL characters and keeps any inside the text, so
            // "A12\0\0" is written as "A12".
            xWri.WriteAttributeString(nodeRadioInfo[2], dat.SerialNumber.TrimEnd('\0'));
            xWri.WriteAttributeString(nodeRadioInfo[3], dat.SoftwareVersion);
            xWri.WriteAttributeString(nodeRadioInfo[4], dat.FrequencyBand.ToString());
            xWri.WriteAttributeString(nodeRadioInfo[5], dat.Embeddedinformation.TrimEnd('\0'));
            xWri.WriteAttributeString(nodeRadioInfo[6], dat.JmpFreq.ToString());
            xWri.WriteEndElement();
        }


        /// <summary>
        /// Element name at index 0, followed by fifteen attribute names. Attribute k of a channel
        /// element uses name k here and is read back by read at position k − 1.
        /// </summary>
        private string[] nodeOfChannel = {"信道数据",
                                                              "信道号",
                                                              "接收频率" ,
                                                              "发射频率"  ,
                                                              "亚音解码" ,
                                                              "亚音编码" ,
                                                              "发射功率" ,
                                                              "宽窄带" ,
                                                              "扫描添加" ,
                                                              "繁忙锁定" ,                                                             
                                                              "跳频",
                                                              "测码",
                                                              "压扩",
                                                              "扰频",
                                                              "码字",
                                                              "测码类型"                                                                                                                                                      
                                                             };
        /// <summary>
        /// Always writes exactly 16 channel elements under one list element, whatever the array's
        /// length. The array must hold at least 16 non-null entries, or indexing or member access
        /// throws and save returns false.
        /// </summary>
        private void saveChannelInfo(XmlWriter xWri, DataChannelInfo[] dat)
        {
            xWri.WriteStartElement("信道参数列表");
            
            for(int i = 0; i < 16; i++)
            {
                xWri.WriteStartElement(nodeOfChannel[0]);
                // ChannelID, RxFreq, TxFreq and Frequency_measuring_code_1 are written as strings.
                // The others go through ToString; read reverses that with int.Parse, except for
                // RxCtsDcs and TxCtsDcs, which it assigns back as strings.
                xWri.WriteAttributeString(nodeOfChannel[1],dat[i].ChannelID);
                xWri.WriteAttributeString(nodeOfChannel[2],dat[i].RxFreq);
                xWri.WriteAttributeString(nodeOfChannel[3],dat[i].TxFreq);
                xWri.WriteAttributeString(nodeOfChannel[4],dat[i].RxCtsDcs.ToString());
                xWri.WriteAttributeString(nodeOfChannel[5],dat[i].TxCtsDcs.ToString());
                xWri.WriteAttributeString(nodeOfChannel[6],dat[i].PowerMode.ToString());
                xWri.WriteAttributeString(nodeOfChannel[7],dat[i].BandWide.ToString());
                xWri.WriteAttributeString(nodeOfChannel[8],dat[i].ScanAdd.ToString());
                xWri.WriteAttributeString(nodeOfChannel[9], dat[i].BusyLock.ToString());
                xWri.WriteAttributeString(nodeOfChannel[10], dat[i].JmpFreq.ToString());                
                xWri.WriteAttributeString(nodeOfChannel[11], dat[i].Detected_Code.ToString());
                xWri.WriteAttributeString(nodeOfChannel[12], dat[i].Compand.ToString());
                xWri.WriteAttributeString(nodeOfChannel[13], dat[i].Scram.ToString());
                xWri.WriteAttributeString(nodeOfChannel[14], dat[i].Frequency_measuring_code_1);
                xWri.WriteAttributeString(nodeOfChannel[15], dat[i].Test_Code_Type.ToString());
                xWri.WriteEndElement();
            }
            xWri.WriteEndElement();
        }


        /// <summary>
        /// Three name lists, one per subsection: row 0 names the main settings element and its 17
        /// attributes, row 1 the key element and its 6, row 2 the code-table element and its 32. In
        /// every row index 0 is the element name, and the attribute at name index k is read back at
        /// position k − 1.
        /// </summary>
        private string[][] nodeOfSystemInfo = {new string[]{"系统参数",
                                                            "静噪等级" ,
                                                            "语音播报",
                                                            "发射超时",
                                                            "省电功能",
                                                            "扫描模式",                                                            
                                                            "新编程密码",
			                                                "编程密码",	
                                                            "声控等级",
                                                            "声控延时" ,
                                                            "尾音消除",
                                                             "提示音",
                                                             "跳频",
                                                             "判断",
                                                            "测频跳频",
                                                            "测频模式",
                                                            "降噪",
                                                            "扰频频率" 
                                                             },
                                                            
                                                             new string[]{"可编程按键",
                                                            "可编程按键1_短按" ,
                                                            "可编程按键1_长按",
                                                            "可编程按键2_短按",
                                                            "可编程按键2_长按",
                                                            "可编程按键3_短按" ,
                                                            "可编程按键3_长按"                                                             
                                                                },new string[]{"测频码数据"
                                                            ,"信道1_测频码1"
                                                            ,"信道1_测频码2"
                                                            ,"信道2_测频码1"
                                                            ,"信道2_测频码2"
                                                            ,"信道3_测频码1"
                                                            ,"信道3_测频码2"
                                                            ,"信道4_测频码1"
                                                            ,"信道4_测频码2"
                                                            ,"信道5_测频码1"
                                                            ,"信道5_测频码2"
                                                            ,"信道6_测频码1"
                                                            ,"信道6_测频码2"
                                                            ,"信道7_测频码1"
                                                            ,"信道7_测频码2"
                                                            ,"信道8_测频码1"
                                                            ,"信道8_测频码2"
                                                            ,"信道9_测频码1"
                                                            ,"信道9_测频码2"
                                                            ,"信道10_测频码1"
                                                            ,"信道10_测频码2"
                                                            ,"信道11_测频码1"
                                                            ,"信道11_测频码2"
                                                            ,"信道12_测频码1"
                                                            ,"信道12_测频码2"
                                                            ,"信道13_测频码1"
                                                            ,"信道13_测频码2"
                                                            ,"信道14_测频码1"
                                                            ,"信道14_测频码2"
                                                            ,"信道15_测频码1"
                                                            ,"信道15_测频码2"
                                                            ,"信道16_测频码1"
                                                            ,"信道16_测频码2"}
                                                               };
        /// <summary>
        /// Wraps three elements in one container element: the main settings, then the six PF
        /// values, then the 16-by-2 code table flattened into 32 attributes of a single element.
        /// </summary>
        private void saveSystemInfo(XmlWriter xWri, DataSystemInfo dat)
        {
            xWri.WriteStartElement("系统参数配置信息");

            #region 系统参数
            xWri.WriteStartElement(nodeOfSystemInfo[0][0]);
            xWri.WriteAttributeString(nodeOfSystemInfo[0][1], dat.Sql.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][2], dat.Voice.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][3], dat.ToT.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][4], dat.Save.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][5], dat.Scanmode.ToString());
            // ProgramPwd is written as the sixth attribute, and read takes it back from position
            // 5.
            xWri.WriteAttributeString(nodeOfSystemInfo[0][6], dat.ProgramPwd.TrimEnd('\0'));
            // The operation password comes from static state in FormProgressBar, not from dat, so
            // saving two different configurations in a row writes the same value into both files.
            xWri.WriteAttributeString(nodeOfSystemInfo[0][7], FormProgressBar.OptPwd.TrimEnd('\0'));
            xWri.WriteAttributeString(nodeOfSystemInfo[0][8], dat.VoxLv.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][9], dat.VoxDelay.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][10], dat.Tail.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][11], dat.Beep.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][12], dat.Jmp.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][13], dat.Pd.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][14], dat.Testjump.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][15], dat.Testmode.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][16], dat.Noise_Cancellation.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][17], dat.ScrambleFreq.ToString());
            xWri.WriteEndElement();
            #endregion

            #region 可编程按键
            xWri.WriteStartElement(nodeOfSystemInfo[1][0]);
            xWri.WriteAttributeString(nodeOfSystemInfo[1][1], dat.PF1Short.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[1][2], dat.PF1Long.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[1][3], dat.PF2Short.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[1][4], dat.PF2Long.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[1][5], dat.PF3Short.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[1][6], dat.PF3Long.ToString());

            xWri.WriteEndElement();
            #endregion

            #region 测频码数据
            xWri.WriteStartElement(nodeOfSystemInfo[2][0]);
            // Row i's two cells go to name indices 2i+1 and 2i+2. For i = 3 those are 7 and 8,
            // which read fetches at positions 6 and 7.
            for (int i = 0; i < 16; i++)
            {
                xWri.WriteAttributeString(nodeOfSystemInfo[2][(i * 2) + 1], dat.Frequency_Measuring_Code_Table[i, 0]);
                xWri.WriteAttributeString(nodeOfSystemInfo[2][(i * 2) + 2], dat.Frequency_Measuring_Code_Table[i, 1]);
            }
            xWri.WriteEndElement();
            #endregion
            // Closes the container only; the root element is still open and is completed when save
            // closes the writer.
            xWri.WriteEndElement();
        }
        #endregion

        #region 读出
        /// <summary>
        /// Parses into a scratch object first and copies into dat, and the operation password into
        /// FormProgressBar, only when the root element was found. Without it, or on any parse
        /// error, or too few attributes, it returns false and leaves both unchanged.
        /// </summary>
        public bool read(string path, DataApplication dat)
        {
            
            // Any section missing from the file leaves dat1 with its initial values, and those
            // initial values are what the copy step later puts into dat.
            DataApplication dat1 = new DataApplication();
            try
            {
                // i counts channel elements in document order, and each element fills the slot i
                // points at. The copy loop below reuses i as its index.
                int i = 0;
                bool ATTag = false;
                // Seeded with the current password so that a file with no main settings element
                // writes the same value back during the copy step.
                string optPwd = FormProgressBar.OptPwd;
                using XmlReader xRea = XmlReader.Create(path);
                // Read visits every node, including end tags, whitespace and the XML declaration,
                // and only nodes whose Name matches a case do anything. The root name matches on
                // both its start and end tag, which only sets the flag twice. save writes the
                // attribute-only elements as self-closing tags, so each is visited once. If such
                // an element had a separate end tag, that end tag would match again with no
                // attributes, and the read would fail.
                while (xRea.Read())
                {
                    switch (xRea.Name)
                    {
                        
                        case theNameOfCompany:
                            ATTag = true;
                            break;
                        case "对讲机信息":
                            // Attributes are taken by position: position 0 is the first attribute
                            // save writes (name index 1). Reordering attributes in a file shifts
                            // every value even though the names still match, and int.Parse then
                            // fails or fills the wrong field.
                            dat1.dataRadioInfo.Model = int.Parse(xRea.GetAttribute(0));
                            dat1.dataRadioInfo.SerialNumber = xRea.GetAttribute(1);
                            dat1.dataRadioInfo.SoftwareVersion = xRea.GetAttribute(2);
                            dat1.dataRadioInfo.FrequencyBand = int.Parse(xRea.GetAttribute(3));
                            dat1.dataRadioInfo.Embeddedinformation = xRea.GetAttribute(4);
                            dat1.dataRadioInfo.JmpFreq = int.Parse(xRea.GetAttribute(5));
                            break;
                        case "信道数据":
                            // A channel element past the last slot of the scratch array makes the
                            // index throw, and the outer catch then returns false.
                            dat1.dataChannelInfor[i].ChannelID = xRea.GetAttribute(0);
                            dat1.dataChannelInfor[i].RxFreq = xRea.GetAttribute(1);
                            dat1.dataChannelInfor[i].TxFreq = xRea.GetAttribute(2);
                            dat1.dataChannelInfor[i].RxCtsDcs = xRea.GetAttribute(3);
                            dat1.dataChannelInfor[i].TxCtsDcs = xRea.GetAttribute(4);
                            dat1.dataChannelInfor[i].PowerMode = int.Parse(xRea.GetAttribute(5));
                            dat1.dataChannelInfor[i].BandWide = int.Parse(xRea.GetAttribute(6));
                            dat1.dataChannelInfor[i].ScanAdd = int.Parse(xRea.GetAttribute(7));
                            dat1.dataChannelInfor[i].BusyLock = int.Parse(xRea.GetAttribute(8));                            
                            dat1.dataChannelInfor[i].JmpFreq = int.Parse(xRea.GetAttribute(9));
                            dat1.dataChannelInfor[i].Detected_Code = int.Parse(xRea.GetAttribute(10));
                            dat1.dataChannelInfor[i].Compand = int.Parse(xRea.GetAttribute(11));
                            dat1.dataChannelInfor[i].Scram = int.Parse(xRea.GetAttribute(12));
                            // GetAttribute with an index past the last attribute throws, so these
                            // two inner try blocks let a channel element with only 13 attributes
                            // load with an empty code and a type of 0.
                            try
                            {
                                dat1.dataChannelInfor[i].Frequency_measuring_code_1 = xRea.GetAttribute(13);
                            }
                            catch (Exception e)
                            {
                                dat1.dataChannelInfor[i].Frequency_measuring_code_1 = "";
                            }
                            try
                            {
                                dat1.dataChannelInfor[i].Test_Code_Type = int.Parse(xRea.GetAttribute(14));
                            }
                            catch (Exception e)
                            {
                                dat1.dataChannelInfor[i].Test_Code_Type = 0;
                            }
                            i++;
                            break;
                        case "系统参数":
                            dat1.dataSysInfor.Sql = int.Parse(xRea.GetAttribute(0));
                            dat1.dataSysInfor.Voice = int.Parse(xRea.GetAttribute(1));
                            dat1.dataSysInfor.ToT = int.Parse(xRea.GetAttribute(2));
                            dat1.dataSysInfor.Save = int.Parse(xRea.GetAttribute(3));
                            dat1.dataSysInfor.Scanmode = int.Parse(xRea.GetAttribute(4));
                            dat1.dataSysInfor.ProgramPwd = xRea.GetAttribute(5);
                            // Position 6 holds the operation password that save took from
                            // FormProgressBar.OptPwd. It is kept in the local until the root check
                            // passes.
                            optPwd = xRea.GetAttribute(6);
                            dat1.dataSysInfor.VoxLv = int.Parse(xRea.GetAttribute(7));
                            dat1.dataSysInfor.VoxDelay = int.Parse(xRea.GetAttribute(8));
                            dat1.dataSysInfor.Tail = int.Parse(xRea.GetAttribute(9));
                            dat1.dataSysInfor.Beep = int.Parse(xRea.GetAttribute(10));
                            dat1.dataSysInfor.Jmp = int.Parse(xRea.GetAttribute(11));
                            dat1.dataSysInfor.Pd = int.Parse(xRea.GetAttribute(12));
                            dat1.dataSysInfor.Testjump = int.Parse(xRea.GetAttribute(13));
                            dat1.dataSysInfor.Testmode = int.Parse(xRea.GetAttribute(14));
                            dat1.dataSysInfor.Noise_Cancellation = int.Parse(xRea.GetAttribute(15));
                            // As with the channel fields, a main settings element with only 16
                            // attributes still loads, with ScrambleFreq set to 0.
                            try
                            {
                                dat1.dataSysInfor.ScrambleFreq = int.Parse(xRea.GetAttribute(16));
                            }
                            catch (Exception e)
                            {
                                dat1.dataSysInfor.ScrambleFreq = 0;
                            }
                            break;
                        case "可编程按键":
                            dat1.dataSysInfor.PF1Short = int.Parse(xRea.GetAttribute(0));
                            dat1.dataSysInfor.PF1Long = int.Parse(xRea.GetAttribute(1));
                            dat1.dataSysInfor.PF2Short = int.Parse(xRea.GetAttribute(2));
                            dat1.dataSysInfor.PF2Long = int.Parse(xRea.GetAttribute(3));
                            dat1.dataSysInfor.PF3Short = int.Parse(xRea.GetAttribute(4));
                            dat1.dataSysInfor.PF3Long = int.Parse(xRea.GetAttribute(5));
                            break;
                        case "测频码数据":
                            // Positions j*2 and j*2+1 fill row j, so j = 15 reads positions 30 and
                            // 31, the last of the 32 attributes. With fewer than 32 attributes,
                            // GetAttribute throws and the whole read fails.
                            for (int j = 0; j < 16; j++)
                            {
                                dat1.dataSysInfor.Frequency_Measuring_Code_Table[j, 0] = xRea.GetAttribute(j * 2);
                                dat1.dataSysInfor.Frequency_Measuring_Code_Table[j, 1] = xRea.GetAttribute((j * 2) + 1);
                            }
                            break;
                    }
                }
                // Closed explicitly before copying; the using declaration would also dispose the
                // reader when the try ends.
                xRea.Close();
                // ATTag is true if a node with the root name was seen at any depth. None of the
                // sections has to be present for the copy to happen.
                if (ATTag == true)
                {
                    FormProgressBar.OptPwd = optPwd;
                    // Assigns field by field into the objects dat already holds instead of
                    // replacing them, so any references other code keeps to dat's sub-objects
                    // still see the loaded values.
                    dat.dataRadioInfo.Model = dat1.dataRadioInfo.Model;
                    dat.dataRadioInfo.SerialNumber = dat1.dataRadioInfo.SerialNumber;
                    dat.dataRadioInfo.SoftwareVersion = dat1.dataRadioInfo.SoftwareVersion;
                    dat.dataRadioInfo.FrequencyBand = dat1.dataRadioInfo.FrequencyBand;
                    dat.dataRadioInfo.JmpFreq = dat1.dataRadioInfo.JmpFreq;
                    dat.dataRadioInfo.Embeddedinformation = dat1.dataRadioInfo.Embeddedinformation;
                    // Copies all 16 slots regardless of how many channel elements the file had.
                    // Slots with no matching element receive dat1's initial values.
                    for (i = 0; i < 16; i++)
                    {
                        dat.dataChannelInfor[i].ChannelID = dat1.dataChannelInfor[i].ChannelID;
                        dat.dataChannelInfor[i].RxFreq = dat1.dataChannelInfor[i].RxFreq;
                        dat.dataChannelInfor[i].TxFreq = dat1.dataChannelInfor[i].TxFreq;
                        dat.dataChannelInfor[i].RxCtsDcs = dat1.dataChannelInfor[i].RxCtsDcs;
                        dat.dataChannelInfor[i].TxCtsDcs = dat1.dataChannelInfor[i].TxCtsDcs;
                        dat.dataChannelInfor[i].PowerMode = dat1.dataChannelInfor[i].PowerMode;
                        dat.dataChannelInfor[i].BandWide = dat1.dataChannelInfor[i].BandWide;
                        dat.dataChannelInfor[i].ScanAdd = dat1.dataChannelInfor[i].ScanAdd;
                        dat.dataChannelInfor[i].BusyLock = dat1.dataChannelInfor[i].BusyLock;                        
                        dat.dataChannelInfor[i].JmpFreq = dat1.dataChannelInfor[i].JmpFreq;
                        dat.dataChannelInfor[i].Detected_Code = dat1.dataChannelInfor[i].Detected_Code;
                        dat.dataChannelInfor[i].Compand = dat1.dataChannelInfor[i].Compand;
                        dat.dataChannelInfor[i].Scram = dat1.dataChannelInfor[i].Scram;
                        dat.dataChannelInfor[i].Frequency_measuring_code_1 = dat1.dataChannelInfor[i].Frequency_measuring_code_1;
                        dat.dataChannelInfor[i].Test_Code_Type =  dat1.dataChannelInfor[i].Test_Code_Type; 
                    }
                    // Only the properties listed here are copied. Other DataSystemInfo members,
                    // such as the scan settings and Last_set_time, keep dat's current values.
                    dat.dataSysInfor.Sql = dat1.dataSysInfor.Sql;
                    dat.dataSysInfor.Jmp = dat1.dataSysInfor.Jmp;
                    dat.dataSysInfor.Pd = dat1.dataSysInfor.Pd;
                    dat.dataSysInfor.Voice = dat1.dataSysInfor.Voice;
                    dat.dataSysInfor.ToT = dat1.dataSysInfor.ToT;
                    dat.dataSysInfor.Save = dat1.dataSysInfor.Save;
                    dat.dataSysInfor.Scanmode = dat1.dataSysInfor.Scanmode;
                    dat.dataSysInfor.ProgramPwd = dat1.dataSysInfor.ProgramPwd;
                    dat.dataSysInfor.Tail = dat1.dataSysInfor.Tail;
                    dat.dataSysInfor.Beep = dat1.dataSysInfor.Beep;
                    dat.dataSysInfor.VoxLv = dat1.dataSysInfor.VoxLv;
                    dat.dataSysInfor.VoxDelay = dat1.dataSysInfor.VoxDelay;
                    
                    dat.dataSysInfor.Noise_Cancellation = dat1.dataSysInfor.Noise_Cancellation;
                    dat.dataSysInfor.ScrambleFreq = dat1.dataSysInfor.ScrambleFreq;
                    dat.dataSysInfor.Testjump = dat1.dataSysInfor.Testjump;
                    dat.dataSysInfor.Testmode = dat1.dataSysInfor.Testmode;
                    dat.dataSysInfor.PF1Short = dat1.dataSysInfor.PF1Short;
                    dat.dataSysInfor.PF1Long = dat1.dataSysInfor.PF1Long;
                    dat.dataSysInfor.PF2Short = dat1.dataSysInfor.PF2Short;
                    dat.dataSysInfor.PF2Long = dat1.dataSysInfor.PF2Long;
                    dat.dataSysInfor.PF3Short = dat1.dataSysInfor.PF3Short;
                    dat.dataSysInfor.PF3Long = dat1.dataSysInfor.PF3Long;
                    // Array.Copy treats both two-dimensional tables as flat row-major sequences,
                    // so Length (32 for a 16-by-2 table) copies every cell. Both tables must have
                    // the same rank, and dat's table must be at least as large as dat1's.
                    Array.Copy(dat1.dataSysInfor.Frequency_Measuring_Code_Table,dat.dataSysInfor.Frequency_Measuring_Code_Table,dat1.dataSysInfor.Frequency_Measuring_Code_Table.Length);
                }
                return ATTag;
            }
            catch
            {
                return false;
            }
        }
        #endregion
    }
}
