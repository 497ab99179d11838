/*
 * Holds the program's shared state as public static fields: the single AppMessage used for texts,
 * test and result values, and the serial exchange fields that TR_Serial_Job in Meg_init resets,
 * polls and copies. sWaitTime gives a pause that keeps the message loop running.
 */
using Microsoft.VisualBasic;
using SCNTMainte.General;
using System;
using System.Windows.Forms;

namespace SCNTMainte
{
static class Module1
{	
	//オブジェクト変数

	public static AppMessage g_ClsAppMessage = new AppMessage();

	public static string Pc_ComPort1 = "COM3";
	public static string CmdSet;

	public static int int_TestCount_Now = 0;

	public static string Test_SeisakuNumber;
    public static string Test_FExKiban;
	public static string Test_FExKiban_file;
    public static string Test_Temp;
    public static string Test_Situdo;
    public static int Test_Start;
    public static int Test_Code;
	public static string APPath_Add;
	public static string SendChk_Log;
	public static int fClosed_Form = 0;
	public static int KikakuSetting_Mode;

	public static int sendWaitTimeOut = 100000;
	public static string[,] GasTableNo = new string[101, 10];
	public static int dotpoinT = 0;
	public static string DaigPoint = "";
	public static float A0FS = 0f;

    public static string str_Rslt_Seiban;
    public static string str_Rslt_Kiban;
    public static string str_Rslt_Ondo;
    public static string str_Rslt_Shitudo;

    //'部品検査【登録データ】
    public static int i_Rslt_Buhin = 0;
    //'部品検査【LED表示異常】
    public static int i_Rslt_LED = 0;
    //'部品検査【プログラム入力データ】
    public static int i_Rslt_PrgIn = 0;

    public static string str_Rslt_PrgNumber;
    public static string str_Rslt_TimeData;
    public static int i_Rslt_Meihan = 0;

    public static int Testmode = 0;
	public static int Maintemode = 0;





	//******************************************************
	//                     共通関数
	//******************************************************


	public static bool sWaitTime(long st)
	{
		// Pauses at least st milliseconds while pumping messages, so the UI and other handlers
		// keep running; each turn also sleeps 10 ms, so the pause can overrun by about that much
		// plus handler time. It always returns false, and an st of zero or less returns at once.
		int sysTimerCount;

		sysTimerCount = Environment.TickCount;
		
		while(true)
		{
            // int subtraction gives the elapsed time even when TickCount wraps during the wait.
            if (unchecked(Environment.TickCount - sysTimerCount) >= st)
				break;
			Application.DoEvents();
            System.Threading.Thread.Sleep(10);
        }
	    return false;
	}


	//******************************************************
	//                     送受信関数
	//******************************************************
	public const int Rsv_Ack = 6;
	public const int Rsv_Etx = 3;
	public const int Rsv_Nak = 21;
	public const int Rsv_Eot = 4;
	public const int Rsv_Cr = 13;
	public const int Rsv_Lf = 26;
	//受信データ格納文字列
	public static string Rsv_Data;
	//送受信タイマーエラー
	public static int tSend_TimerErr;
	//受信完了フラッグ・データなしの時は 0

	public static int Rsv_F; 
	//送受信、チェック。当ポート送受信中。
	public static int fMain_Port;
	/// <summary>
	/// Last reply copied from Rsv_Data by TR_Serial_Job, which then clears Rsv_Data; every call
	/// that gets past sending overwrites it, whether it timed out or not.
	/// </summary>
	public static string RsData;
}
}
