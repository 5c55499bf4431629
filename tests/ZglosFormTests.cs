/*
 * Tests the error-report form against a minimal fake SMTP server on loopback port 2525. That
 * server accepts a single connection, answers each command, and records every line the client
 * sends. The test fills the form's private text boxes, calls the send handler, then decodes the
 * recorded recipient, the encoded subject and the base64 body.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using zensatia;

namespace EksporterTowarow.Tests
{
    public class ZglosFormTests
    {
        // One SMTP session: the lines that the client sent.
        static List<string> OdbierzWiadomosc(TcpListener serwer)
        {
            using (TcpClient klient = serwer.AcceptTcpClient())
            using (StreamReader czytnik = new StreamReader(klient.GetStream(), Encoding.ASCII))
            using (StreamWriter pisarz = new StreamWriter(klient.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
            {
                List<string> linie = new List<string>();
                bool dane = false;
                pisarz.WriteLine("220 localhost");
                // The loop ends at QUIT or when the stream closes, so the QUIT line itself is
                // never recorded.
                for (string linia; (linia = czytnik.ReadLine()) != null && !linia.StartsWith("QUIT");)
                {
                    linie.Add(linia);
                    // Outside the data section every command gets a one-line reply. Inside it,
                    // only the terminating "." gets a reply.
                    if (!dane || linia == ".")
                        pisarz.WriteLine(linia.StartsWith("DATA") ? "354 dalej" : "250 OK");
                    // dane turns true after DATA and stays true until the "." line, so message
                    // lines get no reply.
                    dane = linia.StartsWith("DATA") || (dane && linia != ".");
                }
                pisarz.WriteLine("221 koniec");
                return linie;
            }
        }

        [Fact]
        public async Task Zgloszenie_bledu_wysyla_do_producenta_wiadomosc_z_NIP_i_danymi_dodatku()
        {
            // The port is fixed, so Start throws if another process already holds 2525.
            TcpListener serwer = new TcpListener(IPAddress.Loopback, 2525);
            serwer.Start();
            try
            {
                Task<List<string>> odbior = Task.Run(() => OdbierzWiadomosc(serwer));
                using (ZglosBladForm okno = new ZglosBladForm("demo", "Eksporter Towarów 1.0", ""))
                {
                    BindingFlags prywatne = BindingFlags.NonPublic | BindingFlags.Instance;
                    ((TextBox)typeof(ZglosForm).GetField("textBoxAdres", prywatne).GetValue(okno)).Text = "klient@example.com";
                    ((TextBox)typeof(ZglosForm).GetField("textBoxWiadomosc", prywatne).GetValue(okno)).Text = "Eksport zatrzymał się na zdjęciach";
                    typeof(ZglosForm).GetMethod("buttonWyslij_Click", prywatne).Invoke(okno, new object[] { null, EventArgs.Empty });
                }
                // Same confirms that the receive task, not the 30-second delay, finished first.
                Assert.Same(odbior, await Task.WhenAny(odbior, Task.Delay(30000)));
                List<string> linie = await odbior;

                Assert.Contains("RCPT TO:<info@vendor.example>", linie);
                string temat = linie.Single(l => l.StartsWith("Subject: ")).Substring(9);
                // The subject is an encoded word. Dropping its 10-character prefix and 2-character
                // "?=" suffix, then turning "=XX" into "%XX", lets Uri.UnescapeDataString decode
                // it.
                Assert.Equal("Eksporter Towarów - Zgłoszenie błędu", Uri.UnescapeDataString(temat.Substring(10, temat.Length - 12).Replace('=', '%')));
                // The first empty line ends the headers, so the body starts on the line after it.
                int poczatek = linie.IndexOf("") + 1;
                // Base64 lines from the body start up to the "." terminator are joined and decoded
                // as UTF-8.
                string tresc = Encoding.UTF8.GetString(Convert.FromBase64String(string.Concat(linie.Skip(poczatek).Take(linie.IndexOf(".") - poczatek))));
                Assert.Equal("NIP: demo\r\nDodatek: Eksporter Towarów 1.0\r\nOpis: \r\n\r\nEksport zatrzymał się na zdjęciach", tresc);
            }
            finally
            {
                // Stopping in finally frees the port even when an assertion fails.
                serwer.Stop();
            }
        }
    }
}
