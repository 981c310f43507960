using System;
using System.Windows.Forms;

namespace talveVel.NETTestWindow.NETTestWindow
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MyForm());
        }
    }
}
