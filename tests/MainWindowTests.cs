/*
 * Runs the whole program path from start to close. The main window opens the port named in the
 * ini, and its button opens the monitor, which has to light the run input. The monitor has to
 * carry its title and sit at the main window's location. Closing the main window has to close the
 * port again.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using VELNENIX.Module;
using Xunit;

namespace VELNENIX.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartsOnTheIniPortAndOpensTheMonitorAtItsPlace()
        {
            string strDirectory = Environment.CurrentDirectory;
            // Inputs "000001" set bit 0x1 of input byte 2, the bit that imgInputRun shows. The
            // link is named COM7 to match PortNo=7 in the ini written beside the program.
            using (Controller controller = new Controller("000001", "COM7"))
            using (new StartupFile(Common.D_INI_FILE, "[Com]\nPortNo=7\n"))
            using (new StartupFile(Common.D_DEVICE_LIST_FILE, SettingsTests.D_GOOD_LIST))
            {
                // The port "COM7" is opened as a name in the current folder, where the link is.
                Environment.CurrentDirectory = controller.Folder;
                try
                {
                    FrmMain frmMain = new FrmMain();
                    // Show raises Load, which reads the ini, checks the device list and opens the
                    // port. No message box is expected.
                    Assert.Empty(Ui.MessageBoxTexts(() => frmMain.Show()));
                    Assert.True(Common.g_Comm.IsOpen);
                    Assert.Equal("COM7", Common.g_Comm.PortName);

                    string strText = null;
                    Point location = Point.Empty;
                    bool bLit = false;
                    Stopwatch sw = Stopwatch.StartNew();
                    // PerformClick blocks inside ShowDialog, so the check runs from During's
                    // timer. It records what it sees and closes the monitor once the run icon is
                    // lit, or after 5 s.
                    Ui.During(() => ((Button)frmMain.Controls["cmdIoMonitor"]).PerformClick(), form =>
                    {
                        FrmIoMonitor frmIoMonitor = form as FrmIoMonitor;
                        if (frmIoMonitor != null && (frmIoMonitor.imgInputRun.Visible || sw.ElapsedMilliseconds > 5000))
                        {
                            bLit = frmIoMonitor.imgInputRun.Visible;
                            strText = frmIoMonitor.Text;
                            location = frmIoMonitor.Location;
                            frmIoMonitor.Close();
                        }
                    });

                    Assert.True(bLit);
                    Assert.Equal("IOモニタ", strText);
                    Assert.Equal(frmMain.Location, location);
                    frmMain.Close();
                    // FormClosed has closed the port by this point.
                    Assert.False(Common.g_Comm.IsOpen);
                }
                finally
                {
                    // The current folder is process-wide, so it is put back even if an assertion
                    // fails.
                    Environment.CurrentDirectory = strDirectory;
                }
            }
        }
    }
}
