/*
 * Checks FileTools against DataApplication in three ways. A save followed by a read must give back
 * the same saved text. An older file without the trailing attributes must still load, with
 * defaults for the missing values. A failed read must leave the data and the static password
 * unchanged. Distinct gives every field its own value, so a swapped or dropped field changes the
 * saved text, and Saved turns a configuration into a string for whole-file comparison.
 */
using System.IO;
using System.Text;
using CPS_NoneDisplay.Data;
using Xunit;

namespace CPS_NoneDisplay.Tests
{
    /// <summary>
    /// Every test that touches the static FormProgressBar.OptPwd stays in this class, so that
    /// xunit runs them one after another.
    /// </summary>
    public class FileToolsTests
    {
        private const string Radio = "<对讲机信息 型号=\"7\" 序列号=\"S\" 版本号=\"V\" 频率范围=\"2\" 嵌入信息=\"E\" 跳频模式=\"1\" />";
        private const string Channel = "<信道参数列表><信道数据 信道号=\"9\" 接收频率=\"401\" 发射频率=\"402\" 亚音解码=\"a\" 亚音编码=\"b\" 发射功率=\"1\" 宽窄带=\"1\" 扫描添加=\"1\" 繁忙锁定=\"1\" 跳频=\"1\" 测码=\"1\" 扰频=\"1\" 压扩=\"1\" /></信道参数列表>";
        private const string SystemInfo = "<系统参数 静噪等级=\"3\" 语音播报=\"1\" 发射超时=\"1\" 省电功能=\"1\" 扫描模式=\"1\" 新编程密码=\"p\" 编程密码=\"file\" 声控等级=\"1\" 声控延时=\"1\" 尾音消除=\"1\" 提示音=\"1\" 跳频=\"1\" 判断=\"1\" 测频跳频=\"1\" 测频模式=\"1\" 降噪=\"1\" />";

        private readonly FileTools fileTools = new FileTools();
        /// <summary>
        /// Counter shared by Fill and Distinct; xunit creates a new instance of the class for each
        /// test, so every test starts it at 0.
        /// </summary>
        private int next;

        private void Fill(object o)
        {
            foreach (var p in o.GetType().GetProperties())
            {
                // Only int and string properties are set, each from the next counter value: if
                // next is 4, an int gets 5 and the following string gets "v6". Anything else,
                // including the code table, is skipped by Fill and filled by Distinct.
                if (p.PropertyType == typeof(int)) p.SetValue(o, ++next);
                else if (p.PropertyType == typeof(string)) p.SetValue(o, "v" + ++next);
            }
        }

        private DataApplication Distinct()
        {
            DataApplication dat = new DataApplication();
            Fill(dat.dataRadioInfo);
            Fill(dat.dataSysInfor);
            for (int i = 0; i < 16; i++)
            {
                Fill(dat.dataChannelInfor[i]);
                // The table is indexed by channel and then column 0 or 1, so this loop fills both
                // columns of all 16 rows.
                dat.dataSysInfor.Frequency_Measuring_Code_Table[i, 0] = "t" + ++next;
                dat.dataSysInfor.Frequency_Measuring_Code_Table[i, 1] = "t" + ++next;
            }
            return dat;
        }

        private string Saved(DataApplication dat)
        {
            MemoryStream stream = new MemoryStream();
            Assert.True(fileTools.save(stream, dat));
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        private static string Write(string xml)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + xml);
            return path;
        }

        [Fact]
        public void SaveThenReadGivesBackEveryField()
        {
            DataApplication dat = Distinct();
            // Trailing NULs on both values check that read strips them; the asserts below expect
            // "SN1" and "op".
            dat.dataRadioInfo.SerialNumber = "SN1\0\0";
            FormProgressBar.OptPwd = "op\0";
            string path = Path.GetTempFileName();
            using (FileStream file = new FileStream(path, FileMode.Create))
            {
                Assert.True(fileTools.save(file, dat));
            }
            // before comes from the NUL-padded values and must equal the text saved from the
            // loaded copy, so save's output must not change when the trailing NULs are removed.
            // OptPwd is then cleared, so the later assert proves that read set it again.
            string before = Saved(dat);
            FormProgressBar.OptPwd = "";

            DataApplication loaded = new DataApplication();
            Assert.True(fileTools.read(path, loaded));

            Assert.Equal("SN1", loaded.dataRadioInfo.SerialNumber);
            Assert.Equal("op", FormProgressBar.OptPwd);
            Assert.Equal(before, Saved(loaded));
        }

        [Fact]
        public void OlderFileLoadsWithoutTrailingAttributes()
        {
            DataApplication dat = Distinct();

            // In this layout the system settings sit inside a wrapper element and the newer
            // attributes are absent. read must still succeed and reset those values to "" and 0
            // rather than keep Distinct's values.
            Assert.True(fileTools.read(Write("<AT>" + Radio + Channel + "<系统参数配置信息>" + SystemInfo + "</系统参数配置信息></AT>"), dat));

            Assert.Equal("9", dat.dataChannelInfor[0].ChannelID);
            Assert.Equal("", dat.dataChannelInfor[0].Frequency_measuring_code_1);
            Assert.Equal(0, dat.dataChannelInfor[0].Test_Code_Type);
            Assert.Equal(0, dat.dataSysInfor.ScrambleFreq);
        }

        [Theory]
        [InlineData("<AT>" + Radio + Channel + SystemInfo + "<可编程按键 可编程按键1_短按=\"x\" /></AT>")]
        [InlineData("<CONFIG>" + Radio + Channel + SystemInfo + "</CONFIG>")]
        public void FailedReadChangesNothing(string xml)
        {
            DataApplication dat = Distinct();
            // Setting OptPwd makes the password part of before, so a failing read that had already
            // overwritten it would change the saved text and fail the test.
            FormProgressBar.OptPwd = "kept";
            string before = Saved(dat);

            Assert.False(fileTools.read(Write(xml), dat));

            Assert.Equal(before, Saved(dat));
        }
    }
}
