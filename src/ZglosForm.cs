/*
 * Dialog built entirely in code: a reply-address box, a multiline message box and a send button.
 * Sending creates an SmtpClient with no host set and a mail from the typed address to a fixed
 * recipient. Its subject is a fixed prefix plus the topic, and its body the NIP, add-on data and
 * description given to the constructor, followed by the typed message. The two subclasses only fix
 * the topic. The dialog closes after a successful send; on any exception it stays open and shows
 * the error.
 */
using System;
using System.Drawing;
using System.Net.Mail;
using System.Windows.Forms;

namespace zensatia
{
    // Okno wiadomości do producenta: wysyła ją z NIP-em licencji i danymi dodatku
    // przez serwer SMTP ustawiony w App.config (system.net/mailSettings).
    public class ZglosForm : Form
    {
        private readonly string temat;
        private readonly string nip;
        private readonly string daneDodatku;
        private readonly string opis;
        /// <summary>
        /// Field initializers run before the constructor body, so these controls already exist when
        /// the constructor adds them to Controls.
        /// </summary>
        private readonly TextBox textBoxAdres = new TextBox { Location = new Point(12, 30), Width = 400 };
        private readonly TextBox textBoxWiadomosc = new TextBox { Location = new Point(12, 78), Size = new Size(400, 160), Multiline = true, ScrollBars = ScrollBars.Vertical };
        private readonly Button buttonWyslij = new Button { Text = "Wyślij", Location = new Point(312, 248), Size = new Size(100, 28) };

        public ZglosForm(string temat, string nip, string daneDodatku, string opis)
        {
            this.temat = temat;
            this.nip = nip;
            this.daneDodatku = daneDodatku;
            this.opis = opis;
            Text = temat;
            ClientSize = new Size(424, 288);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            Controls.Add(new Label { Text = "Twój adres e-mail (do odpowiedzi):", Location = new Point(12, 10), AutoSize = true });
            Controls.Add(textBoxAdres);
            Controls.Add(new Label { Text = "Wiadomość:", Location = new Point(12, 58), AutoSize = true });
            Controls.Add(textBoxWiadomosc);
            Controls.Add(buttonWyslij);
            buttonWyslij.Click += buttonWyslij_Click;
        }

        private void buttonWyslij_Click(object sender, EventArgs e)
        {
            try
            {
                using (SmtpClient smtp = new SmtpClient())
                using (MailMessage wiadomosc = new MailMessage(textBoxAdres.Text, "info@vendor.example"))
                {
                    wiadomosc.Subject = "Eksporter Towarów - " + temat;
                    // With NIP 123, add-on data A and description D, the body is NIP: 123,
                    // Dodatek: A and Opis: D on three lines, then a blank line, then the typed
                    // text.
                    wiadomosc.Body = "NIP: " + nip + "\r\nDodatek: " + daneDodatku + "\r\nOpis: " + opis + "\r\n\r\n" + textBoxWiadomosc.Text;
                    smtp.Send(wiadomosc);
                }
                // Reached only when Send returned without throwing, so a failed send never closes
                // the dialog.
                Close();
            }
            catch (Exception ex)
            {
                // The message box title is the form's Text, which the constructor set to the
                // topic.
                MessageBox.Show("Nie udało się wysłać wiadomości:\n\n" + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    public class ZglosBladForm : ZglosForm
    {
        public ZglosBladForm(string nip, string daneDodatku, string opis) : base("Zgłoszenie błędu", nip, daneDodatku, opis)
        {
        }
    }

    public class ZglosSugestieForm : ZglosForm
    {
        public ZglosSugestieForm(string nip, string daneDodatku, string opis) : base("Sugestia", nip, daneDodatku, opis)
        {
        }
    }
}
