/*
 * Collects typed key characters, each echoed by ReadKey, until a period, then writes them back on
 * one line.
 */
using System;
using static System.Console;
namespace Console5
{
	class Program
	{
        
		static void Main(string[] args)
        {
			string myStr = string.Empty;
            ConsoleKeyInfo c;
            while (true)
            {
                c = ReadKey();
                myStr = myStr + c.KeyChar;
                // The period is appended before the check, so it ends the output.
                if (c.KeyChar == '.') break;
            }
            WriteLine(myStr+'\b');
        }
    }
}
