/*
 * Places the cursor at column 20, row 10, resizes it, then reads one line.
 */
using System;

namespace Console8
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.CursorLeft = 20;
            Console.CursorTop = 10;

            Console.SetCursorPosition(20, 10);
            
            // Percent of the character cell the cursor fills, from 1 to 100; Windows only.
            Console.CursorSize = 50;
            string s = Console.ReadLine();
        }
    }
}
