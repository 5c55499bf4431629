/*
 * Holds the database queries and small event handlers of a wizard form that reads a company's
 * stock data over a shared ADO connection, subConn. Every query opens a client-side, read-only,
 * forward-only recordset, reads it, and closes it within the same method, so no cursor outlives a
 * call. Some helpers feed others: CzyPoprawnyNIP falls back to getNipPodmiotu, and
 * getPW_SlownikObjs runs a second query whose text it first loads from the database.
 * PobierzMagazyny fills the shared magazyny field, while the remaining handlers manage dialogs,
 * links, log copying and shutdown of the sub session.
 */
using ZenleZa;
using ADODB;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace zensatia
{
    public partial class Wizrad : Form
    {
        /// <summary>
        /// Groups barcode rows by product and reads the count from the first returned row only,
        /// since the loop breaks after one read. If the table is empty the loop never runs and 0 is
        /// returned.
        /// </summary>
        private int IleMaxKK()
        {
            int result = 0;
            string sql = "SELECT kk_IdTowar, COUNT(*) as 'sum' FROM [tw_KodKreskowy] GROUP BY [kk_IdTowar] ORDER BY 'sum' desc";
            Recordset rs = new Recordset();
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            rs.Open(sql, subConn, CursorTypeEnum.adOpenForwardOnly, LockTypeEnum.adLockReadOnly, -1);
            while (!rs.EOF)
            {
                result = (int)rs.Fields["sum"].Value;
                break;
            }
            rs.Close();
            return result;
        }

        /// <summary>
        /// Same pattern as IleMaxKK, applied to the extra unit-of-measure rows per product. It
        /// reads the count from the first row and returns 0 when there are no rows.
        /// </summary>
        private int IleMaxDodatkowychJm()
        {
            int result = 0;
            string sql = "SELECT jm_IdTowar, COUNT(*) as 'sum' FROM [tw_JednMiary] GROUP BY [jm_IdTowar] ORDER BY 'sum' desc";
            Recordset rs = new Recordset();
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            rs.Open(sql, subConn, CursorTypeEnum.adOpenForwardOnly, LockTypeEnum.adLockReadOnly, -1);
            while (!rs.EOF)
            {
                result = (int)rs.Fields["sum"].Value;
                break;
            }
            rs.Close();
            return result;
        }

        /// <summary>
        /// Any failure while opening or reading is swallowed, so the caller gets the rows read
        /// before the error, or an empty list, and never an exception.
        /// </summary>
        private List<PwAdv> getPwRozszerzone()
        {
            List<PwAdv> result = new List<PwAdv>();
            try
            {
                Recordset rs = new Recordset();
                string sql = "SELECT pwp_Id, pwp_Nazwa, pwp_Typ FROM pw_Pole WHERE pwp_TypObiektu=-14";
                rs.CursorLocation = CursorLocationEnum.adUseClient;
                rs.Open(sql, subConn, CursorTypeEnum.adOpenForwardOnly, LockTypeEnum.adLockReadOnly, -1);
                while (!rs.EOF)
                {
                    result.Add(new PwAdv() 
                    { 
                        Id = (int)rs.Fields["pwp_Id"].Value,
                        Nazwa = (string)rs.Fields["pwp_Nazwa"].Value,
                        Typ = (int)rs.Fields["pwp_Typ"].Value
                    });
                    rs.MoveNext();
                }
                rs.Close();
            }
            catch(Exception)
            { }
            return result;
        }

        /// <summary>
        /// Works in two stages: it loads the query text stored for the given field id, then runs
        /// that text as a query of its own. Column 0 of each row becomes Id, which must hold an
        /// int, and column 1 becomes Wartosc.
        /// </summary>
        private List<PW_SlownikObj> getPW_SlownikObjs(int idPola)
        {
            List<PW_SlownikObj> result = new List<PW_SlownikObj>();
            string sqlSelect = "";
            try
            {
                Recordset rs = new Recordset();
                string sqlWykonania = "SELECT pwp_Nazwa, pwp_Select FROM pw_Pole WHERE pwp_Id= " + idPola.ToString();
                rs.CursorLocation = CursorLocationEnum.adUseClient;
                rs.Open(sqlWykonania, subConn, CursorTypeEnum.adOpenForwardOnly, LockTypeEnum.adLockReadOnly, -1);
                while (!rs.EOF)
                {
                    // Only the first matching definition row is used.
                    sqlSelect = rs.Fields["pwp_Select"].Value.ToString();
                    break;
                }
                rs.Close();
            }
            catch (Exception)
            { }
            // An empty definition skips the second stage entirely, so the method returns an empty
            // list.
            if (sqlSelect != null && sqlSelect != "")
            {
                try
                {
                    Recordset rs = new Recordset();
                    rs.CursorLocation = CursorLocationEnum.adUseClient;
                    rs.Open(sqlSelect, subConn, CursorTypeEnum.adOpenForwardOnly, LockTypeEnum.adLockReadOnly, -1);
                    // If a row fails the int cast, the catch below ends the loop and the list
                    // keeps the rows added so far.
                    while (!rs.EOF)
                    {
                        PW_SlownikObj r = new PW_SlownikObj();
                        r.Id = (int)rs.Fields[0].Value;
                        r.Wartosc = rs.Fields[1].Value.ToString();
                        result.Add(r);

                        rs.MoveNext();
                    }
                    rs.Close();
                }
                catch (Exception)
                { }
            }

            return result;
        }

        private List<string> getKodyDostaw(int idTw)
        {
            List<string> result = new List<string>();
            Recordset rs = new Recordset();
            // The filter drops empty and NULL serial values and the literal placeholder text.
            // Because ob_TowId is fixed by the WHERE clause, DISTINCT over the pair leaves each
            // serial value once.
            string sql = "SELECT DISTINCT ob_NumerSeryjny, ob_TowId FROM dok_Pozycja WHERE ob_TowId = " + idTw.ToString() + " and ob_NumerSeryjny != '' and ob_NumerSeryjny is not null and ob_NumerSeryjny != '(z wielu dostaw)'";
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            rs.Open(sql, subConn, CursorTypeEnum.adOpenForwardOnly, LockTypeEnum.adLockReadOnly, -1);
            while (!rs.EOF)
            {
                result.Add(rs.Fields["ob_NumerSeryjny"].Value.ToString());

                rs.MoveNext();
            }
            rs.Close();
            return result;
        }

        /// <summary>
        /// Returns the name from the first address row of type 8, or an empty string when no such
        /// row exists.
        /// </summary>
        private string getNazwaPodmiotu()
        {
            string result = "";
            Recordset rs = new Recordset();
            string sql = "SELECT adr_Nazwa, adr_NIP FROM adr__Ewid WHERE adr_TypAdresu = 8";
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            rs.Open(sql, subConn, CursorTypeEnum.adOpenForwardOnly, LockTypeEnum.adLockReadOnly, -1);
            while (!rs.EOF)
            {
                result = rs.Fields["adr_Nazwa"].Value.ToString();
                break;
            }
            rs.Close();
            return result;
        }

        /// <summary>
        /// Runs the same query as getNazwaPodmiotu but returns the NIP column instead.
        /// </summary>
        private string getNipPodmiotu()
        {
            string result = "";
            Recordset rs = new Recordset();
            string sql = "SELECT adr_Nazwa, adr_NIP FROM adr__Ewid WHERE adr_TypAdresu = 8";
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            rs.Open(sql, subConn, CursorTypeEnum.adOpenForwardOnly, LockTypeEnum.adLockReadOnly, -1);
            while (!rs.EOF)
            {
                result = rs.Fields["adr_NIP"].Value.ToString();
                break;
            }
            rs.Close();
            return result;
        }

        /// <summary>
        /// Replaces characters that Windows forbids in file names, plus the apostrophe, with
        /// underscores, so "A/B:C" becomes "A_B_C".
        /// </summary>
        private string usunSpecjalne(string input)
        {
            return input
                .Replace('\\', '_')
                .Replace('/', '_')
                .Replace(':', '_')
                .Replace('*', '_')
                .Replace('?', '_')
                .Replace('"', '_')
                .Replace('\'', '_')
                .Replace('<', '_')
                .Replace('>', '_')
                .Replace('|', '_');
        }

        /// <summary>
        /// Accepts a NIP when it matches the connected company's NIP after hyphens are removed, so
        /// "123-456-78-90" matches "1234567890". The text "demo" is also accepted.
        /// </summary>
        public bool CzyPoprawnyNIP(string nip)
        {
            if (sub != null)
            {
                try
                {
                    string nipSubiekta = "";
                    // When the session object gives no NIP, the value is read straight from the
                    // address table instead.
                    if (sub.DanePodmiotu.NIP != null)
                    {
                        nipSubiekta = sub.DanePodmiotu.NIP;
                    }
                    else
                    {
                        nipSubiekta = getNipPodmiotu();
                    }
                    nipSubiekta = nipSubiekta.Replace("-", string.Empty);
                    nip = nip.Replace("-", string.Empty);
                    if (nipSubiekta.Equals(nip) || nip.Equals("demo"))
                    {
                        return true;
                    }
                    return false;
                }
                catch (Exception)
                {
                    // Any exception inside the check, including a null nip argument, counts as a
                    // failed check rather than being rethrown.
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Replaces magazyny with a fresh list on each call, so earlier entries are dropped. A
        /// query failure propagates to the caller after a partial fill.
        /// </summary>
        public void PobierzMagazyny()
        {
            magazyny = new List<Magazyn>();
            Recordset rs = new Recordset();
            string sqlMagazyny = "SELECT mag_Id, mag_Symbol FROM sl_Magazyn";
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            rs.Open(sqlMagazyny, subConn, CursorTypeEnum.adOpenForwardOnly, LockTypeEnum.adLockReadOnly, -1);
            while (!rs.EOF)
            {
                magazyny.Add(new Magazyn(rs.Fields["mag_Symbol"].Value.ToString(), (int)rs.Fields["mag_Id"].Value));

                rs.MoveNext();
            }
            rs.Close();
        }

        /// <summary>
        /// Ends the sub session when the form closes. Any exception is swallowed so that closing
        /// still completes.
        /// </summary>
        private void Wizrad_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                sub.Zakoncz();
            }
            catch { }
        }


        private void checkBoxEkspZdjecia_CheckedChanged(object sender, EventArgs e)
        {
            // Photo options are editable only while photo export is ticked.
            groupBoxZdjecia.Enabled = checkBoxEkspZdjecia.Checked;
        }

        private void buttonWybierzFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            // When the user cancels the dialog, the previously entered path is kept.
            if (folder.ShowDialog() == DialogResult.OK)
            {
                textBoxSciezka.Text = folder.SelectedPath;
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the target through the shell's default handler.
            System.Diagnostics.Process.Start("https://www.vendor.example");
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("mailto:info@vendor.example?subject=W sprawie programu Subiekt GT - Eksporter Towarów");
        }

        private void linkLabelKup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The purchase and download targets come from global settings instead of literals.
            System.Diagnostics.Process.Start(UstawieniaGlobalne.LinkKup);
        }

        private void labelWersja_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(UstawieniaGlobalne.LinkPobierz);
        }

        private void labelWyslijSugestie_Click(object sender, EventArgs e)
        {
            // The dialog is shown modally and disposed right after it closes, because ShowDialog
            // does not dispose the form on close.
            ZglosSugestieForm okno = new ZglosSugestieForm(nip, UstawieniaGlobalne.Pobierz_DaneDodatku(), "");
            okno.ShowDialog();
            okno.Dispose();
        }

        private void labelZglosBlad_Click(object sender, EventArgs e)
        {
            ZglosBladForm okno = new ZglosBladForm(nip, UstawieniaGlobalne.Pobierz_DaneDodatku(), "");
            okno.ShowDialog();
            okno.Dispose();
        }

        #region Logs
        private void buttonKopiuj_Click(object sender, EventArgs e)
        {
            try
            {
                // Clipboard.SetText throws on an empty string, so an empty log list lands in the
                // catch and shows the error box.
                Clipboard.SetText(KopiujLogi());
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd kopiowania logów:\n\n" + ex.Message);
            }
        }
        /// <summary>
        /// Joins each list item followed by a newline, so two items give "a\r\nb\r\n" on Windows. A
        /// null item yields an empty line.
        /// </summary>
        private string KopiujLogi()
        {
            string logi = "";
            foreach (var log in listBox1.Items)
            {
                logi += log?.ToString() + Environment.NewLine;
            }
            return logi;
        }
        #endregion

        /// <summary>
        /// Disposes the components container only on an explicit dispose, not during finalization,
        /// and then lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
