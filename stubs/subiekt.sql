-- Stand-in for the SQL Server database of one sample company in Subiekt GT: the tables and columns that
-- the program and the stand-ins in stubs/ read, in their plainest form. The Subiekt stand-in (GT.Uruchom)
-- runs this script into an in-memory SQLite database; SUBIEKT_BAZA names another script.

CREATE TABLE adr__Ewid (adr_Id int, adr_TypAdresu int, adr_Nazwa varchar(255), adr_NIP varchar(20));
INSERT INTO adr__Ewid VALUES (1, 8, 'Palarnia Kawy Ziarenko Sp. z o.o.', '951-482-06-37');

CREATE TABLE sl_Magazyn (mag_Id int, mag_Symbol varchar(20));
INSERT INTO sl_Magazyn VALUES (1, 'MAG'), (2, 'SKLEP');

CREATE TABLE sl_StawkaVAT (vat_Id int, vat_Stawka money);
INSERT INTO sl_StawkaVAT VALUES (100001, 23), (100002, 8), (100003, 5);

CREATE TABLE sl_Rabat (rt_Id int, rt_Nazwa varchar(50));
INSERT INTO sl_Rabat VALUES (1, 'Rabat hurtowy 5%');

CREATE TABLE sl_GrupaTw (grt_Id int, grt_Nazwa varchar(50));
INSERT INTO sl_GrupaTw VALUES (1, 'Kawa'), (2, 'Akcesoria'), (3, 'Usługi');

CREATE TABLE sl_ModelTw (mdt_Id int, mdt_Nazwa varchar(50));
INSERT INTO sl_ModelTw VALUES (1, 'Arabica');

CREATE TABLE sl_KrajPochodzenia (krp_Id int, krp_Kod varchar(2));
INSERT INTO sl_KrajPochodzenia VALUES (1, 'BR'), (2, 'PL');

CREATE TABLE sl_CechaTw (ctw_Id int, ctw_Nazwa varchar(50));
INSERT INTO sl_CechaTw VALUES (1, 'Ekologiczna'), (2, 'Fair Trade'), (3, 'Bezglutenowy');

CREATE TABLE sl_PoziomCen (pc_Id int, pc_Nazwa varchar(50));
INSERT INTO sl_PoziomCen VALUES (1, 'detaliczna'), (2, 'hurtowa');

CREATE TABLE kh__Kontrahent (kh_Id int, kh_Symbol varchar(20));
INSERT INTO kh__Kontrahent VALUES (1, 'KAWEX'), (2, 'FAZENDA');

CREATE TABLE tw__Towar (
    tw_Id int, tw_Symbol varchar(20), tw_Nazwa varchar(50), tw_Rodzaj int, tw_Opis varchar(255),
    tw_SprzedazVatId int, tw_ZakupVatId int, tw_JednMiary varchar(10), tw_PKWiU varchar(20), tw_SWW varchar(20),
    tw_RabatId int, tw_SprzedazPrzezWartosc bit DEFAULT 0, tw_DostawcaId int, tw_SymbolUDostawcy varchar(20),
    tw_NazwaDlaUF varchar(50), tw_PLU int, tw_PodstKodKresk varchar(20), tw_CenaOtwarta bit DEFAULT 0,
    tw_Wazony bit DEFAULT 0, tw_KontrolaTerminu bit DEFAULT 0, tw_StanMin decimal(19,4), tw_StanMinJm varchar(10),
    tw_DniWaznosci int, tw_GrupaId int, tw_ModelId int, tw_WWW varchar(255), tw_DoSklepuInternetowego bit DEFAULT 0,
    tw_Wysokosc decimal(19,4), tw_Szerokosc decimal(19,4), tw_Glebokosc decimal(19,4),
    tw_Pole1 varchar(50), tw_Pole2 varchar(50), tw_Pole3 varchar(50), tw_Pole4 varchar(50),
    tw_Pole5 varchar(50), tw_Pole6 varchar(50), tw_Pole7 varchar(50), tw_Pole8 varchar(50),
    tw_Uwagi varchar(255), tw_Usuniety bit DEFAULT 0, tw_Objetosc decimal(19,4), tw_Masa decimal(19,4),
    tw_MasaNetto decimal(19,4), tw_Charakterystyka varchar(255), tw_ZakupJm varchar(10), tw_ZakupJmInna bit DEFAULT 0,
    tw_SprzedazJm varchar(10), tw_SprzedazJmInna bit DEFAULT 0, tw_DoSerwisuAukcyjnego bit DEFAULT 0,
    tw_ProducentId int, tw_DoSprzedazyMobilnej bit DEFAULT 0, tw_PodlegaAkcyzie bit DEFAULT 0,
    tw_ZaznaczajPodlegaAkcyzie bit DEFAULT 0, tw_KwotaAkcyzy money, tw_ObrotMarza bit DEFAULT 0,
    tw_ImportWaluta varchar(3), tw_ImportCenaWalutowa money, tw_CloProcent decimal(19,4), tw_CloWartosc money,
    tw_IntrastatKodWgCN varchar(10), tw_IntrastatKrajPochodzeniaId int, tw_IntrastatUzupelniajacaJm varchar(10),
    tw_OznaczenieJpkVat varchar(10), tw_FlagaNazwa varchar(50), tw_FlagaKomentarz varchar(255), tw_CzasDostawy int,
    tw_CenaKartotekowa money);
INSERT INTO tw__Towar (tw_Id, tw_Symbol, tw_Nazwa, tw_Rodzaj, tw_Opis, tw_SprzedazVatId, tw_ZakupVatId, tw_JednMiary, tw_PodstKodKresk, tw_GrupaId, tw_ZakupJm, tw_SprzedazJm, tw_CenaKartotekowa) VALUES
    (1, 'KAW-001', 'Kawa ziarnista Brazylia 1 kg', 1, 'Kawa 100% arabica', 100002, 100002, 'szt.', '5901234123457', 1, 'szt.', 'szt.', 52),
    (2, 'HER-001', 'Herbata czarna 100 g', 1, NULL, 100003, 100003, 'szt.', '5901234123464', NULL, 'szt.', 'szt.', 9.5),
    (3, 'USL-TRANS', 'Usługa transportowa', 2, 'Dostawa na terenie miasta', 100001, 100001, 'usł.', NULL, 3, 'usł.', 'usł.', 0),
    (4, 'OPK-PAL', 'Paleta EURO', 4, 'Opakowanie zwrotne', 100001, 100001, 'szt.', NULL, NULL, 'szt.', 'szt.', 30),
    (5, 'KPL-ZEST', 'Zestaw prezentowy kawa + kubki', 8, 'Kawa i dwa kubki', 100001, 100001, 'kpl.', '5901234123471', 1, 'kpl.', 'kpl.', 95),
    (6, 'KUB-001', 'Kubek porcelanowy 300 ml', 1, NULL, 100001, 100001, 'szt.', '5901234123488', 2, 'szt.', 'szt.', 15),
    (7, 'FIL-001', 'Filtry papierowe 100 szt.', 1, NULL, 100001, 100001, 'opak.', '5901234123495', 2, 'opak.', 'opak.', 7.8);
UPDATE tw__Towar SET tw_PKWiU = '10.83.11.0', tw_RabatId = 1, tw_DostawcaId = 1, tw_SymbolUDostawcy = 'BR-SAN-1000',
    tw_NazwaDlaUF = 'Kawa ziarnista 1kg', tw_PLU = 101, tw_KontrolaTerminu = 1, tw_StanMin = 10, tw_StanMinJm = 'szt.',
    tw_DniWaznosci = 365, tw_ModelId = 1, tw_WWW = 'https://www.example.com/kawa', tw_DoSklepuInternetowego = 1,
    tw_Wysokosc = 25, tw_Szerokosc = 12, tw_Glebokosc = 8, tw_Pole1 = 'Santos', tw_Uwagi = 'Przechowywać w suchym miejscu',
    tw_Objetosc = 2.4, tw_Masa = 1.05, tw_MasaNetto = 1, tw_Charakterystyka = 'Średnio palona', tw_ProducentId = 2,
    tw_ImportWaluta = 'USD', tw_ImportCenaWalutowa = 9.8, tw_CloProcent = 7.5, tw_CloWartosc = 2.9,
    tw_IntrastatKodWgCN = '09011100', tw_IntrastatKrajPochodzeniaId = 1, tw_IntrastatUzupelniajacaJm = 'kg',
    tw_OznaczenieJpkVat = 'GTU_01', tw_FlagaNazwa = 'Nowość', tw_FlagaKomentarz = 'Od marca', tw_CzasDostawy = 14
    WHERE tw_Id = 1;

CREATE TABLE tw_Cena (tc_IdTowar int, tc_IdPoziom int, tc_Netto money, tc_Brutto money);
INSERT INTO tw_Cena VALUES (1, 1, 60, 64.8), (1, 2, 55, 59.4), (2, 1, 12, 12.6), (2, 2, 11, 11.55), (3, 1, 50, 61.5),
    (4, 1, 30, 36.9), (5, 1, 110, 135.3), (5, 2, 100, 123), (6, 1, 20, 24.6), (7, 1, 9, 11.07);

CREATE TABLE tw_KodKreskowy (kk_IdTowar int, kk_Kod varchar(20));
INSERT INTO tw_KodKreskowy VALUES (1, '5901234123501'), (1, '5901234123518'), (2, '5901234123525');

CREATE TABLE tw_JednMiary (jm_IdTowar int, jm_Kod varchar(10), jm_Przelicznik decimal(19,4));
INSERT INTO tw_JednMiary VALUES (1, 'karton', 6), (6, 'karton', 12), (6, 'zgrzewka', 6);

CREATE TABLE tw_CechaTw (cht_IdTowar int, cht_IdCecha int);
INSERT INTO tw_CechaTw VALUES (1, 1), (1, 2), (2, 1), (2, 2), (2, 3);

CREATE TABLE tw_Stan (st_TowId int, st_MagId int, st_Stan decimal(19,4));
INSERT INTO tw_Stan VALUES (1, 1, 120), (1, 2, 15.5), (2, 1, 40), (2, 2, 0), (3, 1, 0), (3, 2, 0), (4, 1, 8), (4, 2, 0),
    (5, 1, 0), (5, 2, 0), (6, 1, 60), (6, 2, 12), (7, 1, 0), (7, 2, 25);

-- The product's photos: a PNG, a JPEG, and bytes that are not an image.
CREATE TABLE tw_Zdjecie (zd_Id int, zd_IdTowar int, zd_Zdjecie image);
INSERT INTO tw_Zdjecie VALUES (1, 1, X'89504E470D0A1A0A0000000D4948445200000002000000020802000000FDD49A730000001349444154789C63E87615FEFFFF3F0310035900373E07C17D4896FB0000000049454E44AE426082'),
    (2, 1, X'FFD8FFE000104A46494600010100000100010000FFDB004300080606070605080707070909080A0C140D0C0B0B0C1912130F141D1A1F1E1D1A1C1C20242E2720222C231C1C2837292C30313434341F27393D38323C2E333432FFDB0043010909090C0B0C180D0D1832211C213232323232323232323232323232323232323232323232323232323232323232323232323232323232323232323232323232FFC00011080002000203012200021101031101FFC4001F0000010501010101010100000000000000000102030405060708090A0BFFC400B5100002010303020403050504040000017D01020300041105122131410613516107227114328191A1082342B1C11552D1F02433627282090A161718191A25262728292A3435363738393A434445464748494A535455565758595A636465666768696A737475767778797A838485868788898A92939495969798999AA2A3A4A5A6A7A8A9AAB2B3B4B5B6B7B8B9BAC2C3C4C5C6C7C8C9CAD2D3D4D5D6D7D8D9DAE1E2E3E4E5E6E7E8E9EAF1F2F3F4F5F6F7F8F9FAFFC4001F0100030101010101010101010000000000000102030405060708090A0BFFC400B51100020102040403040705040400010277000102031104052131061241510761711322328108144291A1B1C109233352F0156272D10A162434E125F11718191A262728292A35363738393A434445464748494A535455565758595A636465666768696A737475767778797A82838485868788898A92939495969798999AA2A3A4A5A6A7A8A9AAB2B3B4B5B6B7B8B9BAC2C3C4C5C6C7C8C9CAD2D3D4D5D6D7D8D9DAE2E3E4E5E6E7E8E9EAF2F3F4F5F6F7F8F9FAFFDA000C03010002110311003F00F00666772EEC5998E4927249A28A292D8A97C4CFFFD9'),
    (3, 2, X'4E6965207A646A65636965');

CREATE TABLE tw_Skladnik (sk_IdKomplet int, sk_IdTowar int, sk_Ilosc decimal(19,4));
INSERT INTO tw_Skladnik VALUES (5, 1, 1), (5, 6, 2);

-- Delivery positions: the delivery code and the purchase price.
CREATE TABLE dok_Pozycja (ob_Id int, ob_TowId int, ob_NumerSeryjny varchar(40), ob_Ilosc decimal(19,4), ob_CenaNetto money);
INSERT INTO dok_Pozycja VALUES (1, 1, 'DOST/2024/001', 10, 40), (2, 1, 'DOST/2024/002', 30, 44), (3, 1, '(z wielu dostaw)', 5, 42),
    (4, 2, '', 20, 6), (5, 6, 'DOST/2024/003', 24, 8);

-- Extended fields: products' fields have pwp_TypObiektu = -14; pwp_Typ 1 is a date, 5 a dictionary.
CREATE TABLE pw_Pole (pwp_Id int, pwp_Nazwa varchar(50), pwp_Typ int, pwp_TypObiektu int, pwp_Select varchar(500));
INSERT INTO pw_Pole VALUES (1, 'Pochodzenie', 2, -14, NULL), (2, 'Data palenia', 1, -14, NULL),
    (3, 'Stopień palenia', 5, -14, 'SELECT pws_Id, pws_Wartosc FROM pw_Slownik WHERE pws_IdPola = 3'),
    (4, 'Opiekun klienta', 2, -2, NULL);
CREATE TABLE pw_Slownik (pws_Id int, pws_IdPola int, pws_Wartosc varchar(50));
INSERT INTO pw_Slownik VALUES (1, 3, 'jasny'), (2, 3, 'średni'), (3, 3, 'ciemny');
CREATE TABLE pw_Wartosc (pww_IdPola int, pww_IdObiektu int, pww_Wartosc);
INSERT INTO pw_Wartosc VALUES (1, 1, 'Minas Gerais, Brazylia'), (2, 1, '2024-03-15'), (3, 1, 2), (3, 6, 3);
