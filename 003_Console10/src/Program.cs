/*
 * Plays the default console beep, then a 1000 Hz tone for one second.
 */
using System;

namespace Console10
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Beep();

            // Frequency is in hertz and duration in milliseconds; this overload works only on
            // Windows.
            Console.Beep(1000, 1000);
        }
    }
}
