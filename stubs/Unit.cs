// Stand-in for the road unit on the far end of the USB serial bridge. Its arguments are the path of
// the bridge's unit side and, optionally, the S line it starts from. Starting it is turning the
// unit on: it sends its five lines, then answers each W line. When the line's SUM is the sum of its
// seven values it stores them and sends its S line, else it sends ERR. It prints each S line sent.
using System;
using System.IO;
using System.Linq;

class Unit
{
    static void Main(string[] args)
    {
        String settings = args.Length > 1 ? args[1] : "S:12,3,4,6,64,74,3";
        StreamReader reader = new StreamReader(new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
        StreamWriter writer = new StreamWriter(new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite));
        writer.NewLine = "\r\n";
        writer.AutoFlush = true;
        writer.WriteLine("Version:2.15");
        writer.WriteLine("Dated: 2019-03-12");
        writer.WriteLine("CPU ID: 3A0F1C22");
        writer.WriteLine("Revision: B");
        Send(writer, settings);

        try
        {
            String command;
            while ((command = reader.ReadLine()) != null)
            {
                if (!command.StartsWith("W:"))
                    continue;
                int[] values;
                try
                {
                    values = command.Substring(2).Split(',').Select(Int32.Parse).ToArray();
                }
                catch (FormatException)
                {
                    values = new int[0];
                }
                if (values.Length == 8 && values.Take(7).Sum() == values[7])
                {
                    settings = "S:" + String.Join(",", values.Take(7));
                    Send(writer, settings);
                }
                else
                {
                    writer.WriteLine("ERR");
                }
            }
        }
        catch (IOException)
        {
            // the bridge was unplugged
        }
    }

    static void Send(StreamWriter writer, String settings)
    {
        writer.WriteLine(settings);
        Console.WriteLine(settings);
    }
}
