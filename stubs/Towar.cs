// Stand-in for Subiekt GT's product card (Towar) and its collections, as the Sfera COM API gives them:
// each value read from the product's rows in the company's database (tw__Towar and the tables beside it).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using ADODB;

namespace ZenleZa
{
    public class TowarClass : Towar
    {
        private readonly Connection polaczenie;
        private readonly int id;
        private readonly Recordset karta = new Recordset();

        public TowarClass(Connection polaczenie, int id)
        {
            this.polaczenie = polaczenie;
            this.id = id;
            karta.Open("SELECT * FROM tw__Towar WHERE tw_Id = " + id, polaczenie, CursorTypeEnum.adOpenForwardOnly, LockTypeEnum.adLockReadOnly, -1);
        }

        // A new card has no row yet: all its values are empty.
        private object Pole([CallerMemberName] string nazwa = null)
        {
            return karta.EOF ? DBNull.Value : karta.Fields["tw_" + nazwa].Value;
        }

        private List<object> Elementy(string sql, Func<object[], object> element)
        {
            return polaczenie.Wiersze(sql).Select(element).ToList();
        }

        public object Identyfikator => id;

        public object Symbol => Pole();
        public object Nazwa => Pole();
        public object Rodzaj => Pole();
        public object Opis => Pole();
        public object SprzedazVatId => Pole();
        public object ZakupVatId => Pole();
        public object PKWiU => Pole();
        public object SWW => Pole();
        public object RabatId => Pole();
        public object SprzedazPrzezWartosc => Pole();
        public object DostawcaId => Pole();
        public object SymbolUDostawcy => Pole();
        public object NazwaDlaUF => Pole();
        public object PLU => Pole();
        public object CenaOtwarta => Pole();
        public object Wazony => Pole();
        public object KontrolaTerminu => Pole();
        public object StanMin => Pole();
        public object StanMinJm => Pole();
        public object DniWaznosci => Pole();
        public object GrupaId => Pole();
        public object ModelId => Pole();
        public object WWW => Pole();
        public object DoSklepuInternetowego => Pole();
        public object Wysokosc => Pole();
        public object Szerokosc => Pole();
        public object Glebokosc => Pole();
        public object Pole1 => Pole();
        public object Pole2 => Pole();
        public object Pole3 => Pole();
        public object Pole4 => Pole();
        public object Pole5 => Pole();
        public object Pole6 => Pole();
        public object Pole7 => Pole();
        public object Pole8 => Pole();
        public object Uwagi => Pole();
        public object Usuniety => Pole();
        public object Objetosc => Pole();
        public object Masa => Pole();
        public object MasaNetto => Pole();
        public object Charakterystyka => Pole();
        public object ZakupJm => Pole();
        public object ZakupJmInna => Pole();
        public object SprzedazJm => Pole();
        public object SprzedazJmInna => Pole();
        public object DoSerwisuAukcyjnego => Pole();
        public object ProducentId => Pole();
        public object DoSprzedazyMobilnej => Pole();
        public object PodlegaAkcyzie => Pole();
        public object ZaznaczajPodlegaAkcyzie => Pole();
        public object KwotaAkcyzy => Pole();
        public object ObrotMarza => Pole();
        public object IntrastatKodWgCN => Pole();
        public object IntrastatKrajPochodzeniaId => Pole();
        public object IntrastatUzupelniajacaJm => Pole();
        public object OznaczenieJpkVat => Pole();
        public object FlagaNazwa => Pole();
        public object FlagaKomentarz => Pole();
        public object CzasDostawy => Pole();
        public object CenaKartotekowa => Pole();

        public TwMiary Miary => new TwMiaryClass
        {
            Podstawowa = Pole("JednMiary"),
            Elementy = Elementy("SELECT jm_Kod, jm_Przelicznik FROM tw_JednMiary WHERE jm_IdTowar = " + id, w => new TwJmClass { Kod = w[0], Przelicznik = w[1] })
        };

        public TwKodyKreskowe KodyKreskowe => new TwKodyKreskoweClass
        {
            Podstawowy = Pole("PodstKodKresk"),
            Elementy = Elementy("SELECT kk_Kod FROM tw_KodKreskowy WHERE kk_IdTowar = " + id, w => new TwKodKreskowyClass { Kod = w[0] })
        };

        public TwImport Import => new TwImportClass
        {
            Waluta = Pole("ImportWaluta"),
            CenaWalutowa = Pole("ImportCenaWalutowa"),
            Narzuty = new TwNarzutyClass { Elementy = { new TwNarzutClass { Procent = Pole("CloProcent"), Wartosc = Pole("CloWartosc") } } }
        };

        // One price a price level; a new card has the levels with no prices.
        public TwCeny Ceny => new TwCenyClass
        {
            Elementy = Elementy("SELECT pc_Nazwa, tc_Netto, tc_Brutto FROM sl_PoziomCen LEFT JOIN tw_Cena ON tc_IdPoziom = pc_Id AND tc_IdTowar = " + id + " ORDER BY pc_Id",
                w => new TwCenaClass { Nazwa = w[0], Netto = w[1], Brutto = w[2] })
        };

        // The last delivery price, the weighted mean and the arithmetic mean of the product's delivery prices.
        public TwZakupy Zakupy
        {
            get
            {
                List<object[]> dostawy = polaczenie.Wiersze("SELECT ob_Ilosc, ob_CenaNetto FROM dok_Pozycja WHERE ob_TowId = " + id + " ORDER BY ob_Id");
                decimal ostatnia = 0, wazona = 0, srednia = 0;
                if (dostawy.Count > 0)
                {
                    ostatnia = (decimal)dostawy.Last()[1];
                    wazona = dostawy.Sum(w => (decimal)w[0] * (decimal)w[1]) / dostawy.Sum(w => (decimal)w[0]);
                    srednia = dostawy.Average(w => (decimal)w[1]);
                }
                return new TwZakupyClass { Elementy = { new TwZakupClass { Wartosc = ostatnia }, new TwZakupClass { Wartosc = wazona }, new TwZakupClass { Wartosc = srednia } } };
            }
        }

        public TwCechy Cechy => new TwCechyClass
        {
            Elementy = Elementy("SELECT cht_IdCecha FROM tw_CechaTw WHERE cht_IdTowar = " + id, w => new TwCechaClass { Id = w[0] })
        };

        public TwZdjecia Zdjecia => new TwZdjeciaClass
        {
            Elementy = Elementy("SELECT zd_Zdjecie FROM tw_Zdjecie WHERE zd_IdTowar = " + id + " ORDER BY zd_Id", w => new TwZdjecieClass { Zdjecie = w[0] })
        };

        public TwSkladniki Skladniki => new TwSkladnikiClass
        {
            Elementy = Elementy("SELECT sk_IdTowar, sk_Ilosc FROM tw_Skladnik WHERE sk_IdKomplet = " + id, w => new TwSkladnikClass { TowarId = w[0], Ilosc = w[1] })
        };

        // The product's value of the extended field of that name, typed by the field's type: 1 a date, 5 the id of a dictionary entry.
        public object this[string Nazwa]
        {
            get
            {
                object[] pole = polaczenie.Wiersze("SELECT pwp_Typ, pww_Wartosc FROM pw_Pole LEFT JOIN pw_Wartosc ON pww_IdPola = pwp_Id AND pww_IdObiektu = " + id
                    + " WHERE pwp_TypObiektu = -14 AND pwp_Nazwa = '" + Nazwa + "'")[0];
                if (pole[1] is DBNull)
                    return pole[1];
                switch ((int)pole[0])
                {
                    case 1: return Convert.ToDateTime(pole[1], CultureInfo.InvariantCulture);
                    case 5: return Convert.ToInt32(pole[1]);
                    default: return pole[1];
                }
            }
        }

        public void Zamknij()
        {
        }
    }

    public class KolekcjaClass : _Kolekcja
    {
        public List<object> Elementy { get; set; } = new List<object>();

        public IEnumerator GetEnumerator()
        {
            return Elementy.GetEnumerator();
        }

        public object this[int idx] => Elementy[idx - 1];
    }

    public class IteratorClass : KolekcjaClass, Iterator
    {
        public int LiczbaElementow => Elementy.Count;
    }

    public class TowaryKolekcjaClass : KolekcjaClass, TowaryKolekcja { }

    public class TwCenyClass : KolekcjaClass, TwCeny { }

    public class TwCechyClass : KolekcjaClass, TwCechy { }

    public class TwZdjeciaClass : KolekcjaClass, TwZdjecia { }

    public class TwSkladnikiClass : KolekcjaClass, TwSkladniki { }

    public class TwNarzutyClass : KolekcjaClass, TwNarzuty { }

    public class TwZakupyClass : KolekcjaClass, TwZakupy { }

    public class TwKodyKreskoweClass : KolekcjaClass, TwKodyKreskowe
    {
        public object Podstawowy { get; set; }
    }

    public class TwMiaryClass : KolekcjaClass, TwMiary
    {
        public object Podstawowa { get; set; }
    }

    public class TwCenaClass : TwCena
    {
        public object Netto { get; set; }
        public object Brutto { get; set; }
        public object Nazwa { get; set; }
    }

    public class TwCechaClass : TwCecha
    {
        public object Id { get; set; }
    }

    public class TwKodKreskowyClass : TwKodKreskowy
    {
        public object Kod { get; set; }
    }

    public class TwJmClass : TwJm
    {
        public object Kod { get; set; }
        public object Przelicznik { get; set; }
    }

    public class TwImportClass : TwImport
    {
        public object CenaWalutowa { get; set; }
        public object Waluta { get; set; }
        public TwNarzuty Narzuty { get; set; }
    }

    public class TwNarzutClass : TwNarzut
    {
        public object Wartosc { get; set; }
        public object Procent { get; set; }
    }

    public class TwZakupClass : TwZakup
    {
        public object Wartosc { get; set; }
    }

    public class TwZdjecieClass : TwZdjecie
    {
        public object Zdjecie { get; set; }
    }

    public class TwSkladnikClass : TwSkladnik
    {
        public object TowarId { get; set; }
        public object Ilosc { get; set; }
    }
}
