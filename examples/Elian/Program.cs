/*
 * Command-line driver for the ElianNative smart-connection calls: it initializes with (1, 1),
 * starts with the SSID, password and optional custom text, waits for Enter, then stops, printing
 * each returned value.
 */
using System;
using Com.Taldalin.Elian;

namespace Elian
{
    public class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: Elian SSID PASSWORD [CUSTOM]");
                return;
            }
            Console.WriteLine("InitSmartConnection: " + ElianNative.InitSmartConnection(1, 1));
            // An omitted third argument becomes an empty string, not null.
            string custom = args.Length > 2 ? args[2] : "";
            Console.WriteLine("StartSmartConnection: " + ElianNative.StartSmartConnection(args[0], args[1], custom));
            Console.WriteLine("Press Enter to stop.");
            Console.ReadLine();
            Console.WriteLine("StopSmartConnection: " + ElianNative.StopSmartConnection());
        }
    }
}
