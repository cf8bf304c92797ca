/*
 * Tests SystemInfo's ini round trip and the device list check in CreateList. Each file is written
 * beside the program through StartupFile and deleted afterwards.
 */
using System.Collections.Generic;
using VELNENIX.Module;
using Xunit;

namespace VELNENIX.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// CreateList accepts this list. The failing cases change its first line, or cut it short
        /// after List3.
        /// </summary>
        public const string D_GOOD_LIST = "PU-C1,List\nKind,1\nIFH-C1\nList2,0\nList3,0\nList4,0\nList5,0\n";

        [Fact]
        public void WriteIniThenReadIniRoundTripsAndPicksTheEnglishOffset()
        {
            // Null text writes nothing at the start, but the ini WriteIni creates is still deleted
            // at the end.
            using (StartupFile file = new StartupFile(Common.D_INI_FILE, null))
            {
                try
                {
                    Common.SystemInfo written = new Common.SystemInfo();
                    written.nLanguage = 2;
                    written.nDispMmUnit = 1;
                    written.nPort = 3;
                    written.nPortOccupy = 1;
                    written.nMonitorGaibuHozi = 1;
                    written.WriteIni();

                    Common.SystemInfo read = new Common.SystemInfo();
                    // A fresh SystemInfo reads the values back, so nothing can carry over in
                    // memory.
                    read.ReadIni();

                    Assert.Equal(new[] { 2, 1, 3, 1, 1 },
                                 new[] { read.nLanguage, read.nDispMmUnit, read.nPort, read.nPortOccupy, read.nMonitorGaibuHozi });
                    // ReadIni also sets the shared LangResBase, and language 2 selects the English
                    // offset.
                    Assert.Equal(Common.D_LANGUAGE_OFFSET, Common.LangResBase);
                }
                finally
                {
                    Common.LangResBase = 0;
                }
            }
        }

        [Theory]
        [InlineData(D_GOOD_LIST, true)]
        [InlineData("PU-C2,List\nKind,1\nIFH-C1\nList2,0\nList3,0\nList4,0\nList5,0\n", false)]
        [InlineData("PU-C1,List\nKind,1\nIFH-C1\nList2,0\nList3,2\nA\n", false)]
        [InlineData(null, false)]
        public void DeviceListIsChecked(string p_strList, bool p_bExpected)
        {
            using (new StartupFile(Common.D_DEVICE_LIST_FILE, p_strList))
            {
                bool bRet = false;
                // Each message box that CreateList shows is closed and its text kept.
                List<string> texts = Ui.MessageBoxTexts(() => bRet = Common.g_SystemInfo.CreateList());

                Assert.Equal(p_bExpected, bRet);
                // A file that is there but wrong is reported; a missing one is not.
                Assert.Equal(p_strList != null && !p_bExpected, texts.Count == 1);
            }
        }
    }
}
