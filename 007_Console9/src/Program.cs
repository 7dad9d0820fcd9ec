/*
 * Writes 100 random uppercase letters at random positions in the console window, seeding the
 * generator from the clock.
 */
using System;

namespace Console9
{
    class Program
    {
        static void Main(string[] args)
        {
            int height = Console.WindowHeight;
            int width = Console.WindowWidth;
            Random rnd = new Random((int)DateTime.Now.Ticks);

            for (int i = 0; i < 100; ++i)
            {
                // Next(width - 1) returns 0 to width - 2, so with width 80 letters land in columns
                // 0 to 78; rows follow the same rule.
                int left = rnd.Next(width - 1);
                int top = rnd.Next(height - 1);
                Console.SetCursorPosition(left, top);
                // Next(26) yields 0 to 25, offset from 'A' to give 'A' through 'Z'.
                char charToShow = (char)(rnd.Next(26) + 'A');
                Console.Write(charToShow);
            }
        }
    }
}
