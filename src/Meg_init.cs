/*
 * Sends one framed command over frmMain's SerialPort1 and waits for the reply, coordinating with
 * the rest of the program through Module1's shared fields. TR_Serial_Job builds the frame, has
 * CSum_Cal append a checksum and writes it. It then polls Module1.Rsv_F while pumping messages
 * until the flag reads -1 or a per-command limit passes, trying up to three times. The reply is
 * moved from Rsv_Data to RsData and its header checked; an ACK or NAK verdict or a fixed-length
 * slice comes back through rsvData, and failures are shown in message boxes with texts from
 * AppMessage. rx8byte_Single separately turns eight hex characters into a float.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;

namespace SCNTMainte
{
    static class Meg_init
    {
        public static int int_TRx_Cntd;
        public static string Send_rdata;
        public static long Send_sysTimercount_Start;
        public static long Send_sysTimer_count;
        static int sendWaitTimeOut = 20000;

        /// <summary>
        /// Appends a two-character uppercase hex checksum: the low byte of the negated sum of all
        /// character codes, so that the sum plus the checksum byte is 0 mod 256. Example: "AB" sums
        /// to 65+66=131 (0x83); Hex of -131 as a Long ends in 7D, giving "AB7D", and
        /// 0x83+0x7D=0x100.
        /// </summary>
        static void CSum_Cal(ref object Text_Data)
        {
            int i;
            int length;
            long total = 0;
            string cSum;

            length = Strings.Len(Text_Data);
            for (i = 1; i <= length; i++)
            {
                total += Strings.Asc(Strings.Mid(Conversions.ToString(Text_Data), i, 1));
            }
            total = -total;
            // A negative Long prints as 16 two's-complement hex digits, so two characters are
            // always taken; only an empty input, summing to 0, gives the single character "0".
            cSum = Strings.Right(Conversion.Hex(total), 2);
            Text_Data = Operators.AddObject(Text_Data, cSum);

        }

        /// <summary>
        /// Reads the first eight characters of rx_data as four hex bytes, most significant first,
        /// and reverses them for BitConverter, so that on a little-endian machine "3F800000" yields
        /// 1.0f. Only indices 0 to 3 of the five-byte arrays are used.
        /// </summary>
        public static void rx8byte_Single(string rx_data, ref float convData)
        {
            byte[] rHexP = new byte[5];
            byte[] rHexP5 = new byte[5];
            int i;

            for (i = 0; i <= 3; i++)
            {
                rHexP[i] = Convert.ToByte( Conversion.Val("&h" + Strings.Mid(rx_data, i*2 + 1, 2)));
            }

            rHexP5[3] = rHexP[0];
            rHexP5[2] = rHexP[1];
            rHexP5[1] = rHexP[2];
            rHexP5[0] = rHexP[3];
            convData = BitConverter.ToSingle(rHexP5, 0);
        }

        /// <summary>
        /// Returns -1 on success (ACK or data) and 0 on any failure. fMain_Port works as a busy
        /// flag: it is set to -1 during a transfer and reset to 0 on every exit path of that
        /// transfer; a call refused as busy leaves it set.
        /// </summary>
        public static int TR_Serial_Job(string ch, string cmdData, string cmdCtl, int rsvDataLen, ref string rsvData, ref string rsvTxData)
        {
            string mData;
            string tr_data = "00";

            rsvData = "";

            //送信（データ，ＣＴＬ）
            if (Module1.fMain_Port == 0)
            {
                // Marks the port as busy, so a reentrant call made from DoEvents falls through to
                // the "busy" message.
                Module1.fMain_Port = -1;

                if (!SCNTMainte.My.MyProject.Forms.frmMain.SerialPort1.IsOpen)
                {
                    mData = Module1.g_ClsAppMessage.GetMessage("Message141");
                    Interaction.MsgBox(mData);

                    Module1.fMain_Port = 0;
                    return 0;
                }

                // This local, not the static field of the same name, records whether an attempt
                // got a reply (-1) or timed out (0).
                int int_TRx_Cntd = 0;
                for (int k = 1; k <= 3; k++)
                {
                    // This method only polls Rsv_F and never sets it to -1, so clearing the flag
                    // and buffer first keeps leftovers of an earlier exchange from counting as
                    // this reply.
                    Module1.Rsv_Data = "";
                    Module1.Rsv_F = 0;
                    tr_data = "00";

                    string sere;

                    if (Operators.CompareString(cmdData, "MS", false) == 0 |
                        Operators.CompareString(cmdData, "DU", false) == 0 |
                        Operators.CompareString(cmdData, "NZ", false) == 0)
                    {
                        // Frame: STX, "00" from tr_data, "00", trimmed command, comma, control,
                        // comma, payload, ETX; only the payload differs between branches, and MS,
                        // DU, NZ, writes and EF carry rsvTxData as given.
                        sere = "" + '\u0002' + tr_data + "00" + Strings.Trim(cmdData) + "," + cmdCtl + "," + rsvTxData + '\u0003';
                    }
                    else if (Operators.CompareString(cmdCtl, "W", false) == 0 |
                             Operators.CompareString(cmdData, "EF", false) == 0)
                    {
                        sere = "" + '\u0002' + tr_data + "00" + Strings.Trim(cmdData) + "," + cmdCtl + "," + rsvTxData + '\u0003';
                    }
                    else if (!(Operators.CompareString(rsvTxData, "", false) == 0) &
                             Operators.CompareString(cmdData, "EP", false) == 0)
                    {
                        // For EP with any non-empty rsvTxData, a single ACK character is sent in
                        // place of rsvTxData itself.
                        sere = "" + '\u0002' + tr_data + "00" + Strings.Trim(cmdData) + "," + cmdCtl + ",\u0006" + '\u0003';
                    }
                    else
                    {
                        // Other commands send no payload. Example: command "RD", control "R" gives
                        // STX+"0000RD,R,"+ETX, whose codes sum to 517; 517 mod 256 is 5, so "FB"
                        // is appended.
                        sere = "" + '\u0002' + tr_data + "00" + Strings.Trim(cmdData) + "," + cmdCtl + "," + '\u0003';
                    }

                    //送信
                    if (Operators.CompareString(cmdData, "FW", false) == 0 |
                        Operators.CompareString(cmdData, "FG", false) == 0 |
                        Operators.CompareString(cmdData, "UX", false) == 0)
                    {
                        // Limits are TickCount milliseconds: 180000 (three minutes) for FW, FG and
                        // UX, 200 for BK, 1000 for all others.
                        sendWaitTimeOut = 180000;
                    }
                    else if (Operators.CompareString(cmdData, "BK", false) == 0)
                    {
                        sendWaitTimeOut = 200;
                    }
                    else
                    {
                        sendWaitTimeOut = 1000;
                    }

                    object l = sere;
                    CSum_Cal(ref l);
                    sere = Conversions.ToString(l);
                    try
                    {
                        SCNTMainte.My.MyProject.Forms.frmMain.SerialPort1.DiscardInBuffer();
                        // WriteLine appends the port's current NewLine, which is the value chosen
                        // by the previous call (or the port's own setting on the first call); the
                        // value chosen below applies to later reads and writes.
                        SCNTMainte.My.MyProject.Forms.frmMain.SerialPort1.WriteLine(sere);

                        if (Operators.CompareString(cmdData, "EP", false) == 0 &&
                            (Operators.CompareString(rsvTxData, "\u0006", false) == 0 |
                             Operators.CompareString(rsvTxData, "", false) == 0))
                        {
                            // EP with an ACK or empty payload uses ETB (0x17) as line terminator;
                            // every other command uses EOT (0x04).
                            SCNTMainte.My.MyProject.Forms.frmMain.SerialPort1.NewLine = "\u0017";
                        }
                        else
                        {
                            SCNTMainte.My.MyProject.Forms.frmMain.SerialPort1.NewLine = "\u0004";
                        }
                    }
                    catch (Exception ex)
                    {
                        mData = Module1.g_ClsAppMessage.GetMessage("Message110");
                        System.Windows.Forms.MessageBox.Show(ex.Message, mData, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        Module1.fMain_Port = 0;
                        return 0;
                    }

                    // Reset on every attempt, so after the loop -1 means the final attempt, and
                    // therefore all three, timed out.
                    Module1.tSend_TimerErr = 0;
                    //送受信タイマーセット
                    int tTimer1 = SCNTMainte.My.MyProject.Computer.Clock.TickCount;
                    int tTimer2;

                    //受信待，上限待
                    while (true)
                    {
                        // Pumping messages is what lets the UI and any event-driven receive code
                        // run during the wait.
                        SCNTMainte.My.MyProject.Application.DoEvents();
                        if (Module1.Rsv_F == -1)
                        {
                            int_TRx_Cntd = -1;
                            break;
                        }

                        tTimer2 = SCNTMainte.My.MyProject.Computer.Clock.TickCount;
                        //受信タイムアウト時間
                        if (unchecked(tTimer2 - tTimer1) > sendWaitTimeOut)
                        {
                            //送受信タイムアウトエラー

                            Module1.tSend_TimerErr = -1;
                            int_TRx_Cntd = 0;
                            break;
                        }
                    }

                    if (int_TRx_Cntd == -1)
                    {
                        break;
                    }
                }

                Module1.sWaitTime(250);

                // The reply moves to RsData and the buffer and flag are cleared, so the next
                // transfer starts empty.
                Module1.RsData = Module1.Rsv_Data;
                Module1.Rsv_Data = "";
                Module1.Rsv_F = 0;

                if (Module1.tSend_TimerErr == -1)
                {
                    mData = Module1.g_ClsAppMessage.GetMessage("Message116");
                    Interaction.MsgBox(mData);
                    Module1.fMain_Port = 0;
                    return 0;
                }

                //受信したデータのチェック
                if (Operators.CompareString(Strings.Mid(Module1.RsData, 2, 4), tr_data + "00", false) == 0)
                {
                    //文字列分割
                    if (rsvDataLen == 0)
                    {
                        // Only replies whose characters 2 to 5 (1-based) are "0000" get here.
                        // Character 11 is where the payload starts in the sent layout with a
                        // two-character command and a one-character control.
                        rsvData = " ";
                        // 受信データ読み取り長＝０　受信ＯＫのみ

                        if (Operators.CompareString(Strings.Trim(Strings.Mid(Module1.RsData, 11, 1)), "\u0006", false) == 0)
                        {
                            Module1.fMain_Port = 0;
                            // ME/C replaces "ACK" with the state it reads, "0" or "1".
                            rsvData = "ACK";

                            //受信データチェック
                            if (Operators.CompareString(cmdData, "ME", false) == 0 &
                                Operators.CompareString(cmdCtl, "C", false) == 0)
                            {
                                // Character 13 decides ME/C: "0" gives "0"; anything else,
                                // including a reply too short to reach it, gives "1".
                                if (Operators.CompareString(Strings.Trim(Strings.Mid(Module1.RsData, 13, 1)),
                                        "0", false) == 0)
                                {
                                    rsvData = "0";
                                }
                                else
                                {
                                    rsvData = "1";
                                }
                            }

                            return -1;
                        }

                        rsvData = "NAK";
                        Module1.fMain_Port = 0;
                        return 0;
                    }

                    // A reply shorter than 10 + rsvDataLen yields only what remains, possibly
                    // empty, and the call still reports success.
                    rsvData = Strings.Mid(Module1.RsData, 11, rsvDataLen);
                    Module1.fMain_Port = 0;
                    return -1;
                }

                //通信エラー発生
                mData = Module1.g_ClsAppMessage.GetMessage("Message144");
                Interaction.MsgBox(mData);
                Module1.fMain_Port = 0;
                return 0;
            }

            //他の通信中です
            mData = Module1.g_ClsAppMessage.GetMessage("Message140");
            Interaction.MsgBox(mData);
            return 0;
        }
    }
}
