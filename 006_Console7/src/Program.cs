/*
 * Prints the console window height in lines, then reads a new height and applies it if it parses
 * as an integer.
 */
using System;

namespace Console7
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Höhe ist: {0} Zeilen.\n",Console.WindowHeight);

            Console.Write("Höhe eingeben: ");
            string h = Console.ReadLine();
            int i;

            // Empty or non-integer input skips the assignment and leaves the height unchanged.
            if (int.TryParse(h, out i))
            {
                Console.WindowHeight = i;

            }

        }
    }
}
