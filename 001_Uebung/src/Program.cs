/*
 * Reads a count and that many numbers from the console, then prints their mean; a non-numeric or
 * non-positive count ends the program silently.
 */
using System;

namespace Uebung
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("Anzahl der Werte: ");
            string eingabe = Console.ReadLine();
            int anz;
            if (int.TryParse(eingabe, out anz))
            {
                if (anz > 0)
                {
                    double[] werte = new double[anz];
                    for (int i = 0; i < anz; i++)
                    {
                        Console.Write($"Zahl {i + 1}: ");
                        eingabe = Console.ReadLine();
                        // An entry that fails to parse stays 0 and still counts, so inputs 4 and
                        // "x" give a mean of 2.
                        double.TryParse(eingabe, out werte[i]);
                    }
                    double summe = 0;
                    for (int i = 0; i < anz; i++)
                    {
                        summe = summe + werte[i];
                    }
                    // anz is at least 1 here, so this never divides by zero.
                    double mittelwert = summe / anz;
                    Console.WriteLine("Mittelwert: " + mittelwert);
                }
            }
        }
    }
}
