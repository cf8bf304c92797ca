/*
 * Tests the I/O monitor against a Controller helper process. It checks how input and output bits
 * light the icons and how UpdateOutData rewrites a single output bit. It also checks that closing
 * the monitor sends MOD0, and that the texts come from the resources by tag in both languages.
 * ShowMonitor joins one main window to both g_Comm and the monitor, so the monitor's commands pass
 * through FrmMain's methods as they do in the program.
 */
using System.Linq;
using System.Windows.Forms;
using VELNENIX.Module;
using Xunit;

namespace VELNENIX.Tests
{
    public class MonitorTests
    {
        /// <summary>A monitor on an open port, joined to a main window as its button joins them.</summary>
        private static FrmIoMonitor ShowMonitor()
        {
            FrmMain frmMain = new FrmMain();
            // The window is never shown, so Load never runs; g_Comm gets the reference that Load
            // would have set.
            Common.g_Comm.frmMain = frmMain;
            FrmIoMonitor frmIoMonitor = new FrmIoMonitor();
            frmIoMonitor.frmMain = frmMain;
            // Show is used instead of ShowDialog, so the test keeps control and drives the monitor
            // by pumping messages.
            frmIoMonitor.Show();
            return frmIoMonitor;
        }

        [Fact]
        public void ShowsEachInputAndOutputBitOnItsLitIcon()
        {
            // Only input byte 2 is shown: bits 0x1 and 0x4 here; bytes 0 and 1 light nothing.
            using (Controller controller = new Controller("FFFF05"))
            {
                controller.Connect();
                FrmIoMonitor frmIoMonitor = ShowMonitor();
                // Output byte 0x08 lights imgOutputWorkNot and leaves imgOutputMoving dark, as the
                // checks below expect.
                Assert.True(frmIoMonitor.frmMain.SetOutState(new byte[] { 0x08 }));

                // The monitor reads the controller on its own once shown, so messages are pumped
                // until both icons appear or 5 s pass.
                Assert.True(Ui.PumpUntil(() => frmIoMonitor.imgOutputWorkNot.Visible && frmIoMonitor.imgInputRun.Visible, 5000));
                Assert.False(frmIoMonitor.imgOutputMoving.Visible);
                Assert.True(frmIoMonitor.imgInputIFChecker.Visible);
                Assert.False(frmIoMonitor.imgInputPaipeNot.Visible);
                Assert.False(frmIoMonitor.imgInputBoulHusoku.Visible);
                frmIoMonitor.Close();
            }
        }

        [Fact]
        public void DoubleClickRequestSwitchesThatOutputBitAlone()
        {
            using (Controller controller = new Controller())
            {
                controller.Connect();
                FrmIoMonitor frmIoMonitor = ShowMonitor();
                Assert.True(frmIoMonitor.frmMain.SetOutState(new byte[] { 0x08 }));

                // As the white icon's double-click asks, then the lit icon's.
                frmIoMonitor.UpdateOutData(0, 0x4, true);
                // Setting bit 0x4 on top of 0x08 is sent as WRO0C, so the other bit keeps its
                // state.
                Assert.True(Ui.PumpUntil(() => controller.Commands.Contains("WRO0C"), 5000));
                frmIoMonitor.UpdateOutData(0, 0x4, false);
                // Three WRO commands, the first being SetOutState's, show that the clearing write
                // has been sent.
                Assert.True(Ui.PumpUntil(() => controller.Commands.Count(c => c.StartsWith("WRO")) == 3, 5000));
                frmIoMonitor.Close();

                // The full order of writes is checked only after the monitor has closed.
                Assert.Equal(new[] { "WRO08", "WRO0C", "WRO08" }, controller.Commands.Where(c => c.StartsWith("WRO")));
            }
        }

        [Fact]
        public void ClosingHandsTheControllerBackToModeZero()
        {
            using (Controller controller = new Controller())
            {
                controller.Connect();
                FrmIoMonitor frmIoMonitor = ShowMonitor();
                // Waiting for the first RDI makes sure the monitor's reads have started before it
                // is closed.
                Assert.True(Ui.PumpUntil(() => controller.Commands.Contains("RDI"), 5000));

                frmIoMonitor.Close();

                Assert.True(Ui.PumpUntil(() => controller.Commands.Contains("MOD0"), 5000));
            }
        }

        [Fact]
        public void TextsComeFromTheResourcesByTagInEitherLanguage()
        {
            try
            {
                FrmIoMonitor japanese = new FrmIoMonitor();
                Common.InitFormDisp(japanese);
                // Forms set up after this change get the English texts from InitFormDisp; the
                // Japanese form was filled before it.
                Common.LangResBase = Common.D_LANGUAGE_OFFSET;
                FrmIoMonitor english = new FrmIoMonitor();
                Common.InitFormDisp(english);

                Assert.Equal("IOモニタ", japanese.Text);
                Assert.Equal("入力", japanese.groupInp.Text);
                Assert.Equal("(ダブルクリックで反転)", japanese.Controls.Find("label12", true)[0].Text);
                Assert.Equal("I/O Monitor", english.Text);
                Assert.Equal("Input", english.groupInp.Text);
                Assert.Equal("Output", english.groupBox1.Text);
                Assert.Equal("(Double-click to switch)", english.Controls.Find("label12", true)[0].Text);
                Assert.Equal("Close", english.Controls.Find("cmdIoWinClose", true)[0].Text);
            }
            finally
            {
                // LangResBase is shared static state, so it is reset for the other tests.
                Common.LangResBase = 0;
            }
        }
    }
}
