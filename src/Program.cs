/*
 * Draws a random number, splits it into thousands, hundreds, tens and units digits, prints each
 * nonzero digit with its place name, then prints the number and waits for a key.
 */
using System;

namespace es11_pag51
{
    class Program
    {
        static void Main(string[] args)
        {
            int num, migliaia, decine, centinaia, unità;
            Random R = new Random(); 
            // Next excludes its upper bound, so num lies in 1..9998.
            num = R.Next(1, 9999);
            migliaia = num / 1000;
            centinaia = (num % 1000) / 100;
            // For 4072: 4072 % 1000 is 72, 72 % 100 stays 72, and 72 / 10 gives 7 tens.
            decine = ((num % 1000) % 100) / 10;
            unità = ((num % 1000) % 100) % 10 / 1;
            // Zero digits are skipped, so 4072 prints no hundreds line.
            if (migliaia != 0)
                Console.WriteLine("Migliaia: " + migliaia);
            if (centinaia != 0)
                Console.WriteLine("Centinaia: " + centinaia);
            if (decine != 0)
                Console.WriteLine("Decine: " + decine);
            if (unità != 0)
                Console.WriteLine("Unità: " + unità);
            Console.WriteLine("Il numero vale: " + num);
            Console.ReadKey();
        }
    }
}
