/*
 * Writes the selected goods into an Excel worksheet while running on a background worker: one
 * header row, then one row per item. Each row holds fixed item fields, prices, purchase values,
 * per-warehouse stock, features, barcodes and extra units, plus optional custom fields, delivery
 * codes and saved photo files. Cells are placed by a running column counter, so the header order
 * and the data order must be kept in step by hand. Most lookups that can fail are wrapped one by
 * one and reported through ListBoxSendError, which leaves a blank cell instead of stopping the
 * row. Progress and cancellation go through backgroundWorker1, and each item is closed after its
 * row.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ADODB;
using ZenleZa;
using OfficeOpenXml;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;

namespace zensatia
{
    public partial class Wizrad : Form
    {
        /// <summary>
        /// Fills one worksheet of excel from the items in zaznaczone. It polls
        /// backgroundWorker1.CancellationPending and calls ReportProgress, so it belongs inside
        /// that worker's work; the method itself never saves excel.
        /// </summary>
        private void EksportujTowary()
        {

            // count is the divisor for the percentage reported after each item; with 4 selected
            // items the first finished row reports 25.
            int count = zaznaczone.LiczbaElementow;
            // A fresh item object is created here only so that its Ceny collection can name the
            // price columns in the header row.
            ZenleZa.Towar towar = sub.TowaryManager.DodajTowar();
            // The sheet is added, then fetched back by index 1 and given the same name; the rest
            // of the method writes only to this worksheet.
            excel.Workbook.Worksheets.Add("Arkusz 1");
            ExcelWorksheet worksheet = excel.Workbook.Worksheets[1]; worksheet.Name = "Arkusz 1";
            // Row 1 holds the headers, and col moves on after every header, so each header's
            // column is its place in this list. The data loop's col2 must walk the same order.
            int row = 1; int col = 1;
            worksheet.Cells[row, col++].Value = "Symbol";
            worksheet.Cells[row, col++].Value = "Nazwa";
            worksheet.Cells[row, col++].Value = "Rodzaj";
            worksheet.Cells[row, col++].Value = "Opis";
            worksheet.Cells[row, col++].Value = "VAT sprzedaży";
            worksheet.Cells[row, col++].Value = "VAT zakupu";
            worksheet.Cells[row, col++].Value = "JednostkaMiary";
            worksheet.Cells[row, col++].Value = "PKWiU";
            worksheet.Cells[row, col++].Value = "SWW";
            worksheet.Cells[row, col++].Value = "RabatNazwa";
            worksheet.Cells[row, col++].Value = "SprzedazPrzezWartosc";
            worksheet.Cells[row, col++].Value = "DostawcaId";
            worksheet.Cells[row, col++].Value = "SymbolUDostawcy";
            worksheet.Cells[row, col++].Value = "NazwaDlaUF";
            worksheet.Cells[row, col++].Value = "PLU";
            worksheet.Cells[row, col++].Value = "KodKreskowyPodstawowy";
            worksheet.Cells[row, col++].Value = "CenaOtwarta";
            worksheet.Cells[row, col++].Value = "Wazony";
            worksheet.Cells[row, col++].Value = "KontrolaTerminu";
            worksheet.Cells[row, col++].Value = "StanMin";
            worksheet.Cells[row, col++].Value = "StanMinJm";
            worksheet.Cells[row, col++].Value = "DniWaznosci";
            worksheet.Cells[row, col++].Value = "Grupa";
            worksheet.Cells[row, col++].Value = "Model";
            worksheet.Cells[row, col++].Value = "WWW";
            worksheet.Cells[row, col++].Value = "DoSklepuInternetowego";
            worksheet.Cells[row, col++].Value = "Wysokosc";
            worksheet.Cells[row, col++].Value = "Szerokosc";
            worksheet.Cells[row, col++].Value = "Glebokosc";
            worksheet.Cells[row, col++].Value = "Pole1";
            worksheet.Cells[row, col++].Value = "Pole2";
            worksheet.Cells[row, col++].Value = "Pole3";
            worksheet.Cells[row, col++].Value = "Pole4";
            worksheet.Cells[row, col++].Value = "Pole5";
            worksheet.Cells[row, col++].Value = "Pole6";
            worksheet.Cells[row, col++].Value = "Pole7";
            worksheet.Cells[row, col++].Value = "Pole8";
            worksheet.Cells[row, col++].Value = "Uwagi";
            worksheet.Cells[row, col++].Value = "Usuniety";
            worksheet.Cells[row, col++].Value = "Objetosc";
            worksheet.Cells[row, col++].Value = "MasaBrutto";
            worksheet.Cells[row, col++].Value = "MasaNetto";
            worksheet.Cells[row, col++].Value = "Charakterystyka";
            worksheet.Cells[row, col++].Value = "ZakupJm";
            worksheet.Cells[row, col++].Value = "ZakupJmInna";
            worksheet.Cells[row, col++].Value = "SprzedazJm";
            worksheet.Cells[row, col++].Value = "SprzedazJmInna";
            worksheet.Cells[row, col++].Value = "DoSerwisuAukcyjnego";
            worksheet.Cells[row, col++].Value = "ProducentId";
            worksheet.Cells[row, col++].Value = "DoSprzedazyMobilnej";
            worksheet.Cells[row, col++].Value = "PodlegaAkcyzie";
            worksheet.Cells[row, col++].Value = "ZaznaczajPodlegaAkcyzie";
            worksheet.Cells[row, col++].Value = "KwotaAkcyzy";
            worksheet.Cells[row, col++].Value = "ObrotMarza";
            worksheet.Cells[row, col++].Value = "ImportWaluta";
            worksheet.Cells[row, col++].Value = "ImportCenaWaluta";
            worksheet.Cells[row, col++].Value = "ImportCłoProcent";
            worksheet.Cells[row, col++].Value = "ImportCłoKwota";
            worksheet.Cells[row, col++].Value = "IntrastatKodWgCn";
            worksheet.Cells[row, col++].Value = "IntrastatKrajPochodzeniaKod";
            worksheet.Cells[row, col++].Value = "IntrastatUzupelniajacaJm";
            worksheet.Cells[row, col++].Value = "OznaczenieDlaJpkVAT";
            worksheet.Cells[row, col++].Value = "FlagaNazwa";
            worksheet.Cells[row, col++].Value = "FlagaKomentarz";
            worksheet.Cells[row, col++].Value = "CzasDostawy";

            // After the fixed fields come CenaKartotekowa, a pair of columns per price level,
            // three purchase-value columns and one stock column per warehouse. The variable groups
            // (features, barcodes, units, custom fields, delivery codes, photos) get their headers
            // inside the item loop, because their counts are read there.
            worksheet.Cells[row, col++].Value = "CenaKartotekowa";
           
            // The data loop writes two cells per price in the order each item's Ceny enumerates,
            // so columns line up only while every item has the same price list, in the same order,
            // as the template item.
            foreach (TwCena item in towar.Ceny)
            {
                worksheet.Cells[row, col++].Value = "Cena " + item.Nazwa + " netto";
                worksheet.Cells[row, col++].Value = "Cena " + item.Nazwa + " brutto";
            }
           
            // These three headers stand over the values read from Zakupy[1], Zakupy[2] and
            // Zakupy[3] in the data loop.
            worksheet.Cells[row, col++].Value = "Cena ostatniej dostawy";
            worksheet.Cells[row, col++].Value = "Średnia ważona cena z istniejących dostaw";
            worksheet.Cells[row, col++].Value = "Średnia arytmetyczna cena z istniejących dostaw";
            // One stock column per entry of magazyny, in list order; the data loop walks the same
            // list, so the stock for mag lands under "Stan na " plus mag.symbol.
            foreach (Magazyn mag in magazyny)
            {
                worksheet.Cells[row, col++].Value = "Stan na " + mag.symbol;
            }


            // Data starts in row 2, so row - 2 is the number of finished items when progress is
            // computed.
            row++;

            // Fetched once before the loop, so every item uses the same custom-field list and the
            // same column order for it.
            List<PwAdv> pwRozszerzone = getPwRozszerzone();

            // Each item gets an outer try whose catch only continues, and whose finally advances
            // row, reports progress and closes the item. The finally runs even when the body
            // returns early.
            foreach (ZenleZa.Towar towarZaznaczony in zaznaczone)
            {
                try
                {
                    #region Zaznaczone
                    // Cancellation is checked before each item. Returning here still runs the
                    // finally below, so the current item is closed and row is advanced before the
                    // method exits.
                    if (backgroundWorker1.CancellationPending == true)
                    {
                        return;
                    }
                    // In demo mode the first item writes row 2, so this check stops before row 7
                    // and at most five items (rows 2 to 6) are exported.
                    if (demo == true)
                    {
                        if (row >= 7)
                        {
                            return;
                        }
                    }
                    // col2 restarts at column 1 for each item and must follow the same order as
                    // the header row.
                    int col2 = 1;
                    #region try
                    try
                    {

                        // opisPrac is set before ReportProgress(-1), so the item name is already
                        // in place when the progress event is raised; -1 carries no percentage.
                        opisPrac = "Eksport: " + towarZaznaczony.Nazwa;
                        backgroundWorker1.ReportProgress(-1);

                        worksheet.Cells[row, col2++].Value = towarZaznaczony.Symbol;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.Nazwa;
                        // The four known kinds get Polish labels; any other value is written raw,
                        // so an unknown kind still fills its cell.
                        switch ((int)towarZaznaczony.Rodzaj)
                        {
                            case (int)ZenleZa.TowRodzaj.towTowar:
                                {
                                    worksheet.Cells[row, col2++].Value = "Towar";
                                    break;
                                }
                            case (int)ZenleZa.TowRodzaj.towUsluga:
                                {
                                    worksheet.Cells[row, col2++].Value = "Usługa";
                                    break;
                                }
                            case (int)ZenleZa.TowRodzaj.towZwrotne:
                                {
                                    worksheet.Cells[row, col2++].Value = "Opakowanie zwrotne";
                                    break;
                                }
                            case (int)ZenleZa.TowRodzaj.towKomplet:
                                {
                                    worksheet.Cells[row, col2++].Value = "Komplet";
                                    break;
                                }
                            default:
                                {
                                    worksheet.Cells[row, col2++].Value = towarZaznaczony.Rodzaj;
                                    break;
                                }
                        }
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.Opis;

                        try
                        {
                            // Unset ids come back as DBNull and leave the cell empty. col2 is
                            // advanced after the try, not inside it, so a missing id or a failed
                            // lookup still moves on one column and the row stays aligned with the
                            // headers.
                            if (DBNull.Value.Equals(towarZaznaczony.SprzedazVatId) == false)
                            { worksheet.Cells[row, col2].Value = getStawkaVat(towarZaznaczony.SprzedazVatId); }
                        }
                        catch (Exception f)
                        {
                            ListBoxSendError(towarZaznaczony.Symbol.ToString(), "Błąd przy pobieraniu stawki VAT sprzedaży: " + f.Message.ToString());
                        }
                        col2++;

                        try
                        {
                            if (DBNull.Value.Equals(towarZaznaczony.ZakupVatId) == false)
                            { worksheet.Cells[row, col2].Value = getStawkaVat(towarZaznaczony.ZakupVatId); }
                        }
                        catch (Exception f)
                        {
                            ListBoxSendError(towarZaznaczony.Symbol.ToString(), "Błąd przy pobieraniu stawki VAT zakupu: " + f.Message.ToString());
                        }
                        col2++;


                        worksheet.Cells[row, col2++].Value = towarZaznaczony.Miary.Podstawowa;

                        worksheet.Cells[row, col2++].Value = towarZaznaczony.PKWiU;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.SWW;

                        // Same guarded pattern for the discount name: an empty cell on DBNull or
                        // failure, and the column is always used up.
                        try
                        {
                            if (DBNull.Value.Equals(towarZaznaczony.RabatId) == false)
                            { worksheet.Cells[row, col2].Value = getRabatNazwa(towarZaznaczony.RabatId); }
                        }
                        catch (Exception f)
                        {
                            ListBoxSendError(towarZaznaczony.Symbol.ToString(), "Błąd przy pobieraniu rabatu: " + f.Message.ToString());
                        }
                        col2++;

                        worksheet.Cells[row, col2++].Value = towarZaznaczony.SprzedazPrzezWartosc.ToString();

                        // The supplier is loaded only when DostawcaId is not DBNull and the
                        // contractor exists. Only its Symbol is written, and the loaded object is
                        // closed right away. The column advances whether or not a symbol was
                        // written.
                        dynamic kontrah = (DBNull.Value.Equals(towarZaznaczony.DostawcaId)) ? null : (sub.KontrahenciManager.Istnieje(towarZaznaczony.DostawcaId)) ? sub.KontrahenciManager.Wczytaj(towarZaznaczony.DostawcaId) : null;
                        if (kontrah != null)
                        {
                            worksheet.Cells[row, col2].Value = kontrah.Symbol;
                            kontrah.Zamknij();
                        }
                        col2++;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.SymbolUDostawcy;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.NazwaDlaUF;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.PLU;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.KodyKreskowe.Podstawowy;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.CenaOtwarta.ToString();
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.Wazony.ToString();
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.KontrolaTerminu.ToString();
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.StanMin;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.StanMinJm;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.DniWaznosci;

                        // Group and model names follow the same pattern as the VAT rates: lookup
                        // only for a non-DBNull id, errors logged, and col2 advanced outside the
                        // try.
                        try
                        {
                            if (DBNull.Value.Equals(towarZaznaczony.GrupaId) == false)
                            { worksheet.Cells[row, col2].Value = getNazwaGrupa(towarZaznaczony.GrupaId); }
                        }
                        catch (Exception f)
                        {
                            ListBoxSendError(towarZaznaczony.Symbol.ToString(), "Błąd przy pobieraniu grupy: " + f.Message.ToString());
                        }
                        col2++;

                        try
                        {
                            if (DBNull.Value.Equals(towarZaznaczony.ModelId) == false)
                            { worksheet.Cells[row, col2].Value = getNazwaModelu(towarZaznaczony.ModelId); }
                        }
                        catch (Exception f)
                        {
                            ListBoxSendError(towarZaznaczony.Symbol.ToString(), "Błąd przy pobieraniu Modelu: " + f.Message.ToString());
                        }
                        col2++;

                        worksheet.Cells[row, col2++].Value = towarZaznaczony.WWW;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.DoSklepuInternetowego.ToString();
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.Wysokosc;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.Szerokosc;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.Glebokosc;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.Pole1;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.Pole2;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.Pole3;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.Pole4;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.Pole5;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.Pole6;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.Pole7;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.Pole8;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.Uwagi;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.Usuniety.ToString();
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.Objetosc;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.Masa;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.MasaNetto;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.Charakterystyka;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.ZakupJm;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.ZakupJmInna.ToString();
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.SprzedazJm;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.SprzedazJmInna.ToString();
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.DoSerwisuAukcyjnego.ToString();

                        // Same pattern as the supplier: a DBNull or unknown ProducentId leaves the
                        // cell empty but still takes the column.
                        dynamic producent = (DBNull.Value.Equals(towarZaznaczony.ProducentId)) ? null : (sub.KontrahenciManager.Istnieje(towarZaznaczony.ProducentId)) ? sub.KontrahenciManager.Wczytaj(towarZaznaczony.ProducentId) : null;
                        if (producent != null)
                        {
                            worksheet.Cells[row, col2].Value = producent.Symbol;
                            producent.Zamknij();
                        }
                        col2++;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.DoSprzedazyMobilnej.ToString();
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.PodlegaAkcyzie.ToString();
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.ZaznaczajPodlegaAkcyzie.ToString();
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.KwotaAkcyzy;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.ObrotMarza.ToString();
                        // From here each import and Intrastat field sits in its own try, so a
                        // failing property only blanks its own cell, and the col2++ after each
                        // block keeps the later columns in place.
                        try
                        {
                            worksheet.Cells[row, col2].Value = towarZaznaczony.Import.Waluta;
                        }
                        catch (Exception f)
                        {
                            ListBoxSendError(towarZaznaczony.Symbol.ToString(), "Błąd przy pobieraniu Waluty z importu: " + f.Message.ToString());
                        }
                        col2++;
                        try
                        {
                            // Only a positive foreign-currency price is written; zero, a negative
                            // value or DBNull leave the cell empty.
                            if (DBNull.Value.Equals(towarZaznaczony.Import.CenaWalutowa) == false && towarZaznaczony.Import.CenaWalutowa > 0)
                            { worksheet.Cells[row, col2].Value = towarZaznaczony.Import.CenaWalutowa; }
                        }
                        catch (Exception f)
                        {
                            ListBoxSendError(towarZaznaczony.Symbol.ToString(), "Błąd przy pobieraniu Ceny walutowej: " + f.Message.ToString());
                        }
                        col2++;
                        try
                        {
                            // The first entry of Import.Narzuty is taken as the customs duty. Its
                            // Procent fills the percent column, and the next block reads the same
                            // entry again for its Wartosc. If reading it throws, the error is
                            // logged and the cell stays empty.
                            TwNarzut narzut = towarZaznaczony.Import.Narzuty[1];
                            worksheet.Cells[row, col2].Value = narzut.Procent;
                        }
                        catch (Exception f)
                        {
                            ListBoxSendError(towarZaznaczony.Symbol.ToString(), "Błąd przy pobieraniu Import, cło - procent: " + f.Message.ToString());
                        }
                        col2++;
                        try
                        {
                            TwNarzut narzut = towarZaznaczony.Import.Narzuty[1];
                            worksheet.Cells[row, col2].Value = narzut.Wartosc;
                        }
                        catch (Exception f)
                        {
                            ListBoxSendError(towarZaznaczony.Symbol.ToString(), "Błąd przy pobieraniu Import, cło - wartość: " + f.Message.ToString());
                        }
                        col2++;

                        try
                        {
                            worksheet.Cells[row, col2].Value = towarZaznaczony.IntrastatKodWgCN;
                        }
                        catch (Exception f)
                        {
                            ListBoxSendError(towarZaznaczony.Symbol.ToString(), "Błąd przy pobieraniu Intrastat kod wg CN: " + f.Message.ToString());
                        }
                        col2++;

                        // The country of origin is written as the result of getKrajPochodzenia for
                        // the stored id, and only when that id is not DBNull.
                        try
                        {
                            if (DBNull.Value.Equals(towarZaznaczony.IntrastatKrajPochodzeniaId) == false)
                            {
                                worksheet.Cells[row, col2].Value = getKrajPochodzenia(towarZaznaczony.IntrastatKrajPochodzeniaId);
                            }
                        }
                        catch (Exception f)
                        {
                            ListBoxSendError(towarZaznaczony.Symbol.ToString(), "Błąd przy pobieraniu IntrastatKrajPochodzeniaId: " + f.Message.ToString());
                        }
                        col2++;

                        try
                        {
                            if (DBNull.Value.Equals(towarZaznaczony.IntrastatUzupelniajacaJm) == false)
                            { worksheet.Cells[row, col2].Value = towarZaznaczony.IntrastatUzupelniajacaJm; }
                        }
                        catch (Exception f)
                        {
                            ListBoxSendError(towarZaznaczony.Symbol.ToString(), "Błąd przy pobieraniu IntrastatUzupelniajacaJm: " + f.Message.ToString());
                        }
                        col2++;

                        try
                        {
                            // The JPK VAT marking is written as its string form unless it equals
                            // DBNull.
                            if (towarZaznaczony.OznaczenieJpkVat.Equals(DBNull.Value) == false)
                            { worksheet.Cells[row, col2].Value = towarZaznaczony.OznaczenieJpkVat.ToString(); }
                        }
                        catch (Exception f)
                        {
                            ListBoxSendError(towarZaznaczony.Symbol.ToString(), "Błąd przy pobieraniu OznaczenieDlaJpkVAT: " + f.Message.ToString());
                        }
                        col2++;

                        worksheet.Cells[row, col2++].Value = towarZaznaczony.FlagaNazwa;
                        worksheet.Cells[row, col2++].Value = towarZaznaczony.FlagaKomentarz;

                        worksheet.Cells[row, col2++].Value = towarZaznaczony.CzasDostawy;

                        worksheet.Cells[row, col2++].Value = towarZaznaczony.CenaKartotekowa;

                // Two cells per price, netto then brutto, matching the header pairs built from the
                // template item's price list.
                foreach (TwCena cena in towarZaznaczony.Ceny)
                {
                    worksheet.Cells[row, col2++].Value = cena.Netto;
                    worksheet.Cells[row, col2++].Value = cena.Brutto;
                }

                // Each purchase value is read from a fixed index of Zakupy, in the order of the
                // three headers; if that read throws, the catch writes 0.
                try
                {
                    worksheet.Cells[row, col2++].Value = (towarZaznaczony.Zakupy[1] as TwZakup).Wartosc;
                }
                catch
                {
                    worksheet.Cells[row, col2++].Value = 0;
                }

                try
                {
                    worksheet.Cells[row, col2++].Value = (towarZaznaczony.Zakupy[2] as TwZakup).Wartosc;
                }
                catch
                {
                    worksheet.Cells[row, col2++].Value = 0;
                }

                try
                {
                    worksheet.Cells[row, col2++].Value = (towarZaznaczony.Zakupy[3] as TwZakup).Wartosc;
                }
                catch
                {
                    worksheet.Cells[row, col2++].Value = 0;
                }

                // The indexer's column argument is evaluated before WczytajStanSgt runs, so col2
                // has already advanced when that call throws. A failed stock read leaves a blank
                // cell, and the next warehouse still lands in its own column.
                foreach (Magazyn mag in magazyny)
                {
                    try
                    {
                        worksheet.Cells[row, col2++].Value = WczytajStanSgt(towarZaznaczony.Identyfikator, mag.id);
                    }
                    catch (Exception f)
                    {
                        ListBoxSendError(towarZaznaczony.Symbol.ToString(), "Błąd przy pobieraniu stanu z mag " + mag.symbol + ": " + f.Message.ToString());
                    }
                }

                # region Cechy
                // The feature headers are rewritten in row 1 for every item. After the values,
                // col2 jumps by the maximum count, so the blocks that follow start at the same
                // column for every item however many features this one has.
                int ileMaxCech = this.IleMaxCech();
                for (int i = 0; i < ileMaxCech; i++)
                {
                    worksheet.Cells[1, col2 + i].Value = "Cecha " + (i + 1).ToString();
                }
                {
                // ile is the feature's position in this item's list, and a failed name lookup
                // still increments it, so later features keep their columns.
                int ile = 0;
                foreach (TwCecha cecha in towarZaznaczony.Cechy)
                {
                    try
                    {
                        worksheet.Cells[row, col2 + ile].Value = this.getNazwaCechy(cecha.Id);
                    }
                    catch (Exception f)
                    {
                        ListBoxSendError(towarZaznaczony.Symbol.ToString(), "Błąd przy pobieraniu cechy: " + f.Message.ToString());
                    }
                    ile++;
                }
                col2 = col2 + ileMaxCech;
                }
                #endregion
                #region Kod kreskowy
                // Same scheme as the features: headers for the maximum count, one cell per entry
                // of KodyKreskowe in enumeration order, then a jump of ileMaxKK columns.
                int ileMaxKK = this.IleMaxKK();
                for (int i = 0; i < ileMaxKK; i++)
                {
                    worksheet.Cells[1, col2 + i].Value = "DodatkowyKodKreskowy " + (i + 1).ToString();
                }
                {
                int ile = 0;
                foreach (TwKodKreskowy kk in towarZaznaczony.KodyKreskowe)
                {
                    try
                    {
                        worksheet.Cells[row, col2 + ile].Value = kk.Kod;
                    }
                    catch (Exception f)
                    {
                        ListBoxSendError(towarZaznaczony.Symbol.ToString(), "Błąd przy pobieraniu dodatkowych kodów kreskowych: " + f.Message.ToString());
                    }
                    ile++;
                }
                col2 = col2 + ileMaxKK;
                }
                #endregion

                #region Dodatkowa jednostka miary

                // idodatkoweJm keeps where the unit block starts, because writing its headers
                // moves col2 past the block and the values must be written from its start again.
                int idodatkoweJm = col2;
                int ileMaxDodatkowychJm = this.IleMaxDodatkowychJm();
                for (int i = 0; i < ileMaxDodatkowychJm; i++)
                {
                    worksheet.Cells[1, col2++].Value = "DodatkowaJednostkaMiary " + (i + 1).ToString();
                    worksheet.Cells[1, col2++].Value = "DodatkowaJmPrzelicznik " + (i + 1).ToString();
                }



                // Back to the block start so each unit's Kod and Przelicznik land under their
                // header pair.
                col2 = idodatkoweJm;
                {
                int ile = 0;
                // Each entry of Miary takes a pair of cells, Kod then Przelicznik, in enumeration
                // order.
                foreach (TwJm jm in towarZaznaczony.Miary)
                {
                    try
                    {

                        worksheet.Cells[row, col2++].Value = jm.Kod;
                        worksheet.Cells[row, col2++].Value = jm.Przelicznik;
                    }
                    catch (Exception f)
                    {
                        ListBoxSendError(towarZaznaczony.Symbol.ToString(), "Błąd przy pobieraniu dodatkowych jednostek miar: " + f.Message.ToString());
                    }
                    ile++;
                }

                // col2 is set from the block start, not from where the loop stopped. With
                // ileMaxDodatkowychJm = 2 and the block at column 90, the next block starts at 94
                // even if this item has one unit, leaving 92 and 93 blank.
                col2 = idodatkoweJm + (ileMaxDodatkowychJm * 2);

                #endregion

                #region Pola z PW_ADV
                // One column per entry of pwRozszerzone, headed "PoleRozszerzone_" plus the field
                // name. Values are addressed as col2 + pw, so a failing field does not shift the
                // others.
                if (CzyEksportPwAdv == true)
                {
                    //Tworzenie kolumn
                    for (int pw = 0; pw < pwRozszerzone.Count; pw++)
                    {
                        worksheet.Cells[1, col2 + pw].Value = "PoleRozszerzone_" + pwRozszerzone[pw].Nazwa;
                    }

                    //Export wartości
                    for (int pw = 0; pw < pwRozszerzone.Count; pw++)
                    {
                        try
                        {
                            //Float, String, Bool, Int
                            if (pwRozszerzone[pw].Typ != 5)
                            {
                                // Type 1 gets a yyyy-mm-dd number format before the value is
                                // written, so the cell shows as a date. The other non-dictionary
                                // types are written as the item's indexer returns them.
                                if (pwRozszerzone[pw].Typ == 1)
                                {
                                    worksheet.Cells[row, col2 + pw].Style.Numberformat.Format = "yyyy-mm-dd";
                                }
                                worksheet.Cells[row, col2 + pw].Value = towarZaznaczony[pwRozszerzone[pw].Nazwa];
                            }
                            else //Słowniki
                            {
                                // A type 5 field stores an id into a dictionary. Only an int id is
                                // looked up among this field's getPW_SlownikObjs entries, and the
                                // matching Wartosc is written, or null when no entry has that id;
                                // any other stored value leaves the cell empty.
                                dynamic wartoscIdPre = towarZaznaczony[pwRozszerzone[pw].Nazwa];
                                if (wartoscIdPre is int)
                                {
                                    PW_SlownikObj slownikObj = getPW_SlownikObjs(pwRozszerzone[pw].Id).Where(a => a.Id == wartoscIdPre).FirstOrDefault();
                                    worksheet.Cells[row, col2 + pw].Value = slownikObj?.Wartosc;
                                }
                            }

                        }
                        catch (Exception f)
                        {
                            ListBoxSendError(towarZaznaczony.Symbol.ToString(), "Błąd przy pobieraniu wartości pola własnego \"" + pwRozszerzone[pw].Nazwa + "\": " + f.Message.ToString());
                        }
                    }
                    // Moves past the custom-field block, whose width is the same for every item.
                    col2 = col2 + pwRozszerzone.Count;
                }
                #endregion

                #region Kody dostaw
                // Delivery codes have no fixed width. Each code writes its own "Kod dostawy n"
                // header in row 1 and advances col2, so the header row grows to the longest list
                // seen, and the photo columns after it start at a position that depends on this
                // item's number of codes.
                if (CzyEksportKodyDostaw == true)
                {
                    try
                    {
                        List<string> kodyDostaw = getKodyDostaw(towarZaznaczony.Identyfikator);
                        for (int ko = 0; ko < kodyDostaw.Count; ko++)
                        {
                            worksheet.Cells[1, col2].Value = "Kod dostawy " + (ko + 1).ToString();
                            worksheet.Cells[row, col2++].Value = kodyDostaw[ko];
                        }
                    }
                    catch (Exception f)
                    {
                        ListBoxSendError(towarZaznaczony.Symbol.ToString(), "Błąd przy pobieraniu kodów dostaw: " + f.Message.ToString());
                    }
                }
            #endregion
            }
            #endregion
            }
            catch (Exception f)
            {
                        ListBoxSendError(towarZaznaczony.Symbol.ToString(), "Błąd przy pobieraniu towaru " + towarZaznaczony.Symbol.ToString() + ": " + f.Message.ToString());
            }

            #region Export zdjecia
            // Photos are handled after the inner try's catch, so they are exported even when an
            // earlier field threw; col2 holds whatever column the row reached.
            if (CzyEksportZdjec == true)
            {
                try
                {
                    // i is both the photo number and the offset from col2, so the first photo goes
                    // in column col2 + 1. It advances for every photo, including ones that fail.
                    int i = 1;
                    foreach (TwZdjecie zdj in towarZaznaczony.Zdjecia)
                    {
                        worksheet.Cells[1, col2 + i].Value = "Zdjęcie " + i.ToString();
                        try
                        {
                            using (var image = Image.FromStream(new MemoryStream(zdj.Zdjecie)))
                            {
                                // The file name is the item symbol plus the photo number, passed
                                // through CleanFileName; symbol ABC and the second photo give
                                // ABC_2 before the extension is added.
                                string numer = towarZaznaczony.Symbol + "_" + i.ToString();
                                numer = CleanFileName(numer);

                                string SciezkaZdjecia = this.ZdjeciaSciezka + "\\" + numer;
                                FileStream writeStream = null;
                                try
                                {
                                    // Only JPEG, PNG, BMP and GIF sources are saved, each with its
                                    // matching extension; any other format writes no file and no
                                    // cell. The path goes into the cell before Save, and
                                    // FileMode.Create replaces an existing file of the same name.
                                    if (ImageFormat.Jpeg.Equals(image.RawFormat))
                                    {
                                        SciezkaZdjecia = SciezkaZdjecia + ".jpg";
                                        writeStream = new FileStream(SciezkaZdjecia, FileMode.Create);
                                        worksheet.Cells[row, col2 + i].Value = SciezkaZdjecia;
                                        image.Save(writeStream, ImageFormat.Jpeg);
                                    }
                                    else if (ImageFormat.Png.Equals(image.RawFormat))
                                    {
                                        SciezkaZdjecia = SciezkaZdjecia + ".png";
                                        writeStream = new FileStream(SciezkaZdjecia, FileMode.Create);
                                        worksheet.Cells[row, col2 + i].Value = SciezkaZdjecia;
                                        image.Save(writeStream, ImageFormat.Png);
                                    }
                                    else if (ImageFormat.Bmp.Equals(image.RawFormat))
                                    {
                                        SciezkaZdjecia = SciezkaZdjecia + ".bmp";
                                        writeStream = new FileStream(SciezkaZdjecia, FileMode.Create);
                                        worksheet.Cells[row, col2 + i].Value = SciezkaZdjecia;
                                        image.Save(writeStream, ImageFormat.Bmp);
                                    }
                                    else if (ImageFormat.Gif.Equals(image.RawFormat))
                                    {
                                        SciezkaZdjecia = SciezkaZdjecia + ".gif";
                                        writeStream = new FileStream(SciezkaZdjecia, FileMode.Create);
                                        worksheet.Cells[row, col2 + i].Value = SciezkaZdjecia;
                                        image.Save(writeStream, ImageFormat.Gif);
                                    }
                                }
                                catch (Exception) { }
                                finally
                                {
                                    // The stream is closed and disposed whether or not Save
                                    // succeeded; a failing Close is ignored so that Dispose still
                                    // runs.
                                    if (writeStream != null)
                                    {
                                        try
                                        {
                                            writeStream.Close();
                                        }
                                        catch { }
                                        writeStream.Dispose();
                                    }
                                }
                            }
                        }
                        catch (Exception f)
                        {
                            ListBoxSendError(towarZaznaczony.Symbol.ToString(), "Błąd przy eksportowaniu zdjęcia: " + f.Message.ToString());
                        }
                        i++;
                    }
                }
                catch (Exception f)
                {
                    ListBoxSendError(towarZaznaczony.Symbol.ToString(), "Błąd przy eksportowaniu zdjęć: " + f.Message.ToString());
                }
            }
                #endregion
                }
                #endregion
                catch(Exception)
                {
                    continue;
                }
                finally
                {
                    // row is incremented before the division, so row - 2 counts finished items.
                    // With count 4, the first item moves row from 2 to 3 and reports (3 - 2) / 4 *
                    // 100 = 25; the last reports 100.
                    row++; decimal proc = Decimal.Divide((row - 2), count); backgroundWorker1.ReportProgress(Decimal.ToInt32(proc * 100));
                    try {
                        // Each item is closed after its row, and a failure to close is ignored so
                        // it cannot stop the export.
                        towarZaznaczony.Zamknij();
                    }catch (Exception) { }
                }

        }
        }
    }
}
