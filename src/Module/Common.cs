/*
 * Holds the shared state and helpers for a tool that talks to a controller over a serial port:
 * fixed constants, global position and parameter data, settings kept in an INI file,
 * resource-based localisation of form text, and a serial-port wrapper. ReadIni sets LangResBase
 * from the stored language, and GetResourceStr adds that base to every string ID, so forms
 * localised by InitFormDisp before ReadIni runs get the Japanese strings. InitFormDisp walks a
 * form's control tree and swaps each text whose Tag holds a number for the resource string with
 * that number. CommProc lets one request/reply exchange run at a time through a ManualResetEvent,
 * and its DataReceived handler collects lines into ErrData only while no exchange holds that
 * event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.IO.Ports;
using System.Threading;
using VELNENIX.Module;
using System.Drawing.Printing;

namespace VELNENIX.Module
{
	/// <summary> 共通クラス </summary>
	public class Common
	{
		#region Common
		/// <summary>
		/// Values match the Language key read by ReadIni: 0 selects Japanese resources, and any
		/// other value selects the offset set.
		/// </summary>
		public enum OS_Type
		{
			Japanese = 0,
			English,
		}
		/// <summary>
		/// Comment is the last member, so Comment + 1 (6) is the column count that PosErrorData
		/// uses to size its flag array.
		/// </summary>
		public enum PositionColumn
		{
			PatternNo = 0,
			PosNo,
			Vel,
			Acc,
			Pulse,
			Comment,
		}
		public static string D_CT_Name = "IFH";
		public static string D_CT_Name2 = "NJH";
		public static string D_Faile_Kakutyoshi = "ihd";
		public static string D_HELP_FILE = "IFHPChelp100.chm";

		/// <summary>
		/// Default motion values; the unit of each value is set by the controller, not by this
		/// class.
		/// </summary>
		public static int D_INIT_VEL = 15;
		public static int D_INIT_ACC = 5;
		public static int D_INIT_DCC = 5;
		public static int D_INIT_PULSE = 100;
		public static int D_INIT_TIMER = 0;

		public static string D_DEVICE_LIST_FILE = @"cbvl.lst";
		public static string D_KIND_NAME = "IFH-C1";

		public static string D_INI_FILE = "IFHPC.ini";

		// io通信コネクト周り
		public static int D_COMM_TIME_OUT = 5000;
		/// <summary>
		/// Timeouts are in milliseconds, the unit SerialPort.ReadTimeout takes; CommProc.Timeout
		/// and Init both apply them there.
		/// </summary>
		public static int D_COMM_TIME_OUT_SHORT = 3000;
		public static int D_COMM_SPEED = 9600;
		public static Parity D_COMM_PARITY = Parity.None;
		public static int D_COMM_DATA_BITS = 8;
		public static StopBits D_COMM_STOP_BITS = StopBits.One;
		/// <summary>
		/// 32768 bytes, for use as SerialPort.ReadBufferSize through CommProc.Init.
		/// </summary>
		public static int D_COMM_BUFF_SIZE = 1024 * 32;

		/// <summary> 言語切替時に加算されるオフセット </summary>
		public static int D_LANGUAGE_OFFSET = 10000;

		// プリントサイズ
		public static Size D_SZ_PRINT_SPACE = new Size(30, 30);
		public static int D_PRINT_LINE_HEIGHT = 22;

		/// <summary>
		/// Holds an OS_Type value cast to int; ReadIni does not change it.
		/// </summary>
		static public int g_OsType = (int)OS_Type.Japanese;
		/// <summary>
		/// 0 for Japanese or D_LANGUAGE_OFFSET (10000) otherwise; set only by ReadIni and read by
		/// GetResourceStr.
		/// </summary>
		public static int LangResBase = 0;
		/// <summary> 位置決めデータ </summary>
		public class PositionData
		{
			/// <summary>
			/// Starts empty; Init resets only this field and leaves the numeric fields unchanged.
			/// </summary>
			public string strTransData = "";
			public int nVel;
			public int nAcc;
			public int nPulse;

			public PositionData()
			{
			}
			/// <summary>
			/// Copies all four fields into a new object, so later edits to one copy do not touch
			/// the other.
			/// </summary>
			public PositionData(PositionData p_Previous)
			{
				strTransData = p_Previous.strTransData;
				nVel = p_Previous.nVel ;
				nAcc = p_Previous.nAcc ;
				nPulse = p_Previous.nPulse ;
			}

			public void Init()
			{
				strTransData = "";
			}
		}
		/// <summary>
		/// Static field initialisers run in textual order, so this value is already set when the
		/// two arrays below are sized from it.
		/// </summary>
		public static int D_POS_MAX = 3;
		/// <summary>
		/// Each element starts as null, as in any new array of a reference type, until some code
		/// assigns a PositionData to it.
		/// </summary>
		public static PositionData[] g_PosData = new PositionData[D_POS_MAX];
		public static PositionData[] g_TmpPosData = new PositionData[D_POS_MAX];
		public static int D_Petern_MAX = 1;

		public static Parameter g_ParaData = new Parameter();
	    public static Parameter g_TmpParaData = new Parameter();
		public class DetailParam
		{
			public void Copy(DetailParam p_Param)
			{
			}
		}

		/// <summary> 入力エラーリストが何行目か保存して配列にしておく </summary>
		public class PosErrorData
		{
			/// <summary>
			/// -1 means no row has been recorded; ErrCol holds one flag per PositionColumn, indexed
			/// by the enum value.
			/// </summary>
			public int nIdx = -1;
			public bool[] ErrCol = new bool[(int)PositionColumn.Comment + 1];
		}

		public class SystemInfo
		{
			/// <summary> リソースメッセージ用 stringbuilder </summary>
			public StringBuilder strFlg = new StringBuilder(200);
			public StringBuilder strVari = new StringBuilder(200);
			public StringBuilder strPosVari = new StringBuilder(200);

			public int nAxisNum;
			/// <summary> メートル単位表示 </summary>
			public int nDispMmUnit;
			/// <summary> 検出法 </summary>
			public int nCalcMethod;
			/// <summary> 日本語、English </summary>
			public int nLanguage;
			/// <summary> モニタ時に本体の基本設定取込む </summary>
			public int nMonitorGaibuHozi;

			/// <summary> ポート番号 </summary>
			public int nPort;
			/// <summary> ポートを占有する </summary>
			public int nPortOccupy;

			public int nJogAcc;
			public int nMoveVel;
			public int nMoveAcc;

			/// <summary>
			/// Returns true once any of the five section counts parses. It returns false if the
			/// file is missing, if the first line is not exactly the expected header, or if any
			/// read or parse throws.
			/// </summary>
			public bool CreateList()
			{
				bool bRet = false;
				string strRead = "";
				string[] tmpArr;
				// The file is looked up only beside the executable, not in the current working
				// directory.
				string strListPath = Application.StartupPath + @"\" + D_DEVICE_LIST_FILE;

				if (File.Exists(strListPath))
				{
					// Opened outside the try block, so the finally block always has a reader to
					// close, including after the early return on a bad header.
					StreamReader sr = new StreamReader(strListPath, Encoding.GetEncoding("shift_jis"));
					try
					{
						int nNum = 0;
						strRead = sr.ReadLine();
						// The comparison is exact and case-sensitive, so surrounding spaces or a
						// byte order mark decoded as text make the header fail.
						if (strRead != "PU-C1,List")
						{
							MessageBox.Show("Error List File Read!");
							return bRet;
						}
						strRead = sr.ReadLine();
						// Each section header is "name,count", followed by count lines; ReadLine
						// returns null at end of file, which throws in Split, is reported by the
						// catch and returns false.
						tmpArr = strRead.Split(',');
						// A header with no comma makes tmpArr[1] throw IndexOutOfRangeException,
						// which the catch reports. A count that fails to parse skips that section
						// without reading its lines.
						if (int.TryParse(tmpArr[1], out nNum))
						{
							string[] strFlies = new string[nNum];
							for (int i = 0; i < nNum; i++)
							{
								strFlies[i] = sr.ReadLine();
							}

							bRet = true;
						}

						// The remaining four sections repeat the same pattern. Because ReadLine
						// moves forward by a line each time, a wrong count in one section shifts
						// the reading of every section after it.
						strRead = sr.ReadLine();
						tmpArr = strRead.Split(',');
						if (int.TryParse(tmpArr[1], out nNum))
						{
							string[] strFlies = new string[nNum];
							for (int i = 0; i < nNum; i++)
							{
								strFlies[i] = sr.ReadLine();
							}

							bRet = true;
						}

						strRead = sr.ReadLine();
						tmpArr = strRead.Split(',');
						if (int.TryParse(tmpArr[1], out nNum))
						{
							string[] strFlies = new string[nNum];
							for (int i = 0; i < nNum; i++)
							{
								strFlies[i] = sr.ReadLine();
							}

							bRet = true;
						}

						strRead = sr.ReadLine();
						tmpArr = strRead.Split(',');
						if (int.TryParse(tmpArr[1], out nNum))
						{
							string[] strFlies = new string[nNum];
							for (int i = 0; i < nNum; i++)
							{
								strFlies[i] = sr.ReadLine();
							}

							bRet = true;
						}

						strRead = sr.ReadLine();
						tmpArr = strRead.Split(',');
						if (int.TryParse(tmpArr[1], out nNum))
						{
							string[] strFlies = new string[nNum];
							for (int i = 0; i < nNum; i++)
							{
								strFlies[i] = sr.ReadLine();
							}

							bRet = true;
						}
					}
					catch (Exception e)
					{
						// Resets the result even if earlier sections had parsed, so any failure
						// makes the method return false.
						bRet = false;
						MessageBox.Show(e.Message + "\r\n" + "CreateDeviceList( ArrayList p_arrList )", Application.ProductName);
					}
					finally
					{
						sr.Close();
					}
				}
				return bRet;
			}


			/// <summary>
			/// IFHPC.INI ファイルから各設定を読み込む
			/// </summary>
			public void ReadIni()
			{
				//	パス名作成
				string strIniPath = Application.StartupPath + @"\" + D_INI_FILE;

				// 言語切替
				nLanguage = Win32Api.GetPrivateProfileInt("Display",
																"Language",
																(int)OS_Type.Japanese, strIniPath);

				// ミリ単位表示有無
				nDispMmUnit = Win32Api.GetPrivateProfileInt("Display",
																"DispMmUnit",
																0, strIniPath);

				// Comポート
				nPort = Win32Api.GetPrivateProfileInt("Com",
															"PortNo",
															0, strIniPath);

				// Comポートの占有設定
				nPortOccupy = Win32Api.GetPrivateProfileInt("Com",
																"PortOccupy",
																0, strIniPath);

				// コントローラ内表示起動時に本体の基本設定を取込む
				nMonitorGaibuHozi = Win32Api.GetPrivateProfileInt("Monitor",
																"OutsideStart",
																0, strIniPath);
				// Any Language value except 0, for example 1 or 7, selects the offset string set.
				if (nLanguage == (int)OS_Type.Japanese)
				{
					LangResBase = 0;
				}
				else
				{
					LangResBase = D_LANGUAGE_OFFSET;
				}

			}

			/// <summary>
			/// IFHPC.INI ファイルに各設定を書き込む
			/// </summary>
			public void WriteIni()
			{
				//	パス名作成
				string strIniPath = Application.StartupPath + @"\" + D_INI_FILE;

				// 言語切替
				Win32Api.WritePrivateProfileString("Display",
													"Language",
													nLanguage.ToString(), strIniPath);

				// ミリ単位表示有無
				Win32Api.WritePrivateProfileString("Display",
													"DispMmUnit",
													nDispMmUnit.ToString(), strIniPath);

				// Comポート
				Win32Api.WritePrivateProfileString("Com",
													"PortNo",
													nPort.ToString(), strIniPath);

				// Comポートの占有設定
				Win32Api.WritePrivateProfileString("Com",
													"PortOccupy",
													nPortOccupy.ToString(), strIniPath);

				// コントローラ内表示起動時に本体の基本設定を取込む
				Win32Api.WritePrivateProfileString("Monitor",
													"OutsideStart",
													nMonitorGaibuHozi.ToString(), strIniPath);
			}

			public long nZWaitPos;
		}

		public class ErrorInfo
		{
			public System.Collections.ArrayList arrMain = new System.Collections.ArrayList();
		    public System.Collections.ArrayList arrRcpu = new System.Collections.ArrayList();
		}
		public class ErrorData
		{
			public string strNo = "";
			public string strContents = "";
		}

		/// <summary> 言語切替時の一時保存用 </summary>
		public class TmpTagPage
		{
			public int nIndex = 0;
			public TabPage Page = null;
		}

		/// <summary>
		/// These globals are created when Common's type is first initialised; g_Comm creates its
		/// SerialPort then, but the port is not opened.
		/// </summary>
		public static ErrorInfo g_ErrorList = new ErrorInfo();
		public static CommProc g_Comm = new CommProc();
		public static SystemInfo g_SystemInfo = new SystemInfo();

		public class Parameter
		{
			public int HomeVel;
			public int HomePLS;
			public int OfsVel;
			public int OfsPLS;
			public int HomeInterval;
			public int MaxHaisyutuTime;
			public int MaxStopTime;

			public ArrayList arrDetail = new ArrayList();

		}

		public enum DropFileType
		{
			Parameter = 0,
			Non
		}

		private delegate void UpdateComboList();

		#endregion

		#region Printer
		public enum PrintMode
		{
			Position,
			Program,
		}

		public class PrintInfo
		{
			public string strFile = "";
			public PositionData[] PosData;
			public Parameter Parameter;
			public int nCurrentPage;
			public int nCurrentPosNo;
			public int nStartPos;
			/// <summary>
			/// Defaults to D_POS_MAX (3), so a new PrintInfo covers every position unless the range
			/// is narrowed.
			/// </summary>
			public int nEndPos = D_POS_MAX;

			public bool nbParaCrrenPage;
			public PrintMode PrintMode; // 0 = 位置決めデータ、1=ティーチングデータ
		}

		/// <summary>
		/// リソースファイルより文字列を取得
		/// </summary>
		/// <param name="p_nResNo">String ID</param>
		/// <returns></returns>
		public static string GetResourceStr(int p_nResNo)
		{
			string strRet = "";


			// Pads the ID to seven digits. For example, ID 64 gives "RES0000064" in Japanese and
			// "RES0010064" in English, since 10000 is added. ResourceManager.GetString returns
			// null when no resource has that name.
			string strResIDTag = string.Format("RES{0:0000000}", LangResBase + p_nResNo);

			// 現在選択されている言語用の文字列取得
			strRet = Properties.Resources.ResourceManager.GetString(strResIDTag);

			return strRet;
		}
		#endregion

		#region Initialize Display

		/// <summary>
		/// Formの初期表示処理
		/// </summary>
		public static void InitFormDisp(System.Windows.Forms.Form p_Form)
		{
			// The form's caption is set first; child controls then follow through InitControlDisp.
			p_Form.Text = GetTextFromTag(p_Form.Tag, p_Form.Text);

			if (p_Form.Controls.Count > 0)
			{
				InitControlDisp(p_Form.Controls);
			}
		}

		/// <summary>
		/// コントロールの初期表示処理
		/// </summary>
		public static void InitControlDisp(Control.ControlCollection p_Controls)
		{
			foreach (Control ctrl in p_Controls)
			{
				// Children are localised before their parent, depth-first, so a container's own
				// text is set after its contents.
				if (ctrl.Controls.Count > 0)
				{
					InitControlDisp(ctrl.Controls);
				}

				//各コントロールをキャストし、プロパティを設定していく
				if (ctrl is TabControl)
				{
					// Only the tab page captions are set here; the controls inside each page were
					// already handled by the recursive call above.
					TabControl tab = (TabControl)ctrl;
					for (int i = 0; i < tab.TabPages.Count; i++)
					{
						tab.TabPages[i].Text = GetTextFromTag(tab.TabPages[i].Tag, tab.TabPages[i].Text);
					}

				}
				else if (ctrl is MenuStrip)
				{
					//メニュー
					MenuStrip ms = (MenuStrip)ctrl;
					// The foreach casts every top-level item to ToolStripMenuItem, so a menu must
					// hold only menu items at that level, or the cast throws InvalidCastException.
					foreach (ToolStripMenuItem tsm in ms.Items)
					{
						tsm.Text = GetTextFromTag(tsm.Tag, tsm.Text);
						InitControlMenu(tsm.DropDownItems);
					}
				}
				else if (ctrl is StatusStrip)
				{
					//ステータスバー
					StatusStrip ms = (StatusStrip)ctrl;
					// As with menus, each status strip item must be a ToolStripStatusLabel for the
					// cast to succeed.
					foreach (ToolStripStatusLabel tsm in ms.Items)
					{
						tsm.Text = GetTextFromTag(tsm.Tag, tsm.Text);
					}
				}
				else if (ctrl is ToolStrip)
				{
					// MenuStrip and StatusStrip both derive from ToolStrip, so their branches must
					// come before this one; moving this check earlier would route them here and
					// skip their item handling.
					ToolStrip ts = (ToolStrip)ctrl;

					for (int i = 0; i < ts.Items.Count; i++)
					{
						if (ts.Items[i] is ToolStripButton)
						{
							// Only text-only buttons get their Text replaced, with the tooltip as
							// the default when the Tag is empty. Image buttons keep their Text,
							// and every button gets its ToolTipText from the Tag. Items that are
							// not buttons are left unchanged.
							if (ts.Items[i].DisplayStyle == ToolStripItemDisplayStyle.Text)
							{
								ts.Items[i].Text = GetTextFromTag(ts.Items[i].Tag, ts.Items[i].ToolTipText);
							}
							ts.Items[i].ToolTipText = GetTextFromTag(ts.Items[i].Tag, ts.Items[i].ToolTipText);
						}
					}

				}
				else if (ctrl is ListView)
				{
					ListView lsv = (ListView)ctrl;
					foreach (ColumnHeader ch in lsv.Columns)
					{
						// Column headers are not in ListView.Controls, so they need this separate
						// loop.
						ch.Text = GetTextFromTag(ch.Tag, ch.Text);
					}
				}
				else
				{
					//全般
					//らべるのデフオルト
					ctrl.Text = GetTextFromTag(ctrl.Tag, ctrl.Text);
				}
			}
		}

		/// <summary>
		/// メニュー用初期表示処理
		/// </summary>
		public static void InitControlMenu(ToolStripItemCollection p_Collection)
		{
			// Separators and other items that are not ToolStripMenuItem are skipped; submenus are
			// localised before their parent item.
			for (int i = 0; i < p_Collection.Count; i++)
			{
				if (p_Collection[i] is ToolStripMenuItem)
				{
					ToolStripMenuItem tsm = (ToolStripMenuItem)p_Collection[i];
					if (tsm.DropDownItems.Count > 0)
					{
						InitControlMenu(tsm.DropDownItems);
					}

					if (tsm != null)
					{
						tsm.Text = GetTextFromTag(tsm.Tag, tsm.Text);
					}
				}
			}
		}

		/// <summary>
		/// タグから文字列を取得
		/// </summary>
		/// <param name="p_Tag"></param>
		/// <param name="strDefault"></param>
		/// <returns></returns>
		public static string GetTextFromTag(object p_Tag, string strDefault)
		{
			int nTmp = 0;
			string strRet = strDefault;

			// An empty or missing Tag keeps the default text. A Tag that is not numeric, such as
			// "abc", leaves nTmp at 0 and so looks up ID 0 instead of keeping the default.
			if (p_Tag != null && p_Tag.ToString() != "")
			{
				int.TryParse(p_Tag.ToString(), out nTmp);
				strRet = GetResourceStr(nTmp);
			}
			return strRet;
		}
		#endregion

		#region message


		/// <summary>
		/// Shows an OK-only box and returns DialogResult.None whatever the user does; use the
		/// MessageBoxButtons overload to get a choice back.
		/// </summary>
		public static DialogResult DispMessage( int p_nMsgNo )
		{
			DialogResult drRet = DialogResult.None;


			string strMsg = "";
			strMsg = GetResourceStr( p_nMsgNo );

			MessageBox.Show(strMsg , Application.ProductName );
			
			return drRet;
		}

		/// <summary>
		/// The extra text follows the resource message after a blank line; the return value is
		/// always DialogResult.None.
		/// </summary>
		public static DialogResult DispMessage(int p_nMsgNo, string strAdd)
		{
			DialogResult drRet = DialogResult.None;


			string strMsg = "";
			strMsg = GetResourceStr(p_nMsgNo);

			MessageBox.Show(strMsg + "\r\n" + "\r\n" + strAdd, Application.ProductName);

			return drRet;
		}

		/// <summary>
		/// メッセージボックスコントロール
		/// </summary>
		/// <param name="p_nMsgNo"></param>
		/// <param name="p_Button"></param>
		/// <returns></returns>
		public static DialogResult DispMessage( int p_nMsgNo , MessageBoxButtons p_Button )
		{
			DialogResult drRet = DialogResult.None;

			string strMsg = "";
			strMsg = GetResourceStr( p_nMsgNo );

			// Returns the button the user pressed, for example DialogResult.Yes with
			// MessageBoxButtons.YesNo.
			drRet = MessageBox.Show( strMsg , Application.ProductName , p_Button );
			
			return drRet;
		}

		/// <summary>
		/// 文字列の最後の１文字を削除する
		/// </summary>
		/// <param name="p_strData">大元の文字列</param>
		/// <returns>最後の１文字が削除された文字列</returns>
		public static string DeleteLastChar(string p_strData)
		{
			string strRet = "";

			// "" stays "", and "AB" becomes "A"; a null argument throws when Length is read.
			if (p_strData.Length > 0)
			{
				strRet = p_strData.Substring(0, p_strData.Length -1);
			}
			return strRet;
		}

		#endregion
	}

	/// <summary> WIN32API </summary>
	internal class Win32Api
	{
		/// <summary>
		/// GetPrivateProfileInt returns nDefault when the section or key is absent, which is how
		/// ReadIni falls back to 0 for every setting. WritePrivateProfileString creates the file,
		/// section or key if needed.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("KERNEL32.DLL")]
		public static extern int GetPrivateProfileString(string lpAppName, string lpKeyName,
				string lpDefault, StringBuilder lpReturnedString, uint nSize, string lpFileName);

		[System.Runtime.InteropServices.DllImport("KERNEL32.DLL")]
		public static extern int GetPrivateProfileInt(string lpAppName, string lpKeyName,
				int nDefault, string lpFileName);

		[System.Runtime.InteropServices.DllImport("KERNEL32.DLL")]
		public static extern int WritePrivateProfileString(string lpAppName, string lpKeyName,
				string lpString, string lpFileName);


		[System.Runtime.InteropServices.DllImport("user32.dll")]
		public static extern bool WinHelp(IntPtr hWndMain, string lpszHelp, int uCommand, long dwData);

		[System.Runtime.InteropServices.DllImport("USER32.DLL", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		public static extern int ShowWindow(IntPtr hWnd, int nCmdShow);

		[System.Runtime.InteropServices.DllImport("USER32.DLL", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		public static extern bool SetForegroundWindow(IntPtr hWnd);
	}

	public class CommProc
	{
		/// <summary>
		/// Step stores its value as an int, so these names are used through casts.
		/// </summary>
		public enum ProcStep
		{
			E_INIT = 0,
			E_SEND,
			E_STOPWATCH,
			E_RECIVE,
			E_COMPLETE,
			E_ERROR
		}

		private int m_nStep;
		private SerialPort m_Comm;

		private int m_nErrNo;

		private FrmMain m_pParent;
		/// <summary>FrmMainフォーム</summary>
		public FrmMain frmMain
		{
			get { return m_pParent; }
			set { m_pParent = value; }
		}

		public int PortNo
		{
			set
			{
				// A value of 3 gives "COM3". Setting the name while the port is open throws, so
				// close the port first.
				m_Comm.PortName = "COM" + value.ToString();
			}
		}
		public string PortName
		{
			get
			{
				return m_Comm.PortName;
			}
		}

		/// <summary>
		/// Changes only ReadTimeout, in milliseconds; this is also the limit for the polling loop
		/// in StartSendAndDoEvent.
		/// </summary>
		public int Timeout
		{
			set
			{
				m_Comm.ReadTimeout = value;
			}
		}

		public int Step
		{
			get { return m_nStep; }
			set { m_nStep = value; }
		}

		public string ErrData
		{
			get { return m_strErrData; }
			set { m_strErrData = value; }
		}

		public int ErrNo
		{
			get { return m_nErrNo; }
			set { m_nErrNo = value; }
		}

		/// <summary>
		/// m_Comm is assigned in the constructor, so the null test only guards against later
		/// changes to that field.
		/// </summary>
		public bool IsOpen
		{
			get
			{
				return (m_Comm != null && m_Comm.IsOpen == true);
			}
		}

		private string m_strErrData = "";
		private string m_strErrTmpData = "";

		/// <summary>
		/// Starts signalled, meaning no exchange is in progress: sends may start and DataRecive may
		/// consume input.
		/// </summary>
		private System.Threading.ManualResetEvent m_evEnableSend = new System.Threading.ManualResetEvent(true);


		public CommProc()
		{
			m_Comm = new SerialPort();
		}

		/// <summary>
		/// Closes the port if the object is collected while the port is still open.
		/// </summary>
		~CommProc()
		{
			PortClose();
		}

		/// <summary>
		/// Closes an open port first, because SerialPort rejects changes to PortName and some other
		/// settings while it is open. Each call adds DataRecive to DataReceived again.
		/// </summary>
		public void Init(string p_strPort, int p_nBaudRate, Parity p_Parity, int p_nDataBits, StopBits p_StopBits, string p_strTerminal, int p_nReciveTimeout, int p_nReadBuffSize)
		{
			if (m_Comm.IsOpen)
			{
				PortClose();
			}

			m_Comm.PortName = p_strPort;
			m_Comm.BaudRate = p_nBaudRate;
			m_Comm.Parity = p_Parity;
			m_Comm.DataBits = p_nDataBits;
			m_Comm.StopBits = p_StopBits;
			// Note that PortOpen later overwrites NewLine with CRLF.
			m_Comm.NewLine = p_strTerminal;
			m_Comm.ReadTimeout = p_nReciveTimeout;
			m_Comm.ReadBufferSize = p_nReadBuffSize;
			
			//イベントハンドラの作成
			m_Comm.DataReceived += new SerialDataReceivedEventHandler(DataRecive);
		}

		public bool PortOpen()
		{
			bool blRet = true;
			PortClose();
			try
			{
				// Forces a CRLF line terminator, so ReadLine in both send methods splits on CRLF
				// whatever Init was given.
				m_Comm.NewLine = "\r\n";
				m_Comm.Open();
				
			}
			catch
			{
				// Shows resource message 64 and reports failure; the port stays closed.
				Common.DispMessage(64);
				blRet = false;
			}

			return blRet;
		}

		public void PortClose()
		{
			if (m_Comm.IsOpen)
			{
				m_Comm.Close();
			}
		}

		/// <summary>
		/// ErrNo ends as 0 on success, -1 if the port is closed, -2 if the event wait times out or
		/// the write or read throws (a ReadTimeout raises TimeoutException), and -3 for a bad
		/// reply. p_nReciveNum counts the CRLF, because ReadLine strips it and it is appended
		/// again. For example, a six-character reply needs 8.
		/// </summary>
		public bool StartSend(string p_strSend, int p_nReciveNum, out string p_strRecive)
		{
			bool blRet = true;
			p_strRecive = "";
			if (m_Comm.IsOpen == true)
			{
				// The event serialises senders: each caller waits up to 30 s for the previous
				// exchange to finish, and a caller that times out sends nothing and returns false
				// with an empty reply and ErrNo -2.
				if (m_evEnableSend.WaitOne(30000, false) == true)
				{
					// Reset before writing so DataRecive stops consuming input and ReadLine below
					// sees the reply; the lock waits for a DataRecive that has passed its check.
					lock (m_evEnableSend)
					{
						m_evEnableSend.Reset();
					}

					// Reset on each attempt, so a value left from an earlier call is not reported.
					ErrNo = 0;
					try
					{
						//送信
						m_Comm.Write(p_strSend);

						//受信
						p_strRecive = m_Comm.ReadLine() + "\r\n";

						Thread.Sleep(1);

						//正常系以外のエラー処理
						if (p_strRecive.IndexOf("0%%000") == -1)
						{
							// A reply containing "0%%000" skips every check below. Any other "0%%"
							// text is treated as a controller error code, and the reply is cut to
							// start at its last occurrence.
							if (p_strRecive.IndexOf("0%%") >= 0)
							{
								p_strRecive = p_strRecive.Substring(p_strRecive.LastIndexOf("0%%"));
								blRet = false;
								ErrNo = -3;
							}
							else if (p_strRecive.Substring(0, 3).CompareTo(p_strSend.Substring(0, 3)) != 0)
							{
								// The echoed first three characters must match the command. A
								// reply line that is empty is "\r\n" here, so Substring(0, 3)
								// throws and the catch reports ErrNo -2 instead.
								blRet = false;
								ErrNo = -3;
								p_strRecive = "0%%011";
							}
							else if (p_strRecive.Length != p_nReciveNum)
							{
								// A wrong length, for example 7 where 8 was expected, is reported
								// as "0%%011", the same code used for a prefix mismatch.
								blRet = false;
								ErrNo = -3;
								p_strRecive = "0%%011";
							}
						}
					}
					catch
					{
						blRet = false;
						ErrNo = -2;
					}
					// Every path through the try block reaches this point, because the catch
					// handles all exceptions, so the next sender and DataRecive are released.
					m_evEnableSend.Set();
				}
				else
				{
					// The wait timed out, so nothing was sent and the event is left as it was.
					blRet = false;
					ErrNo = -2;
				}
			}
			else
			{
				blRet = false;
				ErrNo = -1;
			}
			
			return blRet;
		}

		public bool StartSendAndDoEvent(string p_strSend, int p_nReciveNum, out string p_strRecive)
		{
			bool blRet = true;
			p_strRecive = "";
			if (m_Comm.IsOpen == true)
			{
				if (m_evEnableSend.WaitOne(30000, false) == true)
				{
					lock (m_evEnableSend)
					{
						m_evEnableSend.Reset();
					}

					ErrNo = 0;
					try
					{

						//送信
						m_Comm.Write(p_strSend);


						// Polls instead of blocking, and calls DoEvents so the UI message loop
						// keeps running while the reply arrives.
						Stopwatch sw = new Stopwatch();
						sw.Start();
						// Waits for p_nReciveNum - 2 bytes, the reply without its CRLF; for
						// example, 6 bytes when 8 characters are expected. BytesToRead counts
						// bytes, not characters.
						while ((m_Comm.BytesToRead < p_nReciveNum-2) && (sw.Elapsed.TotalMilliseconds < m_Comm.ReadTimeout))
						{
							System.Windows.Forms.Application.DoEvents();
							Thread.Sleep(1);
						}
						
						//受信
						if(sw.Elapsed.TotalMilliseconds < m_Comm.ReadTimeout)
						{			
						// On timeout the reply stays empty, so the checks below report it as
						// "0%%011" with ErrNo -3 instead of throwing.
						p_strRecive = m_Comm.ReadLine() + "\r\n";
						}

						Thread.Sleep(1);


						//正常系以外のエラー処理
						if (p_strRecive.IndexOf("0%%000") == -1)
						{
							// Unlike StartSend, length is checked before the prefix, so a reply
							// shorter than three characters fails on length rather than in
							// Substring.
							if (p_strRecive.IndexOf("0%%") >= 0)
							{
								p_strRecive = p_strRecive.Substring(p_strRecive.LastIndexOf("0%%"));
								blRet = false;
								ErrNo = -3;
							}
							else if (p_strRecive.Length != p_nReciveNum)
							{
								blRet = false;
								ErrNo = -3;
								p_strRecive = "0%%011";
							}
							else if (p_strRecive.Substring(0, 3).CompareTo(p_strSend.Substring(0, 3)) != 0)
							{
								blRet = false;
								ErrNo = -3;
								p_strRecive = "0%%011";
							}
							
						}
					}
					catch
					{
						blRet = false;
						ErrNo = -2;
					}
					m_evEnableSend.Set();
				}
				else
				{
					blRet = false;
					ErrNo = -2;
				}
			}
			else
			{
				blRet = false;
				ErrNo = -1;
			}

			return blRet;
		}

		/// <summary>シリアルポートにデータを読み取りイベント</summary>
		private void DataRecive(object sender, SerialDataReceivedEventArgs e)
		{
			// Runs only while no StartSend call holds the event, so unsolicited controller output
			// is captured here without stealing a synchronous reply; bytes arriving during a send
			// are left for ReadLine.
			// The check and the read hold the lock that StartSend takes to reset the event, so
			// a send cannot start between them.
			lock (m_evEnableSend)
			{
				// WaitOne(0) tests without blocking, so input is collected only while no exchange
				// is in progress.
				if (m_evEnableSend.WaitOne(0, false) == true)
				{
					//イベントが発生したSerialPortを取得
					SerialPort sp = (SerialPort)sender;
					//受信バッファにあるデータを読み取る
					byte[] buff = new byte[1024];
					if (sp.BytesToRead > 0)
					{
						// Reads at most 1024 bytes per event; more data raises further events.
						int nLen = sp.Read(buff, 0, 1024);
						//bufferのデータをStringに変換
						m_strErrTmpData =  m_strErrTmpData + System.Text.Encoding.GetEncoding("Shift_JIS").GetString(buff, 0, nLen);
						// Chunks build up until a CRLF arrives. For example, "xx0%%0" then
						// "21\r\n" combine to "xx0%%021\r\n", which becomes "0%%021\r\n".
						if (m_strErrTmpData.IndexOf("\r\n") >= 0)
						{
							if (m_strErrTmpData.IndexOf("0%%") >= 0)
							{
								m_strErrTmpData = m_strErrTmpData.Substring(m_strErrTmpData.LastIndexOf("0%%"));
							}
							// The completed line replaces any earlier ErrData instead of being
							// appended to it.
							m_strErrData = m_strErrTmpData;
							m_strErrTmpData = "";
						}
					}
				}
			}
		}

		public void BufferClear()
		{
			// Drops bytes already received from the driver's input buffer, for example stale
			// output before a new exchange.
			m_Comm.DiscardInBuffer();
		}

		public bool InvokeRequired { get; set; }
	}
}
