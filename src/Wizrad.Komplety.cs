/*
 * Part of a WinForms form that exports goods data to Excel from a background worker and handles
 * the worker's progress and completion. EksportujKomplety writes one row per component of each
 * item in zaznaczoneKpl whose Rodzaj is towKomplet. It passes a status text through the shared
 * opisPrac field and a percentage through ReportProgress, and the ProgressChanged handler shows
 * both on the UI thread. The lookup helpers read one value through the shared subConn connection.
 * When the worker finishes, RunWorkerCompleted re-enables the controls and offers to save excel
 * and, if CzyEksportKompletow is set, excelKomplety.
 */
using ZenleZa;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ADODB;
using OfficeOpenXml;

namespace zensatia
{
    public partial class Wizrad : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs on the worker thread. Row 1 holds the headers and data starts at row 2.
        /// Cancellation returns at once and leaves the rows written so far in the sheet.
        /// </summary>
        private void EksportujKomplety()
        {
            int iloscKompletow = zaznaczoneKpl.LiczbaElementow;
            TowaryManager towManager = sub.TowaryManager;
            Towar towSkladnik = null;

            excelKomplety.Workbook.Worksheets.Add("Arkusz 1");
            // The sheet is fetched back by index 1 rather than taken from the return value of Add,
            // and its name is then set to the same text again.
            ExcelWorksheet arkuszK = excelKomplety.Workbook.Worksheets[1];
            arkuszK.Name = "Arkusz 1";
            int row = 1, col = 1;
            // nagłówki
            arkuszK.Cells[row, col++].Value = "Symbol";
            arkuszK.Cells[row, col++].Value = "Nazwa";
            arkuszK.Cells[row, col++].Value = "zKompletu";
            arkuszK.Cells[row, col++].Value = "zKompletuIlosc";
            row++;

            foreach (Towar komplet in zaznaczoneKpl)
            {
                if (backgroundWorker1.CancellationPending) { return; }
                // This check runs only before each set, so a set started at row 6 still writes all
                // of its components.
                if (demo && row >= 7) { return; } // to generuje tylko 5 towarów
                if (komplet.Rodzaj == (int)TowRodzaj.towKomplet)
                {
                    // eksport składników kompletu
                    try
                    {
                        opisPrac = "Eksport składników z kompletu: " + komplet.Nazwa;
                        // -1 updates only the status label, because the ProgressChanged handler
                        // ignores values below 0.
                        backgroundWorker1.ReportProgress(-1);

                        foreach (TwSkladnik sl in komplet.Skladniki)
                        {
                            try
                            {
                                // If Wczytaj throws, towSkladnik still holds the previous
                                // component (or null), and the finally block below closes that one
                                // instead.
                                towSkladnik = towManager.Wczytaj(sl.TowarId);
                                arkuszK.Cells[row, 1].Value = towSkladnik.Symbol;
                                arkuszK.Cells[row, 2].Value = towSkladnik.Nazwa;
                                arkuszK.Cells[row, 3].Value = komplet.Symbol;
                                arkuszK.Cells[row, 4].Value = sl.Ilosc;

                            }
                            catch (Exception e)
                            { this.ListBoxSendError(komplet.Symbol, "Błąd przy eksporcie składnika z kompletu " + komplet.Symbol + ": " + e.Message); }
                            finally
                            {
                                // Errors from Zamknij are swallowed so that a failed close cannot
                                // stop the loop over components.
                                try
                                {
                                    towSkladnik.Zamknij();
                                }
                                catch (Exception) { }
                            }
                            // The row advances even after a failed component, so that row stays
                            // partly or wholly blank.
                            row++;
                        }
                    }
                    catch (Exception e)
                    {
                        // This outer catch covers errors from reading komplet.Skladniki itself.
                        // Errors for single components are logged by the inner catch, and the loop
                        // over components then continues.
                        this.ListBoxSendError(komplet.Symbol, "Błąd przy pobieraniu składników z kompletu " + komplet.Symbol + ": " + e.Message);
                    }
                }
                // Progress is computed from rows written divided by the number of sets, not from
                // the number of sets processed. For example, with 4 sets of 2 components each, row
                // is 4 after the first set, so (4-2)/4 = 0.5, which is reported as 50. The value
                // can pass 100, and the handler then skips the progress bar.
                decimal procent = decimal.Divide((row - 2), iloscKompletow);
                backgroundWorker1.ReportProgress(decimal.ToInt32(procent * 100));
                // Every item is closed here, including items that are not sets.
                komplet.Zamknij();
            }
        }
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            statusLabel.Text = opisPrac;
            // Values outside 0..100, such as the -1 status-only reports or an overshoot from
            // EksportujKomplety, leave the progress bar unchanged.
            if(e.ProgressPercentage > -1 && e.ProgressPercentage <= 100)
                progressBar1.Value = e.ProgressPercentage;
        }
        /// <summary>
        /// The stream is not disposed here. An Image made by Image.FromStream needs its stream to
        /// stay open for as long as the image is used.
        /// </summary>
        public static Image ByteToImage(byte[] blob)
        {
            MemoryStream mStream = new MemoryStream(blob);
            Image img = Image.FromStream(mStream);
            return img;
        }

        #region Metody korzystające z bazy danych
        /// <summary>
        /// Returns rt_Nazwa of the first matching row, or an empty string when there is none.
        /// Because this method is static and uses subConn, subConn must be a static member. The id
        /// is an int, so only digits and a minus sign reach the SQL text.
        /// </summary>
        static string getRabatNazwa(int id)
        {
            string nazwaRabatu = "";
            Recordset rstx = new Recordset();
            string sql = "SELECT rt_Nazwa FROM sl_Rabat WHERE rt_id = " + id.ToString();
            rstx.CursorLocation = CursorLocationEnum.adUseClient;
            rstx.Open(sql, subConn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, -1);
            // The break makes this loop act as an if, so only the first row is read.
            while (!rstx.EOF)
            {
                nazwaRabatu = rstx.Fields["rt_Nazwa"].Value.ToString();
                break;
            }
            rstx.Close();
            return nazwaRabatu;
        }
        /// <summary>
        /// Same pattern as getRabatNazwa: returns the first ctw_Nazwa for the id, or an empty
        /// string.
        /// </summary>
        string getNazwaCechy(int id)
        {
            string nazwaCechy = "";
            ADODB.Recordset rstx = new ADODB.Recordset();
            string sql = "SELECT ctw_Nazwa FROM sl_CechaTw WHERE ctw_Id = " + id;
            rstx.CursorLocation = CursorLocationEnum.adUseClient;
            rstx.Open(sql, subConn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, -1);
            while (!rstx.EOF)
            {
                nazwaCechy = rstx.Fields["ctw_Nazwa"].Value.ToString();
                break;
            }
            rstx.Close();
            return nazwaCechy;
        }
        /// <summary>
        /// Same pattern: returns the first grt_Nazwa for the id, or an empty string.
        /// </summary>
        string getNazwaGrupa(int id)
        {
            string nazwaGrupy = "";
            ADODB.Recordset rstx = new ADODB.Recordset();
            string sql = "SELECT grt_Nazwa FROM sl_GrupaTw WHERE grt_Id = " + id.ToString();
            rstx.CursorLocation = CursorLocationEnum.adUseClient;
            rstx.Open(sql, subConn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, -1);
            while (!rstx.EOF)
            {
                nazwaGrupy = rstx.Fields["grt_Nazwa"].Value.ToString();
                break;
            }
            rstx.Close();
            return nazwaGrupy;
        }
        /// <summary>
        /// Same pattern: returns the first mdt_Nazwa for the id, or an empty string.
        /// </summary>
        string getNazwaModelu(int id)
        {
            string nazwaModelu = "";
            ADODB.Recordset rstx = new ADODB.Recordset();
            string sql = "SELECT mdt_Nazwa FROM sl_ModelTw WHERE mdt_Id = " + id.ToString();
            rstx.CursorLocation = CursorLocationEnum.adUseClient;
            rstx.Open(sql, subConn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, -1);
            while (!rstx.EOF)
            {
                nazwaModelu = rstx.Fields["mdt_Nazwa"].Value.ToString();
                break;
            }
            rstx.Close();
            return nazwaModelu;
        }
        /// <summary>
        /// Returns the rate as the text form of vat_Stawka, not as a number, or an empty string
        /// when the id is not found.
        /// </summary>
        string getStawkaVat(int id)
        {
            string nazwaStawki = "";
            ADODB.Recordset rstx = new ADODB.Recordset();
            string sql = "SELECT vat_Stawka FROM sl_StawkaVAT WHERE vat_Id = " + id.ToString();
            rstx.CursorLocation = CursorLocationEnum.adUseClient;
            rstx.Open(sql, subConn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, -1);
            while (!rstx.EOF)
            {
                nazwaStawki = rstx.Fields["vat_Stawka"].Value.ToString();
                break;
            }
            rstx.Close();
            return nazwaStawki;
        }
        /// <summary>
        /// Returns the krp_Kod code rather than a name, or an empty string when the id is not
        /// found.
        /// </summary>
        string getKrajPochodzenia(int id)
        {
            string krajPochodzenia = "";
            ADODB.Recordset rstx = new ADODB.Recordset();
            string sql = "SELECT krp_Kod FROM sl_KrajPochodzenia WHERE krp_Id = " + id.ToString();
            rstx.CursorLocation = CursorLocationEnum.adUseClient;
            rstx.Open(sql, subConn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, -1);
            while (!rstx.EOF)
            {
                krajPochodzenia = rstx.Fields["krp_Kod"].Value.ToString();
                break;
            }
            rstx.Close();
            return krajPochodzenia;
        }
        /// <summary>
        /// Returns -1 when idTw is negative or when no tw_Stan row matches. When several rows
        /// match, the loop walks all of them and the last one wins.
        /// </summary>
        decimal WczytajStanSgt(int idTw, int idMag)
        {
            decimal stan = -1; 
            if(idTw > -1)
            {
                ADODB.Recordset rst = new ADODB.Recordset();
                string pobierzStan = "SELECT st_Stan FROM tw_Stan WHERE ";
                pobierzStan += "st_MagId = " + idMag.ToString() + " and st_TowId = " + idTw.ToString();
                rst.CursorLocation = CursorLocationEnum.adUseClient;
                rst.Open(pobierzStan, subConn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, -1);
                while (!rst.EOF)
                {
                    // The direct cast needs the field to arrive boxed as a decimal; a boxed value
                    // of any other type throws here.
                    stan = (decimal)rst.Fields["st_Stan"].Value;
                    rst.MoveNext();
                }
                rst.Close();
            }
            return stan;
        }
        /// <summary>
        /// The query counts rows per cht_IdTowar and orders them by 'sum' descending. Only the
        /// first row's count is read, and 0 is returned when tw_CechaTw has no rows.
        /// </summary>
        int IleMaxCech()
        {
            int max = 0;
            string sql = "SELECT cht_IdTowar, COUNT(*) as 'sum' FROM [tw_CechaTw] GROUP BY [cht_IdTowar] ORDER BY 'sum' desc";
            ADODB.Recordset rst = new ADODB.Recordset();
            rst.CursorLocation = CursorLocationEnum.adUseClient;
            rst.Open(sql, subConn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, -1);
            while (!rst.EOF)
            {
                max = (int)rst.Fields["sum"].Value;
                break;
            }
            rst.Close();
            return max;
        }
        #endregion
        #region Metody kotrolujące UI
        /// <summary>
        /// Can be called from the worker thread. BeginInvoke queues the list box update on the UI
        /// thread without waiting for it. Any exception, for example when the form handle is gone,
        /// is swallowed so that logging never breaks the export.
        /// </summary>
        private void ListBoxSendError(string towar, string blad)
        {
            try
            {
                System.Windows.Forms.MethodInvoker action = () => listBox1.Items.Add(towar + ": " + blad);
                if ((this.InvokeRequired))
                {
                    BeginInvoke(action);
                }
                else
                    action();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Runs on the UI thread after the worker ends, whether it finished, was cancelled or
        /// failed. In every case the user can still save whatever was written.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The controls are re-enabled first, so they are usable again even if saving throws.
            ZmienStanUI(true);
            try
            {
                using (var sfd = new SaveFileDialog())
                {
                    sfd.Filter = "Excel|*.xlsx";
                    sfd.Title = "Zapisz plik";
                    sfd.FileName = sub.PodmiotNazwa + " - baza towarów";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        excel.SaveAs(new FileInfo(sfd.FileName));
                        MessageBox.Show("Utworzono pomyślnie", "Utworzono", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        statusLabel.Text = "Zapisano plik";
                        // The package is disposed only after a successful save. Cancelling the
                        // dialog leaves it undisposed.
                        excel.Dispose();
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Błąd podczas próby zapisu:\n\n" + exc.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // This has its own try block, so a failed first save still lets the user save the
            // components file.
            if (CzyEksportKompletow)
                try
                {
                    using (var sfd = new SaveFileDialog())
                    {
                        sfd.Filter = "Excel|*.xlsx";
                        sfd.Title = "Zapisz plik";
                        sfd.FileName = sub.PodmiotNazwa + " - baza składników kompletów";
                        if (sfd.ShowDialog() == DialogResult.OK)
                        {
                            excelKomplety.SaveAs(new FileInfo(sfd.FileName));
                            MessageBox.Show("Utworzono pomyślnie", "Utworzono", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            statusLabel.Text = "Zapisano plik";
                            excelKomplety.Dispose();
                        }
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Błąd podczas próby zapisu:\n\n" + exc.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
        }
        /// <summary>
        /// A single flag enables or disables all export options together. The completion handler
        /// passes true here.
        /// </summary>
        private void ZmienStanUI(bool stan)
        {
            buttonEksportuj.Enabled = stan;
            checkBoxEkspZdjecia.Enabled = stan;
            checkBoxKodyDostaw.Enabled = stan;
            buttonWybierzFolder.Enabled = stan;
            checkBoxEksportujSkladniki.Enabled = stan;
            checkBoxEksportujPolaRozszerzone.Enabled = stan;
        }
        #endregion
        #region Metody oczyszczające dane wejściowe
        private static String CleanFileName(String fileName)
        {
            // Each character that Path.GetInvalidFileNameChars lists is replaced with "_". For
            // example, "a/b:c" becomes "a_b_c" on Windows, where both / and : are invalid.
            return Path.GetInvalidFileNameChars().Aggregate(fileName, (current, c) => current.Replace(c.ToString(), "_"));
        }
        #endregion

    }//klasa
}
