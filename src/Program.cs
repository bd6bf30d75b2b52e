/*
 * Sets the console title, shows the text as large console art one character at a time, then prints
 * a closing line.
 */
using System;

namespace Test1
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Title = "TestConsoleLikeWin32";
            SpecialGraph sg = new SpecialGraph();
            try
            {
                sg.DrawingGraph(" 某某某 想你", ' ', '*');
                Console.WriteLine("To 某某某 某某某 ^^");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            // Waits for input so the window stays open.
            Console.Read();
        }


    }
}
