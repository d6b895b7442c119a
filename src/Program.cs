/*
 * Prints one console line saying whether MyStyle.IsAeroEnabled reports Aero as enabled or
 * disabled.
 */
using System;

namespace WindowsFormsApplication2
{
    static class Program
    {
        static void Main()
        {
            Console.WriteLine(MyStyle.IsAeroEnabled() ? "Aero is enabled" : "Aero is disabled");
        }
    }
}
