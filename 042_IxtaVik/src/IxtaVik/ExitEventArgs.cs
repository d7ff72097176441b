/*
 * Event arguments carrying a writable exit flag that defaults to true.
 */
using System;

namespace IxtaVik
{
    public class ExitEventArgs : EventArgs
    {
        public bool exit = true;
    }
}
