// Stand-in for a GL320M tracker, which can't be had here: a console program that socat joins to a
// pseudo-terminal. It reads the tool's bytes on standard input and answers on standard output,
// from what the tool sent and what it has stored. It is not the device's firmware.
//
//   mono Device.exe <GL320M.cfg> [--flash <file>] [--mute <prefix>]
//
// Asleep, it answers no "AT+" command but AT+ESLP=0; the history (AT@HSTCMD) is answered in
// any state, as the tool asks for it without waking the device.
// GL320M.cfg holds one "AT+GT..." line a command, taken at start as if the tool had sent it.
// --flash names the file where the boot loader writes the packets it takes; --mute leaves the lines
// that start with its prefix unanswered ("AT" answers nothing).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace Device
{
    class Device
    {
        const string DeviceName = "GL320M";
        const string SoftwareVersion = "GL320M_R0101";
        const string HardwareVersion = "GL320M_H0102";
        const string ProtocolVersion = "320101";
        const string IMEI = "862522030012345";

        static Stream output;
        static BlockingCollection<byte[]> chunks = new BlockingCollection<byte[]>();
        static bool asleep = true;
        static string password = "gl320m";
        static SortedDictionary<string, SortedDictionary<string, string>> stored = new SortedDictionary<string, SortedDictionary<string, string>>();
        static List<string[]>[] history = new List<string[]>[] { null, new List<string[]>(), new List<string[]>() };
        static string flash_file = null;
        // A tracker holds one set of bearer and server settings: GTQSS field i (counted after the
        // password, from 0) is field shared_field[i] of GTBSI or GTSRI, as shared_name[i] says.
        static string[] shared_name = { "GTBSI", "GTBSI", "GTBSI", "GTSRI", "GTSRI", "GTSRI", "GTSRI", "GTSRI", "GTSRI", "GTSRI", "GTSRI", "GTSRI" };
        static int[] shared_field = { 0, 1, 2, 0, 2, 3, 4, 5, 6, 7, 8, 9 };

        static void Main(string[] args)
        {
            string mute = null;
            for (int i = 1; i < args.Length; i++)
            {
                if (args[i] == "--flash") flash_file = args[++i];
                if (args[i] == "--mute") mute = args[++i];
            }
            foreach (string line in File.ReadAllLines(args[0]))
            {
                if (line.StartsWith("AT+GT")) Handle(line);
            }
            asleep = true;

            output = Console.OpenStandardOutput();
            Thread reader = new Thread(() =>
            {
                Stream input = Console.OpenStandardInput();
                byte[] chunk = new byte[4096];
                int n;
                while ((n = input.Read(chunk, 0, chunk.Length)) > 0)
                {
                    byte[] data = new byte[n];
                    Array.Copy(chunk, data, n);
                    chunks.Add(data);
                }
                chunks.CompleteAdding();
            });
            reader.Start();
            List<byte> buffer = new List<byte>();
            bool bootloader = false;
            foreach (byte[] data in chunks.GetConsumingEnumerable())
            {
                buffer.AddRange(data);
                while (true)
                {
                    if (bootloader && !StartsWithAT(buffer))
                    {
                        if (!Bootloader(buffer)) break;
                        continue;
                    }
                    bootloader = false;
                    int end = IndexOfCRLF(buffer);
                    if (end < 0) break;
                    string line = Encoding.ASCII.GetString(buffer.GetRange(0, end).ToArray());
                    buffer.RemoveRange(0, end + 2);
                    if ((asleep && line.StartsWith("AT+") && line != "AT+ESLP=0") || (mute != null && line.StartsWith(mute))) continue;
                    List<string> answer = Handle(line);
                    answer.Insert(0, line);
                    Send(Encoding.ASCII.GetBytes(string.Join("\r\n", answer.ToArray()) + "\r\n"));
                    bootloader = line == "AT+QFCT=0803";
                }
            }
        }

        static void Send(byte[] data)
        {
            output.Write(data, 0, data.Length);
            output.Flush();
        }

        static bool StartsWithAT(List<byte> buffer)
        {
            return buffer.Count >= 3 && buffer[0] == 'A' && buffer[1] == 'T' && buffer[2] == '+';
        }

        static int IndexOfCRLF(List<byte> buffer)
        {
            for (int i = 0; i + 1 < buffer.Count; i++)
            {
                if (buffer[i] == '\r' && buffer[i + 1] == '\n') return i;
            }
            return -1;
        }

        /// <summary>
        /// Boot loader: a block of 0x55 is answered by 100 bytes of 0x33; what else arrives for
        /// 200 ms is dropped, then one 0x33 says it is ready. Each packet, a 2-byte big-endian
        /// length and that many bytes, goes to the flash file and is acked with one 0x33.
        /// Returns false when it needs more bytes.
        /// </summary>
        static bool Bootloader(List<byte> buffer)
        {
            if (buffer.Count == 0) return false;
            if (buffer[0] == 0x55 || buffer[0] == 0x5A)
            {
                bool handshake = buffer[0] == 0x55 && buffer.Count >= 100;
                if (!handshake && buffer.Count < 100) return false;
                buffer.RemoveRange(0, 100);
                if (handshake)
                {
                    Send(Repeat(0x33, 100));
                    DateTime until = DateTime.Now.AddMilliseconds(200);
                    byte[] dropped;
                    TimeSpan left;
                    while ((left = until - DateTime.Now) > TimeSpan.Zero)
                    {
                        chunks.TryTake(out dropped, left);
                    }
                    buffer.Clear();
                    Send(Repeat(0x33, 1));
                }
                return true;
            }
            if (buffer.Count < 2) return false;
            int length = buffer[0] * 256 + buffer[1];
            if (buffer.Count < length + 2) return false;
            if (flash_file != null)
            {
                using (FileStream fs = new FileStream(flash_file, FileMode.Append))
                {
                    fs.Write(buffer.ToArray(), 0, length + 2);
                }
            }
            buffer.RemoveRange(0, length + 2);
            Send(Repeat(0x33, 1));
            return true;
        }

        static byte[] Repeat(byte value, int count)
        {
            byte[] data = new byte[count];
            for (int i = 0; i < count; i++) data[i] = value;
            return data;
        }

        /// <summary>
        /// Returns the answer lines to one command line.
        /// </summary>
        static List<string> Handle(string line)
        {
            List<string> answer = new List<string>();
            if (line == "AT+ESLP=0" || line == "AT+ESLP=1")
            {
                asleep = line == "AT+ESLP=1";
            }
            else if (line == "AT+MCUCMD=1" || line == "AT+QFCT=0302")
            {
                answer.Add("Software Version: " + SoftwareVersion);
            }
            else if (line == "AT+MCUCMD=17")
            {
                answer.Add("Hardware Version: " + HardwareVersion);
            }
            else if (line == "AT+IDVER")
            {
                answer.Add("Protocol_Version:" + ProtocolVersion);
            }
            else if (line == "AT+GSN")
            {
                answer.Add("pIMEI:\"" + IMEI + "\"");
            }
            else if (line == "AT+QFCT=0803")
            {
                answer.Add("mcu_jump_to_bootloader");
            }
            else if (line.StartsWith("AT@HSTCMD="))
            {
                string[] fields = line.Substring(10).Split(',');
                if (fields[0] != password) return Password_Error(answer);
                List<string[]> records = history[int.Parse(fields[1])];
                for (int i = 0; i < records.Count; i++)
                {
                    answer.Add(string.Format("+HSTCMD:{0},{1},{2},{3},8,{4},{5}", ProtocolVersion, IMEI, DeviceName, records[i][0], records[i][1], i + 1));
                }
            }
            else if (line.StartsWith("AT+GT") && line.Length > 8 && line[8] == '?')
            {
                string name = line.Substring(3, 5);
                if (line.Substring(9) != "\"" + password + "\"") return Password_Error(answer);
                if (!stored.ContainsKey(name))
                {
                    answer.Add("ERROR");
                    return answer;
                }
                foreach (string fields in stored[name].Values)
                {
                    answer.Add(string.Format("+{0}:{1},{2},{3}", name, DeviceName, password, fields));
                }
            }
            else if (line.StartsWith("AT+GT") && line.Length > 8 && line[8] == '=' && line.EndsWith("$"))
            {
                string name = line.Substring(3, 5);
                string[] fields = line.Substring(9).Split(new char[] { ',' }, 2);
                if (fields[0] != password || fields.Length < 2) return Password_Error(answer);
                string[] record = new string[] { DateTime.UtcNow.ToString("yyyyMMddHHmmss"), line };
                if (name == "GTRTO")
                {
                    history[2].Add(record);
                }
                else
                {
                    history[1].Add(record);
                    if (!stored.ContainsKey(name)) stored[name] = new SortedDictionary<string, string>();
                    stored[name][name == "GTAPN" ? fields[1].Split(',')[0] : ""] = fields[1];
                    string new_password = fields[1].Split(',')[0];
                    if (name == "GTCFG" && new_password != "") password = new_password;
                    for (int i = 0; i < shared_name.Length; i++)
                    {
                        if (name == "GTQSS") Share(name, i, shared_name[i], shared_field[i]);
                        if (name == shared_name[i]) Share(name, shared_field[i], "GTQSS", i);
                    }
                }
            }
            else
            {
                answer.Add("ERROR");
                return answer;
            }
            answer.Add("OK");
            return answer;
        }

        /// <summary>
        /// Copies one stored field of a command into another stored command.
        /// </summary>
        static void Share(string from, int from_field, string to, int to_field)
        {
            if (!stored.ContainsKey(to)) return;
            string[] source = stored[from][""].Split(',');
            string[] target = stored[to][""].Split(',');
            if (from_field >= source.Length || to_field >= target.Length) return;
            target[to_field] = source[from_field];
            stored[to][""] = string.Join(",", target);
        }

        static List<string> Password_Error(List<string> answer)
        {
            answer.Add("Password error");
            return answer;
        }
    }
}
