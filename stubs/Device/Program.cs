// Stand-in for the phone's console: reads device commands from stdin and prints the screen after each.
using System;

namespace Device
{
    static class Program
    {
        static void Main(string[] args)
        {
            var data = "data";
            for (int i = 0; i + 1 < args.Length; i++) if (args[i] == "--data") data = args[i + 1];
            AppDomain.CurrentDomain.UnhandledException += (s, e) => Console.WriteLine("-- crash: " + e.ExceptionObject + " --");
            using var phone = new Phone(data);
            Console.Write(phone.Start());
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
                if (line.Trim().Length > 0) Console.Write(phone.Run(line));
        }
    }
}
