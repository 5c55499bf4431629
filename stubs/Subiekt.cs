// Stand-in for Subiekt GT, the host ERP reached through its Sfera COM API (GT, Subiekt, the managers of
// products and contractors, the product list window). Subiekt GT and its SQL Server database cannot be
// had here: Uruchom builds the company's database in memory (SQLite) from the SQL script that the
// environment variable SUBIEKT_BAZA names, by default subiekt.sql beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ADODB;
using Mono.Data.Sqlite;

namespace ZenleZa
{
    public class GT
    {
        public Subiekt Uruchom()
        {
            string skrypt = Environment.GetEnvironmentVariable("SUBIEKT_BAZA") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "subiekt.sql");
            SqliteConnection baza = new SqliteConnection("Data Source=:memory:");
            baza.Open();
            using (SqliteCommand polecenie = new SqliteCommand(File.ReadAllText(skrypt), baza))
                polecenie.ExecuteNonQuery();
            return new SubiektClass(new Connection(baza));
        }
    }

    public class SubiektClass : Subiekt
    {
        private readonly Connection polaczenie;

        public SubiektClass(Connection polaczenie)
        {
            this.polaczenie = polaczenie;
            TowaryManager = new TowaryManagerClass(polaczenie);
            KontrahenciManager = new KontrahenciManagerClass(polaczenie);
        }

        public TowaryManager TowaryManager { get; }

        public KontrahenciManager KontrahenciManager { get; }

        public object DanePodmiotu => new { NIP = Podmiot("adr_NIP") };

        public object PodmiotNazwa => Podmiot("adr_Nazwa");

        public object Baza => new { Polaczenie = polaczenie };

        public void Zakoncz()
        {
            polaczenie.Close();
        }

        private object Podmiot(string kolumna)
        {
            return polaczenie.Wiersze("SELECT " + kolumna + " FROM adr__Ewid WHERE adr_TypAdresu = 8")[0][0];
        }
    }

    public class KontrahenciManagerClass : KontrahenciManager
    {
        private readonly Connection polaczenie;

        public KontrahenciManagerClass(Connection polaczenie)
        {
            this.polaczenie = polaczenie;
        }

        public bool Istnieje(object Id)
        {
            return polaczenie.Wiersze("SELECT kh_Symbol FROM kh__Kontrahent WHERE kh_Id = " + Id).Count > 0;
        }

        public object Wczytaj(object Id)
        {
            return new KontrahentClass { Symbol = polaczenie.Wiersze("SELECT kh_Symbol FROM kh__Kontrahent WHERE kh_Id = " + Id)[0][0] };
        }
    }

    public class KontrahentClass
    {
        public object Symbol { get; set; }

        public void Zamknij()
        {
        }
    }

    public class TowaryManagerClass : TowaryManager
    {
        private readonly Connection polaczenie;

        public TowaryManagerClass(Connection polaczenie)
        {
            this.polaczenie = polaczenie;
        }

        /// <summary>
        /// Both arguments are ignored in this stub, which returns every product in id order; in
        /// Sfera they are the collection's filter and sort order.
        /// </summary>
        public TowaryKolekcja OtworzKolekcje(object vFiltr, object vSortowanie)
        {
            return new TowaryKolekcjaClass { Elementy = Wszystkie() };
        }

        public TowaryLista Wybierz()
        {
            return new TowaryListaClass(this);
        }

        public object Wczytaj(object Id)
        {
            return new TowarClass(polaczenie, Convert.ToInt32(Id));
        }

        public Towar DodajTowar()
        {
            return new TowarClass(polaczenie, 0);
        }

        internal List<object> Wszystkie()
        {
            return polaczenie.Wiersze("SELECT tw_Id FROM tw__Towar ORDER BY tw_Id").Select(w => Wczytaj(w[0])).ToList();
        }
    }

    public class TowaryListaClass : TowaryLista
    {
        private readonly TowaryManagerClass manager;

        public TowaryListaClass(TowaryManagerClass manager)
        {
            this.manager = manager;
        }

        public bool MultiSelekcja { get; set; }

        // Subiekt's list window, where the user marks the products: here every product counts as marked.
        public void Wyswietl()
        {
        }

        public Iterator ZaznaczoneTowary()
        {
            return new IteratorClass { Elementy = manager.Wszystkie() };
        }
    }
}
