/*
 * Prints each display's bounds as "left,top,right,bottom", either for all screens or only for the
 * zero-based indexes passed as arguments.
 */
using System;
using System.Windows.Forms;

namespace QueryScreen
{
    class Program
    {
        static void Main(string[] args)
        {
            Screen[] screens = Screen.AllScreens;

            if (args.Length >= 1)
            {
                foreach (string s in args)
                {
                    int id = 0;

                    // A non-numeric, negative or out-of-range index prints a not-found line and
                    // the loop goes on to the next argument; with two screens, "2" fails.
                    if (int.TryParse(s, out id) && id >= 0 && screens.Length > id)
                    {
                        PrintScreen(screens[id]);
                    }
                    else
                    {
                        Console.WriteLine("Screen not found.");
                    }
                }
            }
            else
            {
                foreach (Screen s in screens)
                {
                    PrintScreen(s);
                }
            }
        }

        public static void PrintScreen(Screen screen)
        {
            // Right and bottom are X+Width and Y+Height, so a 1920x1080 screen at (-1920,0) prints
            // "-1920,0,0,1080".
            Console.WriteLine(string.Format("{0},{1},{2},{3}", screen.Bounds.X, screen.Bounds.Y, screen.Bounds.Width + screen.Bounds.X, screen.Bounds.Height + screen.Bounds.Y));
        }
    }
}
