// Stand-in for the display-mode class that drives Windows' display API (a device): it prints the mode
// that it is asked for and changes nothing.
using System;

namespace Resolution
{
    public class CResolution
    {
        public CResolution(int width, int height)
        {
            Console.WriteLine("display {0}x{1}", width, height);
        }
    }
}
