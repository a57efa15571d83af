/*
 * Runs the message loop until Form1's shared default instance closes.
 */
using System;
using System.Windows.Forms;
namespace Cloner_V
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(My.MyProject.Forms.Form1);
        }
    }
}
