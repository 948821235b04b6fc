using System;
using System.Windows.Forms;

namespace Zpravy
{
    static class Program
    {
        //hlavní metoda main, spouští windows form aplikaci s názvem HlavniProgram
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before the first window is created, otherwise it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new HlavniProgram());
        }
    }
}
