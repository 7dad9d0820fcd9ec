using System;
using System.IO;

namespace Console11
{
    class Program
    {
        static void Main(string[] args)
        {
            //Aufgabe 1
            //Output.txt wird auf dem D-Laufwerk erstellt und der StreamtWriter wird die Console zugewiesen
            StreamWriter myStream = new StreamWriter("D:\\Output.txt");
            Console.SetOut(myStream);

            for (int i = 0; i < 10; i++)
            {
                //Die Ausgabe der for-Schleife wird auf das D-Laufwerk umgeleitet
                Console.WriteLine("Zahl: {0}    Wurzel: {1}", i, Math.Sqrt(i));
            }
            // Closing flushes the buffered lines to the file; after this Console still points at a
            // closed writer, so any Console.Write before the next SetOut would throw.
            myStream.Close();

            //Aufgabe2
            //Mit Hilfe des StreamWriters wird die Standardausgabe der Console geöffnet
            StreamWriter standardOut = new StreamWriter(Console.OpenStandardOutput());

            // Without AutoFlush this writer buffers, and the closing message may never reach the
            // screen since it is not flushed or closed before Main ends.
            standardOut.AutoFlush = true;
            //Die Ausgabe wird wieder auf die Console geleitet
            Console.SetOut(standardOut);
            Console.WriteLine("*** Fertig ***");

        }
    }
}
