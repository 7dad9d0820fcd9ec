/*
 * Prints two coloured greetings to the console, then restores its default colours.
 */
using System;

namespace Console6
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.ForegroundColor = ConsoleColor.Blue;
            Console.WriteLine("Hallo, alle miteinander!");
            // The blue foreground stays set, and only the background changes for each segment.
            Console.BackgroundColor = ConsoleColor.Green;
            Console.Write("Hallo");
            Console.BackgroundColor = ConsoleColor.Red;
            Console.WriteLine(", Leute!\n");
            Console.ResetColor();
        }
    }
}
