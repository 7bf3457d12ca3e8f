/*
 * Starts the app: the database is compacted before the login menu runs, and closing that menu ends
 * the message loop.
 */
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Kemias.Tests")]

namespace Kemias
{
    using System;
    using System.Windows.Forms;

    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            BD.Compact();
            Application.Run(new Form3());
        }
    }
}
