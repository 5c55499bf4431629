/*
 * Main form logic. The constructor reads the NIP from appSettings, starts Subiekt through
 * GT.Uruchom, keeps its database connection and calls PobierzMagazyny. Clicking export copies the
 * option checkboxes and folder path into fields, lets the user mark products in Subiekt's list,
 * creates two Excel packages and disables the UI. It then starts the background worker, which runs
 * EksportujTowary and, only when the component option was ticked, EksportujKomplety.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Windows.Forms;
using ADODB;
using OfficeOpenXml;
using ZenleZa;

namespace zensatia
{
    public partial class Wizrad : Form
    {
        private Subiekt sub;
        /// <summary>
        /// Static, so this connection is shared by every instance of the form rather than owned by
        /// one.
        /// </summary>
        private static Connection subConn;
        private ExcelPackage excel;
        private ExcelPackage excelKomplety;
        private Iterator zaznaczone;
        private Iterator zaznaczoneKpl;
        private List<Magazyn> magazyny;
        private bool demo;
        private string opisPrac;
        internal string nip;
        private string ZdjeciaSciezka;
        private bool CzyEksportZdjec;
        private bool CzyEksportKodyDostaw;
        private bool CzyEksportPwAdv;
        private bool CzyEksportKompletow;

        public Wizrad()
        {
            InitializeComponent();
            labelWersja.Text = "Wersja " + Application.ProductVersion;
            nip = ConfigurationManager.AppSettings["NIP"];
            // True only for the exact, case-sensitive value demo; a missing key gives null and so
            // false.
            demo = nip == "demo";
            sub = new GT().Uruchom();
            subConn = sub.Baza.Polaczenie;
            PobierzMagazyny();
        }

        private void buttonEksportuj_Click(object sender, EventArgs e)
        {
            // The options are copied into fields before RunWorkerAsync because DoWork runs on a
            // worker thread, not the UI thread that owns these controls.
            CzyEksportZdjec = checkBoxEkspZdjecia.Checked;
            CzyEksportKodyDostaw = checkBoxKodyDostaw.Checked;
            CzyEksportPwAdv = checkBoxEksportujPolaRozszerzone.Checked;
            CzyEksportKompletow = checkBoxEksportujSkladniki.Checked;
            ZdjeciaSciezka = textBoxSciezka.Text;

            TowaryLista lista = sub.TowaryManager.Wybierz();
            lista.MultiSelekcja = true;
            lista.Wyswietl();
            zaznaczone = lista.ZaznaczoneTowary();
            // The same selection is fetched twice, giving two separate iterator objects.
            zaznaczoneKpl = lista.ZaznaczoneTowary();

            excel = new ExcelPackage();
            excelKomplety = new ExcelPackage();
            ZmienStanUI(false);
            backgroundWorker1.RunWorkerAsync();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            EksportujTowary();
            if (CzyEksportKompletow)
                EksportujKomplety();
        }
    }
}
