/*
 * Tests that drive a Wizrad form entirely through reflection: private fields are read by name with
 * Pole, private event handlers are called with Wywolaj, and the export results are read back from
 * the form's ExcelPackage fields. Eksportuj is the common path: it ticks the chosen check boxes,
 * runs the export handler, and blocks until the background worker has done its work. Arkusz,
 * Wartosc and Wiersz then read the sheets, finding columns by their header text in row 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using OfficeOpenXml;
using Xunit;
using zensatia;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EksporterTowarow.Tests
{
    public class WizradTests
    {
        // Drops the worker's progress and completion, so no save dialog opens.
        class BezKomunikatow : SynchronizationContext
        {
            /// <summary>
            /// Ignoring every posted callback means the worker's progress and completion handlers
            /// never run on this thread.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) { }
        }

        static object Pole(object obiekt, string nazwa)
        {
            // When no field has that name, GetField returns null and the GetValue call throws, so
            // a renamed field fails the test at this point.
            return obiekt.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).GetValue(obiekt);
        }

        static object Wywolaj(object obiekt, string metoda, params object[] argumenty)
        {
            // Only non-public instance methods are searched, so a public or static handler would
            // not be found here.
            return obiekt.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obiekt, argumenty);
        }

        // Ticks the check boxes, clicks "Eksportuj" and waits for the worker's export.
        static void Eksportuj(Wizrad wizrad, params string[] checkBoxy)
        {
            foreach (string checkBox in checkBoxy)
                ((CheckBox)Pole(wizrad, checkBox)).Checked = true;
            BackgroundWorker worker = (BackgroundWorker)Pole(wizrad, "backgroundWorker1");
            // The current context is kept so it can be put back after the export.
            SynchronizationContext kontekst = SynchronizationContext.Current;
            // BackgroundWorker captures the current context when it starts, so this has to be set
            // before the click.
            SynchronizationContext.SetSynchronizationContext(new BezKomunikatow());
            using (ManualResetEvent koniec = new ManualResetEvent(false))
            {
                // Multicast handlers run in subscription order, so this handler runs after any
                // DoWork handler attached earlier. The event is therefore signalled once that work
                // has returned.
                worker.DoWork += (s, e) => koniec.Set();
                Wywolaj(wizrad, "buttonEksportuj_Click", null, EventArgs.Empty);
                // The wait is capped at 60 seconds, so a hung export fails the test instead of
                // blocking it.
                Assert.True(koniec.WaitOne(60000), "eksport nie skończył się");
            }
            SynchronizationContext.SetSynchronizationContext(kontekst);
        }

        static ExcelWorksheet Arkusz(Wizrad wizrad, string pakiet)
        {
            // Takes the sheet at index 1 from whichever package field is named, for example the
            // main sheet from "excel" or the kit sheet from "excelKomplety".
            return ((ExcelPackage)Pole(wizrad, pakiet)).Workbook.Worksheets[1];
        }

        static object Wartosc(ExcelWorksheet arkusz, int wiersz, string naglowek)
        {
            // Scans header row 1 across the used width. First throws if no header matches, so a
            // missing column fails the test.
            int kolumna = Enumerable.Range(1, arkusz.Dimension.End.Column).First(k => arkusz.Cells[1, k].Text == naglowek);
            // Returns the typed Value rather than the text, so numbers compare as decimals and an
            // empty cell gives null.
            return arkusz.Cells[wiersz, kolumna].Value;
        }

        static List<string> Wiersz(ExcelWorksheet arkusz, int wiersz)
        {
            // Gives the display text of every cell in the row, so an empty cell comes back as ""
            // and never as null.
            return Enumerable.Range(1, arkusz.Dimension.End.Column).Select(k => arkusz.Cells[wiersz, k].Text).ToList();
        }

        [Fact]
        public void Start_laczy_sie_z_Subiektem_w_trybie_demo_i_odrzuca_obcy_NIP()
        {
            using (Wizrad wizrad = new Wizrad())
            {
                // Asserts that the form starts in demo mode with two warehouses, and that its own
                // NIP passes CzyPoprawnyNIP while a different one is rejected.
                Assert.True((bool)Pole(wizrad, "demo"));
                Assert.Equal(new[] { "MAG", "SKLEP" }, ((List<Magazyn>)Pole(wizrad, "magazyny")).Select(m => m.symbol));
                Assert.True(wizrad.CzyPoprawnyNIP((string)Pole(wizrad, "nip")));
                Assert.False(wizrad.CzyPoprawnyNIP("123-456-32-18"));
            }
        }

        [Fact]
        public void Eksport_towarow_wypelnia_karte_ceny_stany_i_konczy_sie_po_pieciu_w_demo()
        {
            using (Wizrad wizrad = new Wizrad())
            {
                Eksportuj(wizrad);
                ExcelWorksheet arkusz = Arkusz(wizrad, "excel");

                // Reads six rows starting at row 2. The empty sixth entry proves that export
                // stopped after exactly five products.
                Assert.Equal(new[] { "KAW-001", "HER-001", "USL-TRANS", "OPK-PAL", "KPL-ZEST", "" }, Enumerable.Range(2, 6).Select(w => arkusz.Cells[w, 1].Text));
                Assert.Equal(new[] { "Towar", "Towar", "Usługa", "Opakowanie zwrotne", "Komplet" }, Enumerable.Range(2, 5).Select(w => Wartosc(arkusz, w, "Rodzaj")));
                Assert.Equal("8", Wartosc(arkusz, 2, "VAT sprzedaży"));
                Assert.Equal("Rabat hurtowy 5%", Wartosc(arkusz, 2, "RabatNazwa"));
                Assert.Equal("KAWEX", Wartosc(arkusz, 2, "DostawcaId"));
                Assert.Equal("FAZENDA", Wartosc(arkusz, 2, "ProducentId"));
                Assert.Equal("Kawa", Wartosc(arkusz, 2, "Grupa"));
                Assert.Equal("Arabica", Wartosc(arkusz, 2, "Model"));
                Assert.Equal("BR", Wartosc(arkusz, 2, "IntrastatKrajPochodzeniaKod"));
                Assert.Equal(7.5m, Wartosc(arkusz, 2, "ImportCłoProcent"));
                Assert.Equal(55m, Wartosc(arkusz, 2, "Cena hurtowa netto"));
                // The gross price follows from the net price and VAT: 55 × 1.08 = 59.4.
                Assert.Equal(59.4m, Wartosc(arkusz, 2, "Cena hurtowa brutto"));
                Assert.Equal(42m, Wartosc(arkusz, 2, "Cena ostatniej dostawy"));
                Assert.Equal(42m, Wartosc(arkusz, 2, "Średnia arytmetyczna cena z istniejących dostaw"));
                Assert.Equal(15.5m, Wartosc(arkusz, 2, "Stan na SKLEP"));
                Assert.Equal("Fair Trade", Wartosc(arkusz, 2, "Cecha 2"));
                Assert.Equal("5901234123518", Wartosc(arkusz, 2, "DodatkowyKodKreskowy 2"));
                Assert.Equal(6m, Wartosc(arkusz, 2, "DodatkowaJmPrzelicznik 1"));

                // The column counts come from the product with the most, not from the first one.
                Assert.Equal("Bezglutenowy", Wartosc(arkusz, 3, "Cecha 3"));
                Assert.Contains("DodatkowaJmPrzelicznik 2", Wiersz(arkusz, 1));

                // A missing value stays empty.
                Assert.Equal("", arkusz.Cells[3, 4].Text);
                Assert.Null(Wartosc(arkusz, 3, "Grupa"));
            }
        }

        [Fact]
        public void Eksport_z_opcjami_zapisuje_zdjecia_kody_dostaw_pola_rozszerzone_i_skladniki()
        {
            // A fresh folder named with a GUID keeps photo files from earlier runs out of the file
            // count below.
            string folder = Path.Combine(Path.GetTempPath(), "zdjecia-" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            using (Wizrad wizrad = new Wizrad())
            {
                ((TextBox)Pole(wizrad, "textBoxSciezka")).Text = folder;
                Eksportuj(wizrad, "checkBoxEkspZdjecia", "checkBoxKodyDostaw", "checkBoxEksportujPolaRozszerzone", "checkBoxEksportujSkladniki");
                ExcelWorksheet arkusz = Arkusz(wizrad, "excel");
                List<string> kawa = Wiersz(arkusz, 2);

                // Photo files are named from the product symbol plus a sequence number and their
                // own extension.
                Assert.Equal(new[] { "KAW-001_1.png", "KAW-001_2.jpg" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Contains(kawa, t => t.EndsWith("KAW-001_1.png"));
                Assert.Contains("DOST/2024/001", kawa);
                Assert.Contains("DOST/2024/002", kawa);
                Assert.DoesNotContain("(z wielu dostaw)", kawa);
                Assert.Equal("Minas Gerais, Brazylia", Wartosc(arkusz, 2, "PoleRozszerzone_Pochodzenie"));
                Assert.Equal(new DateTime(2024, 3, 15), Wartosc(arkusz, 2, "PoleRozszerzone_Data palenia"));
                Assert.Equal("średni", Wartosc(arkusz, 2, "PoleRozszerzone_Stopień palenia"));
                Assert.DoesNotContain("PoleRozszerzone_Opiekun klienta", Wiersz(arkusz, 1));

                // A photo that is not an image is logged, and the export goes on.
                string blad = ((ListBox)Pole(wizrad, "listBox1")).Items.Cast<string>().Single();
                Assert.StartsWith("HER-001: Błąd przy eksportowaniu zdjęcia", blad);
                // The last product still reaches row 6, which shows the export carried on after
                // the failed photo.
                Assert.Equal("KPL-ZEST", arkusz.Cells[6, 1].Text);
                Wywolaj(wizrad, "buttonKopiuj_Click", null, EventArgs.Empty);
                // The copy handler puts each list entry on the clipboard followed by a line break.
                Assert.Equal(blad + Environment.NewLine, Clipboard.GetText());

                ExcelWorksheet komplety = Arkusz(wizrad, "excelKomplety");
                // Columns 1, 3 and 4 of the kit sheet are checked; the empty row 4 two lines below
                // proves there are exactly two rows.
                Assert.Equal(new[] { "KAW-001", "KPL-ZEST", "1" }, new[] { 1, 3, 4 }.Select(k => komplety.Cells[2, k].Text));
                Assert.Equal(new[] { "KUB-001", "KPL-ZEST", "2" }, new[] { 1, 3, 4 }.Select(k => komplety.Cells[3, k].Text));
                Assert.Equal("", komplety.Cells[4, 1].Text);
            }
        }
    }
}
