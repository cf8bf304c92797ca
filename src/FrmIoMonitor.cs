/*
 * Shows a controller's input and output bits as icons and polls them from a background thread. On
 * Load the form moves to the parent form's location and starts MonitorProc, which every 50 ms runs
 * UpdateIoStateDetail on the UI thread through BeginInvoke. Each pass reads the output byte and
 * then the input bytes through the parent form, shows or hides the coloured icons that sit over
 * the white ones, and then writes any output change queued by a double-click. Closing the form
 * sets m_bFrmClose and m_evStop, waits up to 2 seconds for m_evComp, and aborts the thread if that
 * wait runs out.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace VELNENIX
{
    public class FrmIoMonitor : System.Windows.Forms.Form
    {
        #region コントロールの配置

        /// <summary>
        /// Has the same signature as UpdateIoStateDetail, so that method can be passed to
        /// BeginInvoke.
        /// </summary>
        private delegate bool UpdateIoStateDelegate();
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.GroupBox groupInp;
        public System.Windows.Forms.PictureBox imgInputPaipeNot;
        public System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.PictureBox imgInputRun;
        public System.Windows.Forms.PictureBox imgWhiteIcon_1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cmdIoWinClose;
        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.PictureBox imgOutputWorkNot;
        public System.Windows.Forms.PictureBox imgOutputWorkHusoku_White;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.PictureBox imgOutputMoving;
        public System.Windows.Forms.PictureBox imgOutputMoving_White;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.PictureBox imgInputBoulHusoku;
        public System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.PictureBox imgInputIFChecker;
        public System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIoMonitor));
            this.groupInp = new System.Windows.Forms.GroupBox();
            this.imgInputBoulHusoku = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.imgInputIFChecker = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.imgInputPaipeNot = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.imgInputRun = new System.Windows.Forms.PictureBox();
            this.imgWhiteIcon_1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdIoWinClose = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.imgOutputWorkNot = new System.Windows.Forms.PictureBox();
            this.imgOutputWorkHusoku_White = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.imgOutputMoving = new System.Windows.Forms.PictureBox();
            this.imgOutputMoving_White = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupInp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgInputBoulHusoku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgInputIFChecker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgInputPaipeNot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgInputRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgWhiteIcon_1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgOutputWorkNot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgOutputWorkHusoku_White)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgOutputMoving)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgOutputMoving_White)).BeginInit();
            this.SuspendLayout();
            // 
            // groupInp
            // 
            this.groupInp.Controls.Add(this.imgInputBoulHusoku);
            this.groupInp.Controls.Add(this.pictureBox4);
            this.groupInp.Controls.Add(this.label7);
            this.groupInp.Controls.Add(this.imgInputIFChecker);
            this.groupInp.Controls.Add(this.pictureBox8);
            this.groupInp.Controls.Add(this.label8);
            this.groupInp.Controls.Add(this.imgInputPaipeNot);
            this.groupInp.Controls.Add(this.pictureBox2);
            this.groupInp.Controls.Add(this.label2);
            this.groupInp.Controls.Add(this.imgInputRun);
            this.groupInp.Controls.Add(this.imgWhiteIcon_1);
            this.groupInp.Controls.Add(this.label1);
            this.groupInp.ForeColor = System.Drawing.Color.Blue;
            this.groupInp.Location = new System.Drawing.Point(12, 12);
            this.groupInp.Name = "groupInp";
            this.groupInp.Size = new System.Drawing.Size(170, 183);
            this.groupInp.TabIndex = 0;
            this.groupInp.TabStop = false;
            this.groupInp.Tag = "176";
            this.groupInp.Text = "入力";
            // 
            // imgInputBoulHusoku
            // 
            this.imgInputBoulHusoku.Cursor = System.Windows.Forms.Cursors.Default;
            this.imgInputBoulHusoku.Image = ((System.Drawing.Image)(resources.GetObject("imgInputBoulHusoku.Image")));
            this.imgInputBoulHusoku.Location = new System.Drawing.Point(113, 130);
            this.imgInputBoulHusoku.Name = "imgInputBoulHusoku";
            this.imgInputBoulHusoku.Size = new System.Drawing.Size(32, 32);
            this.imgInputBoulHusoku.TabIndex = 117;
            this.imgInputBoulHusoku.TabStop = false;
            this.imgInputBoulHusoku.Visible = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(113, 130);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(32, 32);
            this.pictureBox4.TabIndex = 116;
            this.pictureBox4.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(21, 138);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 12);
            this.label7.TabIndex = 115;
            this.label7.Tag = "175";
            this.label7.Text = "ボウル内不足";
            // 
            // imgInputIFChecker
            // 
            this.imgInputIFChecker.Cursor = System.Windows.Forms.Cursors.Default;
            this.imgInputIFChecker.Image = ((System.Drawing.Image)(resources.GetObject("imgInputIFChecker.Image")));
            this.imgInputIFChecker.Location = new System.Drawing.Point(113, 92);
            this.imgInputIFChecker.Name = "imgInputIFChecker";
            this.imgInputIFChecker.Size = new System.Drawing.Size(32, 32);
            this.imgInputIFChecker.TabIndex = 114;
            this.imgInputIFChecker.TabStop = false;
            this.imgInputIFChecker.Visible = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
            this.pictureBox8.Location = new System.Drawing.Point(113, 92);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(32, 32);
            this.pictureBox8.TabIndex = 113;
            this.pictureBox8.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(21, 100);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 12);
            this.label8.TabIndex = 112;
            this.label8.Tag = "174";
            this.label8.Text = "IF動作";
            // 
            // imgInputPaipeNot
            // 
            this.imgInputPaipeNot.Cursor = System.Windows.Forms.Cursors.Default;
            this.imgInputPaipeNot.Image = ((System.Drawing.Image)(resources.GetObject("imgInputPaipeNot.Image")));
            this.imgInputPaipeNot.Location = new System.Drawing.Point(113, 56);
            this.imgInputPaipeNot.Name = "imgInputPaipeNot";
            this.imgInputPaipeNot.Size = new System.Drawing.Size(32, 32);
            this.imgInputPaipeNot.TabIndex = 107;
            this.imgInputPaipeNot.TabStop = false;
            this.imgInputPaipeNot.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(113, 56);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.TabIndex = 106;
            this.pictureBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(21, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 12);
            this.label2.TabIndex = 105;
            this.label2.Tag = "173";
            this.label2.Text = "パイプ内不足";
            // 
            // imgInputRun
            // 
            this.imgInputRun.Cursor = System.Windows.Forms.Cursors.Default;
            this.imgInputRun.Image = ((System.Drawing.Image)(resources.GetObject("imgInputRun.Image")));
            this.imgInputRun.Location = new System.Drawing.Point(113, 18);
            this.imgInputRun.Name = "imgInputRun";
            this.imgInputRun.Size = new System.Drawing.Size(32, 32);
            this.imgInputRun.TabIndex = 104;
            this.imgInputRun.TabStop = false;
            this.imgInputRun.Visible = false;
            // 
            // imgWhiteIcon_1
            // 
            this.imgWhiteIcon_1.Cursor = System.Windows.Forms.Cursors.Default;
            this.imgWhiteIcon_1.Image = ((System.Drawing.Image)(resources.GetObject("imgWhiteIcon_1.Image")));
            this.imgWhiteIcon_1.Location = new System.Drawing.Point(113, 18);
            this.imgWhiteIcon_1.Name = "imgWhiteIcon_1";
            this.imgWhiteIcon_1.Size = new System.Drawing.Size(32, 32);
            this.imgWhiteIcon_1.TabIndex = 103;
            this.imgWhiteIcon_1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(21, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 12);
            this.label1.TabIndex = 0;
            this.label1.Tag = "172";
            this.label1.Text = "Run";
            // 
            // cmdIoWinClose
            // 
            this.cmdIoWinClose.Location = new System.Drawing.Point(296, 208);
            this.cmdIoWinClose.Name = "cmdIoWinClose";
            this.cmdIoWinClose.Size = new System.Drawing.Size(75, 23);
            this.cmdIoWinClose.TabIndex = 1;
            this.cmdIoWinClose.Tag = "181";
            this.cmdIoWinClose.Text = "閉じる";
            this.cmdIoWinClose.UseVisualStyleBackColor = true;
            this.cmdIoWinClose.Click += new System.EventHandler(this.cmdIoWinClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.imgOutputWorkNot);
            this.groupBox1.Controls.Add(this.imgOutputWorkHusoku_White);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.imgOutputMoving);
            this.groupBox1.Controls.Add(this.imgOutputMoving_White);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.ForeColor = System.Drawing.Color.Blue;
            this.groupBox1.Location = new System.Drawing.Point(201, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(170, 183);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "177";
            this.groupBox1.Text = "出力";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Blue;
            this.label12.Location = new System.Drawing.Point(7, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(105, 12);
            this.label12.TabIndex = 114;
            this.label12.Tag = "178";
            this.label12.Text = "(ダブルクリックで反転)";
            // 
            // imgOutputWorkNot
            // 
            this.imgOutputWorkNot.Cursor = System.Windows.Forms.Cursors.Default;
            this.imgOutputWorkNot.Image = ((System.Drawing.Image)(resources.GetObject("imgOutputWorkNot.Image")));
            this.imgOutputWorkNot.Location = new System.Drawing.Point(113, 82);
            this.imgOutputWorkNot.Name = "imgOutputWorkNot";
            this.imgOutputWorkNot.Size = new System.Drawing.Size(32, 32);
            this.imgOutputWorkNot.TabIndex = 107;
            this.imgOutputWorkNot.TabStop = false;
            this.imgOutputWorkNot.Visible = false;
            this.imgOutputWorkNot.DoubleClick += new System.EventHandler(this.imgOutputWorkNot_DoubleClick);
            // 
            // imgOutputWorkHusoku_White
            // 
            this.imgOutputWorkHusoku_White.Cursor = System.Windows.Forms.Cursors.Default;
            this.imgOutputWorkHusoku_White.Image = ((System.Drawing.Image)(resources.GetObject("imgOutputWorkHusoku_White.Image")));
            this.imgOutputWorkHusoku_White.Location = new System.Drawing.Point(113, 82);
            this.imgOutputWorkHusoku_White.Name = "imgOutputWorkHusoku_White";
            this.imgOutputWorkHusoku_White.Size = new System.Drawing.Size(32, 32);
            this.imgOutputWorkHusoku_White.TabIndex = 106;
            this.imgOutputWorkHusoku_White.TabStop = false;
            this.imgOutputWorkHusoku_White.DoubleClick += new System.EventHandler(this.imgOutputWorkHusoku_White_DoubleClick);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(19, 92);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 12);
            this.label9.TabIndex = 105;
            this.label9.Tag = "180";
            this.label9.Text = "ワーク不足";
            // 
            // imgOutputMoving
            // 
            this.imgOutputMoving.Cursor = System.Windows.Forms.Cursors.Default;
            this.imgOutputMoving.Image = ((System.Drawing.Image)(resources.GetObject("imgOutputMoving.Image")));
            this.imgOutputMoving.Location = new System.Drawing.Point(113, 42);
            this.imgOutputMoving.Name = "imgOutputMoving";
            this.imgOutputMoving.Size = new System.Drawing.Size(32, 32);
            this.imgOutputMoving.TabIndex = 104;
            this.imgOutputMoving.TabStop = false;
            this.imgOutputMoving.Visible = false;
            this.imgOutputMoving.DoubleClick += new System.EventHandler(this.imgOutputMoving_DoubleClick);
            // 
            // imgOutputMoving_White
            // 
            this.imgOutputMoving_White.Cursor = System.Windows.Forms.Cursors.Default;
            this.imgOutputMoving_White.Image = ((System.Drawing.Image)(resources.GetObject("imgOutputMoving_White.Image")));
            this.imgOutputMoving_White.Location = new System.Drawing.Point(113, 42);
            this.imgOutputMoving_White.Name = "imgOutputMoving_White";
            this.imgOutputMoving_White.Size = new System.Drawing.Size(32, 32);
            this.imgOutputMoving_White.TabIndex = 103;
            this.imgOutputMoving_White.TabStop = false;
            this.imgOutputMoving_White.DoubleClick += new System.EventHandler(this.imgOutputMoving_White_DoubleClick);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(19, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 0;
            this.label10.Tag = "179";
            this.label10.Text = "運転中";
            // 
            // FrmIoMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(388, 243);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdIoWinClose);
            this.Controls.Add(this.groupInp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmIoMonitor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Tag = "171";
            this.Text = "IOモニタ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmIoMonitor_FormClosed);
            this.Load += new System.EventHandler(this.FrmIoMonitor_Load);
            this.groupInp.ResumeLayout(false);
            this.groupInp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgInputBoulHusoku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgInputIFChecker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgInputPaipeNot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgInputRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgWhiteIcon_1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgOutputWorkNot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgOutputWorkHusoku_White)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgOutputMoving)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgOutputMoving_White)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        private Thread m_Thread;
        /// <summary>
        /// The parent form must be set before Load, because Load reads its Location and every read
        /// or write of the I/O goes through m_pParent.
        /// </summary>
        public FrmMain frmMain
        {
            get 
            {
                return m_pParent;
            }
            set
            {
                m_pParent = value;
            }
        }

        private FrmMain m_pParent;
        /// <summary>
        /// FormClosed sets this. It ends the polling loop and releases a wait in UpdateIoState that
        /// is still pending.
        /// </summary>
        private ManualResetEvent m_evStop = new ManualResetEvent(false);
        /// <summary>
        /// MonitorProc sets this on every exit path, and FormClosed waits on it.
        /// </summary>
        private ManualResetEvent m_evComp = new ManualResetEvent(false);
        private bool m_bFrmClose = false;
        /// <summary>
        /// These fields hold one pending output change, set by UpdateOutData and applied by
        /// UpdateIoStateDetail. Both run on the UI thread when the detail call is marshalled.
        /// m_nPort indexes the one-byte output buffer.
        /// </summary>
        private int m_nPort;
        private byte m_nBit;
        private bool m_bFlg;
        private bool m_bUpdateFlg = false;

        public FrmIoMonitor()
        {
            InitializeComponent();

        }

        private void FrmIoMonitor_Load(object sender, EventArgs e)
        {
            this.Location = frmMain.Location;
            Module.Common.InitFormDisp(this);

            // A new Thread is a foreground thread by default, so FormClosed must stop it or it
            // keeps running after the window closes.
            m_Thread = new Thread(new ThreadStart(this.MonitorProc));
            m_Thread.Start();

        }

        private void cmdIoWinClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MonitorProc()
        {
            // WaitOne(0) checks the stop event without blocking. The loop also ends when
            // UpdateIoState returns false: when the form is closing, when the stop event fires
            // during the wait, or when a read or write fails.
            while (!m_evStop.WaitOne(0, false))
            {
                // I/O 状態表示の更新
                if (!UpdateIoState())
                {
                    break;
                }

                // タスクを スリープして 他に処理時間を与える （これがないとフリーズする）
                Thread.Sleep(50);
            }
            m_evComp.Set();
        }

        private void FrmIoMonitor_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.DialogResult = DialogResult.OK;

            //コミュニケーション中の動作防止
            if (Module.Common.g_Comm.IsOpen)
            {
                // Sets the parent back to mode 0, but only while the communication port is open.
                m_pParent.ChangeMode(0);
            }

            // 出力スレッドを停止する
            m_bFrmClose = true;
            m_evStop.Set(); 
            // Lets an Invoke that was already queued run first; with the form closed it does
            // nothing, and the worker no longer waits for it once the stop is set.
            System.Windows.Forms.Application.DoEvents();

            if (m_Thread != null)
            {
                // Gives the worker 2000 ms to reach m_evComp before it is aborted.
                if (!m_evComp.WaitOne(2000, false))
                {
                    m_Thread.Abort();
                }
            }  

        }

        public bool UpdateIoState()
        {
            bool rVal = false;

            if (!m_bFrmClose)
            {
                // This is true when the call comes from the worker thread.
                if (this.InvokeRequired)
                {
                    // Waits for the update or for the stop, so that an update queued just as the
                    // form closes does not hold up the close.
                    IAsyncResult ar = this.BeginInvoke(new UpdateIoStateDelegate(UpdateIoStateDetail));
                    // Index 0 means the UI call has finished. Index 1 means the stop event fired
                    // first, so rVal stays false and the loop exits.
                    if (WaitHandle.WaitAny(new WaitHandle[] { ar.AsyncWaitHandle, m_evStop }) == 0)
                    {
                        rVal = (bool)this.EndInvoke(ar);
                    }
                }
                else
                {
                    // On the UI thread the update runs directly.
                    rVal = UpdateIoStateDetail();
                }
            }

            return rVal;
        }

        public bool UpdateIoStateDetail()
        {
            bool rVal = false;
            // GetOutState fills one byte and GetInState fills three. Only bArray[2] is examined.
            byte[] bWriteArray = new byte[1];
            byte[] bArray = new byte[3];

            // An update that runs after FormClosed has handed the controller back to mode 0
            // does nothing.
            if (m_bFrmClose)
            {
                return rVal;
            }

            #region 出力状態の更新

            // Lowポートから出力状態を読み込む
            if (m_pParent.GetOutState(bWriteArray))
            {
                // Both icons are hidden first so that a cleared bit hides its icon. For example,
                // 0x0C shows both icons and 0x04 shows only the running icon.
                imgOutputMoving.Visible = false;
                imgOutputWorkNot.Visible = false;

                //運転中
                if ((bWriteArray[0] & 0x4) > 0)
                {
                    imgOutputMoving.Visible = true;
                }

                //ワーク不足
                if ((bWriteArray[0] & 0x8) > 0)
                {
                    imgOutputWorkNot.Visible = true;
                }
            }
            else
            {
                // When the read fails, the icons are hidden and false is returned, which ends the
                // polling.
                imgOutputMoving.Visible = false;
                imgOutputWorkNot.Visible = false;
                return rVal;
            }
            #endregion 出力状態の更新

            #region 入力状態の更新

            // Hiポートから入力状態を読み込む
            if (m_pParent.GetInState(bArray))
            {
                imgInputRun.Visible = false;
                imgInputPaipeNot.Visible = false;
                imgInputIFChecker.Visible = false;
                imgInputBoulHusoku.Visible = false;


                // The bits of bArray[2] map as follows: 0x1 is run, 0x2 is pipe, 0x4 is IF and 0x8
                // is bowl. For example, 0x05 shows the run and IF icons.
                if ((bArray[2] & 0x8) > 0)
                {
                    imgInputBoulHusoku.Visible = true;
                }
                if ((bArray[2] & 0x4) > 0)
                {
                    imgInputIFChecker.Visible = true;
                }
                if ((bArray[2] & 0x2) > 0)
                {
                    imgInputPaipeNot.Visible = true;
                }
                if ((bArray[2] & 0x1) > 0)
                {
                    imgInputRun.Visible = true;
                }

            }
            else
            {
                imgInputRun.Visible = false;
                imgInputPaipeNot.Visible = false;
                imgInputIFChecker.Visible = false;
                imgInputBoulHusoku.Visible = false;
                return rVal;
            }
            #endregion 入力状態の更新

            if (m_bUpdateFlg)
            {
                if (m_bFlg == false)
                {
                    // The change is applied to the output byte that was just read, so the other
                    // bits keep their values. For example, clearing 0x4 from 0x0C gives 0x0C &
                    // 0xFB = 0x08.
                    bWriteArray[m_nPort] = (byte)(bWriteArray[m_nPort] & (255 ^ m_nBit));
                }
                else
                {
                    bWriteArray[m_nPort] = (byte)(bWriteArray[m_nPort] | m_nBit);
                }

                // When the write fails, m_bUpdateFlg stays set and false is returned, which stops
                // the polling.
                if (!m_pParent.SetOutState(bWriteArray))
                {
                    return rVal;
                }
                m_bUpdateFlg = false;
            }

            rVal = true;

            return rVal;
        }

        /// <summary>
        /// Only one change is held at a time, so a second call before the next poll replaces the
        /// first.
        /// </summary>
        public void UpdateOutData(int p_nPort, byte p_nBit, bool p_bFlg)
        {
            m_nPort = p_nPort;
            m_nBit = p_nBit;
            m_bFlg = p_bFlg;
            m_bUpdateFlg = true;
        }

        #region ダブルクリック処理
        /// <summary>
        /// The coloured icon is visible while its bit is set, so double-clicking it clears the bit.
        /// </summary>
        private void imgOutputMoving_DoubleClick(object sender, EventArgs e)
        {
            UpdateOutData(0, 0x4, false);
        }

        private void imgOutputWorkNot_DoubleClick(object sender, EventArgs e)
        {
            UpdateOutData(0, 0x8, false);
        }

        /// <summary>
        /// The white icon shows when the bit is clear, so double-clicking it sets the bit.
        /// </summary>
        private void imgOutputMoving_White_DoubleClick(object sender, EventArgs e)
        {
            UpdateOutData(0, 0x4, true);
        }

        private void imgOutputWorkHusoku_White_DoubleClick(object sender, EventArgs e)
        {
            UpdateOutData(0, 0x8, true);
        }
        #endregion
    }
}
