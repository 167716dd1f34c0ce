// Stand-in for the meter: not the device, only the ASCII protocol that the program talks to it.
// Reads standard input byte by byte and answers each command on standard output at once.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

class Meter
{
    static Stream s_output = Console.OpenStandardOutput();

    static void Answer(string text)
    {
        byte[] bytes = Encoding.ASCII.GetBytes("$" + text + "\r");
        s_output.Write(bytes, 0, bytes.Length);
        s_output.Flush();
    }

    static void Main()
    {
        Stream input = Console.OpenStandardInput();
        Dictionary<string, string> table = new Dictionary<string, string>();
        StringBuilder line = null;
        int ch;
        while ((ch = input.ReadByte()) >= 0)
        {
            if (ch == '%')
            {
                int count = 0;
                while ((ch = input.ReadByte()) >= '0' && ch <= '9')
                    count = count * 10 + (ch - '0');
                int taken = 0;
                while (taken < count && input.ReadByte() >= 0)
                    ++taken;
                Answer("bin," + taken);
            }
            else if (ch == '#')
                line = new StringBuilder();
            else if (ch == '\r' && line != null)
            {
                string[] fields = line.ToString().Split(',');
                line = null;
                string values;
                if (fields[0] == "cfg:get" && fields.Length > 1 && table.TryGetValue(fields[1], out values))
                    Answer("cfg:get," + values);
                else if (fields[0] == "cfg:set" && fields.Length > 2 && String.Join("", fields, 2, fields.Length - 2) != "")
                {
                    table[fields[1]] = String.Join(",", fields, 2, fields.Length - 2);
                    Answer("cfg:set,OK");
                }
                else if (fields[0] == "cfg:write")
                    Answer("cfg:write,OK");
                else
                    Answer(fields[0] + ",ERR");
            }
            else if (line != null)
                line.Append((char)ch);
        }
    }
}
