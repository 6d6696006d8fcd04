// Stand-in for the OPT industrial camera SDK (namespace ThridLibray): Catcher, which shows an exception;
// the stand-in writes it to the console.
using System;

namespace ThridLibray
{
    public static class Catcher
    {
        public static void Show(Exception exception)
        {
            Console.WriteLine(exception);
        }
    }
}
