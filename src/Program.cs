/*
 * Entry point: builds the main form, tests its NIP with CzyPoprawnyNIP, and then either shows a
 * licence error and returns or runs the form's message loop.
 */
using System;
using System.Windows.Forms;

namespace zensatia
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The constructor already starts Subiekt and calls PobierzMagazyny, so that work
            // happens even when the check below fails.
            Wizrad wizrad = new Wizrad();
            if (!wizrad.CzyPoprawnyNIP(wizrad.nip))
            {
                MessageBox.Show("Brak licencji dla NIP " + wizrad.nip + ". Program zostanie zamknięty.", "Licencja", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Application.Run(wizrad);
        }
    }
}
