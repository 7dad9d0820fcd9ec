/*
 * Echoes a typed line, then parses an integer and a double from the console, reporting integer
 * failures with a fixed message and double failures with the exception's message.
 */
using System;

namespace Console3
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("Text eingeben: ");
            String text = Console.ReadLine();
            Console.WriteLine(text);

            Console.Write("Integer eingeben: ");
            String integerInput = Console.ReadLine();
            int number;

            // TryParse returns false rather than throwing, for example for "abc" or "3000000000",
            // which overflows Int32.
            if (Int32.TryParse(integerInput, out number))
            {
                Console.WriteLine(number);
            }
            else
            {
                Console.WriteLine("Fehler!");
            }

            Console.Write("Double eingeben: ");
            double num = 0.0;
            String doubleInput = Console.ReadLine();
            try
            {
                // Parse uses the current culture's decimal separator and throws on bad input,
                // which the catch below reports.
                num = Double.Parse(doubleInput);
                Console.WriteLine(num);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }
    }
}
