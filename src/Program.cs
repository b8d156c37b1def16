using System;
using System.Windows.Forms;

namespace Out_of_Office_Changer
{
    static class Program
    {
        // Form1 is the program's startup form.
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
