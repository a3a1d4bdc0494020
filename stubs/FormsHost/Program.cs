// Stand-in for the phone: the console that takes the place of its touch screen (see Phone.cs).
using System;

namespace FormsHost
{
    static class Program
    {
        static void Main()
        {
            var phone = Phone.Start(Console.WriteLine);
            string line, output;
            while ((line = Console.ReadLine()) != null && (output = phone.Run(line)) != null)
                Console.Write(output);
        }
    }
}
