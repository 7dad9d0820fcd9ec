/*
 * Collects input characters through the first period or end of input, then prints them.
 */
using System;

namespace Console4 {
    class Program {
        static void Main(string[] args) {
            string s = string.Empty;
            int iF;
            do {
                iF = Console.Read();
                // Read returns -1 at end of input, and converting -1 to a char would throw.
                if (iF == -1) {
                    break;
                }
                s += Convert.ToChar(iF);
            } while (Convert.ToChar(iF) != '.');
            Console.WriteLine(s);
        }
    }
}
