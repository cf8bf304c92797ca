/*
 * Runs the main window and the controller commands that the I/O monitor uses. On Load it reads the
 * ini settings, fills the form's texts and checks the device list. It then points the shared
 * Common.g_Comm at this window, sets it up on the ini's port and opens it; closing the window
 * closes that port. The button shows the monitor as a modal dialog that holds a reference back to
 * this window. Each of the four commands sends one CRLF-ended line through g_Comm.StartSend, and
 * the two reads turn the hex digits of the reply into bytes.
 */
using System;
using System.Windows.Forms;

namespace VELNENIX
{
    /// <summary>
    /// Main window: reads the settings, opens the controller's port and opens the I/O monitor.
    /// It also holds the controller commands that the monitor calls.
    /// </summary>
    public class FrmMain : System.Windows.Forms.Form
    {
        #region コントロールの配置

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button cmdIoMonitor;

        /// 
        /// 使用中のリソースをすべてクリーンアップします。
        /// 
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// 
        private void InitializeComponent()
        {
            this.cmdIoMonitor = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmdIoMonitor
            // 
            this.cmdIoMonitor.Location = new System.Drawing.Point(12, 12);
            this.cmdIoMonitor.Name = "cmdIoMonitor";
            this.cmdIoMonitor.Size = new System.Drawing.Size(120, 23);
            this.cmdIoMonitor.TabIndex = 0;
            this.cmdIoMonitor.Tag = "171";
            this.cmdIoMonitor.Text = "IOモニタ";
            this.cmdIoMonitor.UseVisualStyleBackColor = true;
            this.cmdIoMonitor.Click += new System.EventHandler(this.cmdIoMonitor_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 61);
            this.Controls.Add(this.cmdIoMonitor);
            this.Name = "FrmMain";
            this.Text = "VELNENIX";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        public FrmMain()
        {
            InitializeComponent();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // ReadIni has to run before InitFormDisp, because it sets the language offset that
            // InitFormDisp uses to pick each text.
            Module.Common.g_SystemInfo.ReadIni();
            Module.Common.InitFormDisp(this);
            Module.Common.g_SystemInfo.CreateList();

            Module.Common.g_Comm.frmMain = this;
            // The port name is built from the ini number, so PortNo=7 gives "COM7". The other
            // settings are fixed constants, and CRLF is the line end of every command these
            // methods send.
            Module.Common.g_Comm.Init("COM" + Module.Common.g_SystemInfo.nPort,
                                      Module.Common.D_COMM_SPEED,
                                      Module.Common.D_COMM_PARITY,
                                      Module.Common.D_COMM_DATA_BITS,
                                      Module.Common.D_COMM_STOP_BITS,
                                      "\r\n",
                                      Module.Common.D_COMM_TIME_OUT,
                                      Module.Common.D_COMM_BUFF_SIZE);
            // 開けない場合は PortOpen がメッセージ 64 を表示し、画面はそのまま残る
            Module.Common.g_Comm.PortOpen();
        }

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The port stays open for as long as the main window exists.
            Module.Common.g_Comm.PortClose();
        }

        private void cmdIoMonitor_Click(object sender, EventArgs e)
        {
            FrmIoMonitor frmIoMonitor = new FrmIoMonitor();
            // The monitor sends its controller commands through this window, so the reference has
            // to be set before the dialog opens.
            frmIoMonitor.frmMain = this;
            frmIoMonitor.ShowDialog(this);
            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // once the dialog returns.
            frmIoMonitor.Dispose();
        }

        #region コントローラ コマンド

        /// <summary>
        /// モード切替 (MODn)
        /// </summary>
        public bool ChangeMode(int p_nMode)
        {
            string strRecive;
            // StartSend's second argument is the length of reply to wait for, CRLF included. Only
            // success or failure is used here; the reply text is dropped.
            return Module.Common.g_Comm.StartSend("MOD" + p_nMode.ToString() + "\r\n", 8, out strRecive);
        }

        /// <summary>
        /// 出力状態の読込 (RDO): 出力バイト 0
        /// </summary>
        public bool GetOutState(byte[] p_bArray)
        {
            return ReadState("RDO", 1, p_bArray);
        }

        /// <summary>
        /// 入力状態の読込 (RDI): 入力バイト 0, 1, 2
        /// </summary>
        public bool GetInState(byte[] p_bArray)
        {
            return ReadState("RDI", 3, p_bArray);
        }

        /// <summary>
        /// 出力状態の書込 (WRO): 出力バイト 0
        /// </summary>
        public bool SetOutState(byte[] p_bArray)
        {
            string strRecive;
            // Only element 0 is sent, as two upper-case hex digits: 0x0C becomes "WRO0C\r\n". The
            // array must hold at least one byte.
            return Module.Common.g_Comm.StartSend("WRO" + p_bArray[0].ToString("X2") + "\r\n", 8, out strRecive);
        }

        /// <summary>
        /// 読込コマンドを送り、応答の 16 進数字を配列へ格納する
        /// </summary>
        private bool ReadState(string p_strCommand, int p_nByteNum, byte[] p_bArray)
        {
            string strRecive;
            // 応答はコマンド + バイト数 x 2 桁 + CRLF
            if (!Module.Common.g_Comm.StartSend(p_strCommand + "\r\n", 3 + p_nByteNum * 2 + 2, out strRecive))
            {
                // On failure the array is left untouched.
                return false;
            }
            // Byte i is the two hex digits at offset 3 + 2i, just after the three-letter echo of
            // the command. For RDI the length is 3 + 6 + 2 = 11, and the reply "RDI00000A\r\n"
            // fills 0x00, 0x00, 0x0A. p_bArray must hold p_nByteNum bytes, and a non-hex digit
            // makes Convert.ToByte throw.
            for (int i = 0; i < p_nByteNum; i++)
            {
                p_bArray[i] = Convert.ToByte(strRecive.Substring(3 + i * 2, 2), 16);
            }
            return true;
        }

        #endregion
    }
}
