/*
 * Starts the program by running Form1's message loop until the window closes.
 */
using System;
using System.Windows.Forms;

namespace DalteNex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
