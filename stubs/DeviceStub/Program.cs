// Stand-in for the instrument on the serial line, a device this machine lacks; not part of
// SCNTMainte. socat gives it a pseudo-terminal: it reads the frames that Meg_init.TR_Serial_Job
// sends on standard input and writes its replies on standard output.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

static class DeviceStub
{
    const char STX = '\u0002', ETX = '\u0003', EOT = '\u0004', ACK = '\u0006', NAK = '\u0015', ETB = '\u0017';

    static readonly Dictionary<string, string> stored = new Dictionary<string, string>();

    static int Sum(string text)
    {
        int total = 0;
        foreach (char c in text)
            total += c;
        return total;
    }

    static void Main()
    {
        Stream input = Console.OpenStandardInput();
        Stream output = Console.OpenStandardOutput();
        int b;
        while ((b = input.ReadByte()) >= 0)
        {
            // Anything between frames, such as the terminator after the checksum, is skipped.
            if (b != STX)
                continue;
            var frame = new StringBuilder().Append(STX);
            while ((b = input.ReadByte()) >= 0 && b != ETX)
                frame.Append((char)b);
            frame.Append(ETX);
            string sum = "" + (char)input.ReadByte() + (char)input.ReadByte();
            byte[] reply = Encoding.ASCII.GetBytes(Reply(frame.ToString(), sum));
            output.Write(reply, 0, reply.Length);
            output.Flush();
        }
    }

    /// <summary>
    /// frame is STX, "0000", command, ",", control, ",", data, ETX; sum its two hex digits.
    /// </summary>
    static string Reply(string frame, string sum)
    {
        string[] parts = frame.Substring(5, frame.Length - 6).Split(new[] { ',' }, 3);
        string cmd = parts[0];
        string ctl = parts.Length > 1 ? parts[1] : "";
        string data = parts.Length > 2 ? parts[2] : "";
        string value;
        string payload;
        int check;

        if (!int.TryParse(sum, NumberStyles.HexNumber, null, out check) || ((Sum(frame) + check) & 0xFF) != 0)
            payload = "" + NAK;
        else if (ctl == "W")
        {
            stored[cmd] = data;
            payload = "" + ACK;
        }
        else if (ctl == "R")
            payload = stored.TryGetValue(cmd, out value) ? value : "" + NAK;
        else
            payload = ACK + (stored.TryGetValue(cmd, out value) ? "," + value : "");

        string reply = STX + "0000" + cmd + "," + ctl + "," + payload + ETX;
        reply += ((-Sum(reply)) & 0xFF).ToString("X2");
        return reply + (cmd == "EP" && (data == "" + ACK || data == "") ? ETB : EOT);
    }
}
