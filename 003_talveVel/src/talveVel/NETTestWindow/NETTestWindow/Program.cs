using System;
using System.Windows.Forms;

namespace talveVel.NETTestWindow.NETTestWindow
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // A control's failing message is reported, and the window stays open.
            Application.ThreadException += (sender, e) => Console.Error.WriteLine(e.Exception.Message);
            Application.Run(new MyForm());
        }
    }
}
