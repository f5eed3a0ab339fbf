/*
 * Entry point that runs the message loop with a Loading form as its main window.
 */
using System;
using System.Windows.Forms;

namespace Application_HUB
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Loading());
        }
    }
}
