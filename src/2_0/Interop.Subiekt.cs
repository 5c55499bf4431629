namespace ZenleZa
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, Guid("05611E65-BE04-4BDE-8ABD-3FA7A486AFAB")]
    public interface TowaryLista : _Lista
    {
        [DispId(0xefff)]
        bool MultiSelekcja { [DispId(0xefff), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xefff), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xeffe)]
        void Wyswietl();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xeffc)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Iterator ZaznaczoneTowary();
    }

    [ComImport, Guid("96B9E19D-6BC9-4715-9D2A-A2D01B6458CF")]
    public interface TowaryManager : _GTA
    {
        [DispId(0x65)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TowaryKolekcja OtworzKolekcje([Optional, In, MarshalAs(UnmanagedType.Struct)] object vFiltr, [Optional, In, MarshalAs(UnmanagedType.Struct)] object vSortowanie);
        [DispId(0x6c)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TowaryLista Wybierz();
        [DispId(0xeffd)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Wczytaj([In, MarshalAs(UnmanagedType.Struct)] object Id);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Towar DodajTowar();
    }

    [DefaultMember("Id"), Guid("F56A7741-43C3-40A6-8131-EDADC30A1610"), ComImport]
    public interface TwCecha : _GTA
    {
        [DispId(0)]
        object Id { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }

    [DefaultMember("Element"), ComImport, Guid("6C69700E-3BDB-41C3-8154-199CABB2A0BA")]
    public interface TwCechy : _Kolekcja
    {
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
    }

    [DefaultMember("Netto"), Guid("FB9FAC97-02FF-4E45-977E-B00A1F6B2860"), ComImport]
    public interface TwCena : _GTA
    {
        [DispId(0)]
        object Netto { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(100)]
        object Brutto { [DispId(100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(0x6b)]
        object Nazwa { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6b)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }

    [DefaultMember("Element"), ComImport, Guid("B2C3A7F1-A7A6-4EC5-98A9-46D22FCF3EEB")]
    public interface TwCeny : _Kolekcja
    {
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
    }

    [ComImport, Guid("F1D62888-4425-4EB6-A2C0-97089F2D5FD9")]
    public interface TwImport : _GTA
    {
        [DispId(0x65)]
        object CenaWalutowa { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x65)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x65)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(0x66)]
        object Waluta { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x66)] [param: In, MarshalAs(UnmanagedType.Struct)] set; [DispId(0x66), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        [DispId(0x6a)]
        TwNarzuty Narzuty { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6a)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("0AC71810-E0F8-47B1-9B97-B35ADB80768B"), DefaultMember("Kod")]
    public interface TwJm : _GTA
    {
        [DispId(0)]
        object Kod { [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Struct)] set; [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        [DispId(0x65)]
        object Przelicznik { [DispId(0x65), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x65), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    [DefaultMember("Kod"), ComImport, Guid("E2595136-69A4-4C5B-A004-C202BC0AFC4C")]
    public interface TwKodKreskowy : _GTA
    {
        [DispId(0)]
        object Kod { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    [ComImport, DefaultMember("Element"), Guid("0F61514B-EE6C-4D13-92DB-074545D23C87")]
    public interface TwKodyKreskowe : _Kolekcja
    {
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        [DispId(100)]
        object Podstawowy { [DispId(100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    [Guid("37F07B97-6102-40C6-B9DF-0AE2C1FF16BB"), DefaultMember("Element"), ComImport]
    public interface TwMiary : _Kolekcja
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        [DispId(100)]
        object Podstawowa { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)] [param: MarshalAs(UnmanagedType.Struct), In] set; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }

    [ComImport, DefaultMember("Wartosc"), Guid("89817E25-9378-49FD-B320-430C88884D4E")]
    public interface TwNarzut : _GTA
    {
        [DispId(0)]
        object Wartosc { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [param: MarshalAs(UnmanagedType.Struct), In] set; }
        [DispId(100)]
        object Procent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.Struct), In] set; }
    }

    [ComImport, Guid("11417C26-340F-4A38-8C19-2455E7CEC976")]
    public interface TwNarzuty : _Kolekcja
    {
        [IndexerName("Element"), DispId(0)]
        object this[[In] int idx] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }

    [Guid("660183A7-52D6-468F-8288-F781AED951D4"), ComImport, DefaultMember("TowarId")]
    public interface TwSkladnik : _GTA
    {
        [DispId(0)]
        object TowarId { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(100)]
        object Ilosc { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)] [param: MarshalAs(UnmanagedType.Struct), In] set; }
    }

    [DefaultMember("Element"), ComImport, Guid("D110FA3F-7038-4321-8D72-88AE7846E355")]
    public interface TwSkladniki : _Kolekcja
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
    }

    [Guid("86856AB0-9810-470D-81A2-DD9830ED09A2"), DefaultMember("Wartosc"), ComImport]
    public interface TwZakup : _GTA
    {
        [DispId(0)]
        object Wartosc { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }

    [Guid("3C31C5B5-3AF7-415F-9500-3C7AF703623A"), ComImport]
    public interface TwZakupy : _Kolekcja
    {
        [DispId(0), IndexerName("Element")]
        object this[[In] int idx] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }

    [DefaultMember("Element"), Guid("A12005BB-E13D-4FD2-BD05-E1A6A9B21055"), ComImport]
    public interface TwZdjecia : _Kolekcja
    {
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
    }

    [ComImport, Guid("C53E19F6-6014-4FBE-86BC-341BC6096B25")]
    public interface TwZdjecie : _GTA
    {
        [DispId(0x66)]
        object Zdjecie { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x66)] [param: In, MarshalAs(UnmanagedType.Struct)] set; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x66)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }
}
