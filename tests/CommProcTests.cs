/*
 * Tests the shared Common.g_Comm against a Controller helper process that is reached through a
 * link file. The tests cover StartSend's results and error numbers, a send on a closed port, and
 * the message-pumping StartSendAndDoEvent with its timeout and re-entrant use. They also cover the
 * message box that PortOpen shows when it fails. Connect sets up and opens g_Comm on the link, and
 * disposing the Controller closes the port again.
 */
using System.Collections.Generic;
using System.IO;
using VELNENIX.Module;
using Xunit;

namespace VELNENIX.Tests
{
    public class CommProcTests
    {
        [Fact]
        public void StartSendChecksTheReply()
        {
            using (Controller controller = new Controller("00000A"))
            {
                controller.Connect();
                string strRecive;

                // 11 is the length of the RDI reply: three echo characters, six hex digits for the
                // inputs "00000A", and CRLF.
                Assert.True(Common.g_Comm.StartSend("RDI\r\n", 11, out strRecive));
                Assert.Equal("RDI00000A\r\n", strRecive);

                // The controller refuses an unknown command with 0%%001.
                Assert.False(Common.g_Comm.StartSend("XYZ\r\n", 8, out strRecive));
                Assert.Equal(-3, Common.g_Comm.ErrNo);
                Assert.Equal("0%%001\r\n", strRecive);

                // Waiting for 8 characters when RDO answers with 7 leaves the exchange short. The
                // test expects that to end with ErrNo -3 and the reply "0%%011".
                Assert.False(Common.g_Comm.StartSend("RDO\r\n", 8, out strRecive));
                Assert.Equal(-3, Common.g_Comm.ErrNo);
                Assert.Equal("0%%011", strRecive);
            }
        }

        [Fact]
        public void StartSendOnAClosedPortFails()
        {
            // g_Comm is shared by every test, so it is closed here whatever the earlier tests left
            // open.
            Common.g_Comm.PortClose();
            string strRecive;

            Assert.False(Common.g_Comm.StartSend("RDO\r\n", 7, out strRecive));
            Assert.Equal(-1, Common.g_Comm.ErrNo);
        }

        [Fact]
        public void StartSendAndDoEventReadsAReplyOrTimesOut()
        {
            using (Controller controller = new Controller())
            {
                controller.Connect();
                string strRecive;

                Assert.True(Common.g_Comm.StartSendAndDoEvent("RDO\r\n", 7, out strRecive));
                Assert.Equal("RDO00\r\n", strRecive);

                // A smaller Timeout keeps the failing wait short, because a 7-character reply
                // never reaches 20. The new value stays in force for the rest of this test.
                Common.g_Comm.Timeout = 300;
                Assert.False(Common.g_Comm.StartSendAndDoEvent("RDO\r\n", 20, out strRecive));
                Assert.Equal(-3, Common.g_Comm.ErrNo);
                Assert.Equal("0%%011", strRecive);

                // A UI handler that sends while that wait pumps its messages finds the exchange
                // still running, waits 30 s for it and fails without sending.
                bool bInner = true;
                int nInnerErrNo = 0;
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
                {
                    // The tick arrives while the outer wait pumps messages, so the inner StartSend
                    // runs re-entrantly on the same thread.
                    timer.Interval = 100;
                    timer.Tick += (s, e) =>
                    {
                        timer.Stop();
                        bInner = Common.g_Comm.StartSend("RDI\r\n", 11, out strRecive);
                        nInnerErrNo = Common.g_Comm.ErrNo;
                    };
                    timer.Start();
                    Common.g_Comm.StartSendAndDoEvent("RDO\r\n", 20, out strRecive);
                }
                Assert.False(bInner);
                Assert.Equal(-2, nInnerErrNo);
                // The controller's command log shows that the inner RDI never reached it.
                Assert.DoesNotContain("RDI", controller.Commands);
            }
        }

        [Fact]
        public void PortOpenFailureShowsMessage64()
        {
            // A path that does not exist makes PortOpen fail without needing a real port.
            Controller.Init(Path.Combine(Path.GetTempPath(), "velnenix-no-such-port"));
            bool bRet = true;

            List<string> texts = Ui.MessageBoxTexts(() => bRet = Common.g_Comm.PortOpen());

            Assert.False(bRet);
            Assert.Equal(new[] { "COMポートを開けませんでした。" }, texts);
        }
    }
}
