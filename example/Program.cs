using System;
using System.Collections.Generic;
using System.Text;

/// <summary>
/// Starts the game on the save folder given as the first argument, then reads one command a line
/// from standard input and prints what changed after each.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: dotnet run --project example -- SAVEFOLDER < commands");
            return 2;
        }
        Console.OutputEncoding = Encoding.UTF8;
        Host host = new Host(args[0]);
        Print(host.Start());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (line.Trim().Length == 0) continue;
            Console.WriteLine("> " + line.Trim());
            try
            {
                Print(host.Run(line));
            }
            catch (Exception error)
            {
                Console.WriteLine("  error: " + error);
            }
        }
        return 0;
    }

    static void Print(List<string> lines)
    {
        foreach (string line in lines) Console.WriteLine("  " + line);
    }
}
