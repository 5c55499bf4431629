/*
 * Declares the COM interfaces through which .NET code calls an external object model, with each
 * GUID acting as the interface ID the runtime queries for. A root interface hands out two manager
 * objects. The managers load, create or list item objects, and each Towar item exposes typed
 * sub-collections that foreach can walk through DISPID_NEWENUM. Values cross the boundary as
 * VARIANTs and are exposed as object. Because no InterfaceType attribute is given, every interface
 * defaults to dual, and early-bound calls go by vtable slot in declaration order. Reordering,
 * inserting or removing members therefore shifts which COM method gets called.
 */
namespace ZenleZa
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// _Lista declares no members, so this interface's vtable slots after IDispatch are just its
    /// own three members, in the order written here.
    /// </summary>
    [ComImport, Guid("05611E65-BE04-4BDE-8ABD-3FA7A486AFAB")]
    public interface TowaryLista : _Lista
    {
        /// <summary>
        /// The getter and setter share one DispId, and IDispatch::Invoke tells them apart by the
        /// property-get or property-put flag. A bool in a COM interface is marshaled as
        /// VARIANT_BOOL by default.
        /// </summary>
        [DispId(0xefff)]
        bool MultiSelekcja { [DispId(0xefff), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xefff), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xeffe)]
        void Wyswietl();
        /// <summary>
        /// The result is marshaled as a typed interface pointer, so the caller gets an Iterator
        /// directly with no cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xeffc)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Iterator ZaznaczoneTowary();
    }

    /// <summary>
    /// The DispIds are not sequential. They matter only to late-bound callers, while calls from C#
    /// through this interface use slot order.
    /// </summary>
    [ComImport, Guid("96B9E19D-6BC9-4715-9D2A-A2D01B6458CF")]
    public interface TowaryManager : _GTA
    {
        /// <summary>
        /// Both arguments are optional VARIANTs. When C# callers omit them, they pass Type.Missing,
        /// which reaches the COM side as a not-supplied parameter rather than as null.
        /// </summary>
        [DispId(0x65)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TowaryKolekcja OtworzKolekcje([Optional, In, MarshalAs(UnmanagedType.Struct)] object vFiltr, [Optional, In, MarshalAs(UnmanagedType.Struct)] object vSortowanie);
        [DispId(0x6c)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TowaryLista Wybierz();
        /// <summary>
        /// The result is an untyped IDispatch object. Casting it to Towar makes the runtime
        /// QueryInterface for Towar's GUID, and that cast throws InvalidCastException if the object
        /// does not support it.
        /// </summary>
        [DispId(0xeffd)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Wczytaj([In, MarshalAs(UnmanagedType.Struct)] object Id);
        /// <summary>
        /// Unlike Wczytaj, this returns a typed Towar, so no cast is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Towar DodajTowar();
    }

    /// <summary>
    /// DispId 0 is DISPID_VALUE, and the DefaultMember attribute names that same member. Late-bound
    /// callers that use the object as a value therefore read Id, which is read-only here.
    /// </summary>
    [DefaultMember("Id"), Guid("F56A7741-43C3-40A6-8131-EDADC30A1610"), ComImport]
    public interface TwCecha : _GTA
    {
        [DispId(0)]
        object Id { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }

    /// <summary>
    /// The base _Kolekcja member is redeclared with new because COM interop does not place
    /// inherited members in a derived interface's vtable. DispId -4 is DISPID_NEWENUM, and the
    /// custom marshaler wraps the returned IEnumVARIANT as an IEnumerator, so each foreach element
    /// arrives as object.
    /// </summary>
    [DefaultMember("Element"), ComImport, Guid("6C69700E-3BDB-41C3-8154-199CABB2A0BA")]
    public interface TwCechy : _Kolekcja
    {
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Netto is the DISPID_VALUE default, and Nazwa has a getter only.
    /// </summary>
    [DefaultMember("Netto"), Guid("FB9FAC97-02FF-4E45-977E-B00A1F6B2860"), ComImport]
    public interface TwCena : _GTA
    {
        /// <summary>
        /// UnmanagedType.Struct on object means VARIANT. For example, assigning 10.5m sends a
        /// VT_DECIMAL variant, and any conversion to the stored type happens on the COM side.
        /// </summary>
        [DispId(0)]
        object Netto { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(100)]
        object Brutto { [DispId(100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(0x6b)]
        object Nazwa { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6b)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }

    /// <summary>
    /// The enumerator is redeclared for the same vtable reason as in TwCechy.
    /// </summary>
    [DefaultMember("Element"), ComImport, Guid("B2C3A7F1-A7A6-4EC5-98A9-46D22FCF3EEB")]
    public interface TwCeny : _Kolekcja
    {
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Narzuty is marshaled as a typed TwNarzuty, while the two value properties travel as
    /// VARIANTs.
    /// </summary>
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

    /// <summary>
    /// Kod is the default DISPID_VALUE member, and both properties are read/write.
    /// </summary>
    [ComImport, Guid("0AC71810-E0F8-47B1-9B97-B35ADB80768B"), DefaultMember("Kod")]
    public interface TwJm : _GTA
    {
        [DispId(0)]
        object Kod { [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Struct)] set; [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        [DispId(0x65)]
        object Przelicznik { [DispId(0x65), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x65), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    /// <summary>
    /// This has a single read/write default property.
    /// </summary>
    [DefaultMember("Kod"), ComImport, Guid("E2595136-69A4-4C5B-A004-C202BC0AFC4C")]
    public interface TwKodKreskowy : _GTA
    {
        [DispId(0)]
        object Kod { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    /// <summary>
    /// Podstawowy comes after the redeclared enumerator, so it occupies the next vtable slot.
    /// Moving it above GetEnumerator would swap the two calls.
    /// </summary>
    [ComImport, DefaultMember("Element"), Guid("0F61514B-EE6C-4D13-92DB-074545D23C87")]
    public interface TwKodyKreskowe : _Kolekcja
    {
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        [DispId(100)]
        object Podstawowy { [DispId(100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    /// <summary>
    /// This follows the same layout as TwKodyKreskowe: the enumerator slot first, then the
    /// read/write Podstawowa.
    /// </summary>
    [Guid("37F07B97-6102-40C6-B9DF-0AE2C1FF16BB"), DefaultMember("Element"), ComImport]
    public interface TwMiary : _Kolekcja
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        [DispId(100)]
        object Podstawowa { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)] [param: MarshalAs(UnmanagedType.Struct), In] set; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }

    /// <summary>
    /// Wartosc is the DISPID_VALUE default, and Procent sits at DispId 100.
    /// </summary>
    [ComImport, DefaultMember("Wartosc"), Guid("89817E25-9378-49FD-B320-430C88884D4E")]
    public interface TwNarzut : _GTA
    {
        [DispId(0)]
        object Wartosc { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [param: MarshalAs(UnmanagedType.Struct), In] set; }
        [DispId(100)]
        object Procent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.Struct), In] set; }
    }

    /// <summary>
    /// The int indexer uses DISPID_VALUE, and IndexerName makes its metadata name Element instead
    /// of Item. Elements come back as untyped IDispatch objects, so callers cast them, for instance
    /// to TwNarzut.
    /// </summary>
    [ComImport, Guid("11417C26-340F-4A38-8C19-2455E7CEC976")]
    public interface TwNarzuty : _Kolekcja
    {
        [IndexerName("Element"), DispId(0)]
        object this[[In] int idx] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }

    /// <summary>
    /// TowarId is read-only and is the default value, while Ilosc is writable.
    /// </summary>
    [Guid("660183A7-52D6-468F-8288-F781AED951D4"), ComImport, DefaultMember("TowarId")]
    public interface TwSkladnik : _GTA
    {
        [DispId(0)]
        object TowarId { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(100)]
        object Ilosc { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)] [param: MarshalAs(UnmanagedType.Struct), In] set; }
    }

    /// <summary>
    /// This redeclares the enumerator, as the other collection interfaces do.
    /// </summary>
    [DefaultMember("Element"), ComImport, Guid("D110FA3F-7038-4321-8D72-88AE7846E355")]
    public interface TwSkladniki : _Kolekcja
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// The default Wartosc has a getter only.
    /// </summary>
    [Guid("86856AB0-9810-470D-81A2-DD9830ED09A2"), DefaultMember("Wartosc"), ComImport]
    public interface TwZakup : _GTA
    {
        [DispId(0)]
        object Wartosc { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }

    /// <summary>
    /// The index is passed as an int, and each element is returned as IDispatch object.
    /// </summary>
    [Guid("3C31C5B5-3AF7-415F-9500-3C7AF703623A"), ComImport]
    public interface TwZakupy : _Kolekcja
    {
        [DispId(0), IndexerName("Element")]
        object this[[In] int idx] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }

    /// <summary>
    /// The enumerator is redeclared for the vtable reason noted on TwCechy.
    /// </summary>
    [DefaultMember("Element"), Guid("A12005BB-E13D-4FD2-BD05-E1A6A9B21055"), ComImport]
    public interface TwZdjecia : _Kolekcja
    {
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// The single Zdjecie property is read/write and carries a VARIANT in both directions.
    /// </summary>
    [ComImport, Guid("C53E19F6-6014-4FBE-86BC-341BC6096B25")]
    public interface TwZdjecie : _GTA
    {
        [DispId(0x66)]
        object Zdjecie { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x66)] [param: In, MarshalAs(UnmanagedType.Struct)] set; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x66)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }

    /// <summary>
    /// This declares no members, so a cast to it only confirms that the object answers
    /// QueryInterface for this GUID.
    /// </summary>
    [ComImport, Guid("57AC5D3B-7417-42CD-9656-D8A569157F2D")]
    public interface _GTA
    {
    }

    /// <summary>
    /// Interfaces that inherit this without redeclaring GetEnumerator still expose it in C#.
    /// Calling it there makes the runtime QueryInterface the object for this interface's GUID and
    /// use its slot.
    /// </summary>
    [ComImport, Guid("52240E87-9412-438C-876A-D0096AD87F40")]
    public interface _Kolekcja
    {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// This is an empty marker base, used only by TowaryLista.
    /// </summary>
    [ComImport, Guid("A4A984CA-FAAC-46F4-B4E0-2662C2A4D343")]
    public interface _Lista
    {
    }

    /// <summary>
    /// LiczbaElementow has a getter only, and its int result crosses without any MarshalAs
    /// attribute. GetEnumerator is inherited, not redeclared.
    /// </summary>
    [ComImport, Guid("005D4DD4-8059-4783-B20B-65E26470C60A")]
    public interface Iterator : _Kolekcja
    {
        [DispId(0x65)]
        int LiczbaElementow { get; }
    }

    [ComImport, Guid("A8168CC7-BD78-4313-855D-8A40C7EA6738")]
    public interface TowaryKolekcja : _Kolekcja
    {
    }

    /// <summary>
    /// Each value is a separate single bit. The enum has no Flags attribute, so ToString on a
    /// combined value such as towTowar | towUsluga prints 3.
    /// </summary>
    public enum TowRodzaj
    {
        towTowar = 1,
        towUsluga = 2,
        towZwrotne = 4,
        towKomplet = 8
    }

    /// <summary>
    /// The members carry no MethodImpl attributes, but they are still routed to the COM object
    /// because the interface is ComImport. Istnieje returns a VARIANT_BOOL marshaled to bool.
    /// </summary>
    [ComImport, Guid("4B1E4555-20B3-48DA-BFF9-D1AFE970D607")]
    public interface KontrahenciManager : _GTA
    {
        [DispId(0x65)]
        bool Istnieje([In, MarshalAs(UnmanagedType.Struct)] object Id);
        /// <summary>
        /// As in TowaryManager, the loaded object is untyped IDispatch and needs a cast or late
        /// binding.
        /// </summary>
        [DispId(0x66)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Wczytaj([In, MarshalAs(UnmanagedType.Struct)] object Id);
    }

    /// <summary>
    /// The two manager properties are typed interface pointers. The remaining properties are
    /// VARIANTs exposed as object.
    /// </summary>
    [ComImport, Guid("EFE0D4D9-019E-46F9-8FD7-0F895B96A6C6")]
    public interface Subiekt : _GTA
    {
        [DispId(0x65)]
        TowaryManager TowaryManager { get; }
        [DispId(0x66)]
        KontrahenciManager KontrahenciManager { get; }
        [DispId(0x67)]
        object DanePodmiotu { get; }
        [DispId(0x68)]
        object PodmiotNazwa { get; }
        [DispId(0x69)]
        object Baza { get; }
        /// <summary>
        /// This takes no arguments and returns nothing, so any failure reported by the COM side
        /// surfaces as a COMException.
        /// </summary>
        [DispId(0x6a)]
        void Zakoncz();
    }

    /// <summary>
    /// Every scalar property has a getter only and is returned as a VARIANT boxed into object, with
    /// no MarshalAs needed because VARIANT is the default for object. The typed collection
    /// properties sit after DispId 0xa1, so their slots depend on all the members declared above
    /// them.
    /// </summary>
    [ComImport, Guid("15E6922A-F598-4F94-AC39-7519E931176B")]
    public interface Towar : _GTA
    {
        [DispId(0x65)]
        object Symbol { get; }
        [DispId(0x66)]
        object Nazwa { get; }
        /// <summary>
        /// Rodzaj is an object, not a TowRodzaj, so comparing it with the enum needs an explicit
        /// conversion.
        /// </summary>
        [DispId(0x67)]
        object Rodzaj { get; }
        [DispId(0x68)]
        object Opis { get; }
        [DispId(0x69)]
        object SprzedazVatId { get; }
        [DispId(0x6a)]
        object ZakupVatId { get; }
        [DispId(0x6b)]
        object PKWiU { get; }
        [DispId(0x6c)]
        object SWW { get; }
        [DispId(0x6d)]
        object RabatId { get; }
        [DispId(0x6e)]
        object SprzedazPrzezWartosc { get; }
        [DispId(0x6f)]
        object DostawcaId { get; }
        [DispId(0x70)]
        object SymbolUDostawcy { get; }
        [DispId(0x71)]
        object NazwaDlaUF { get; }
        [DispId(0x72)]
        object PLU { get; }
        [DispId(0x73)]
        object CenaOtwarta { get; }
        [DispId(0x74)]
        object Wazony { get; }
        [DispId(0x75)]
        object KontrolaTerminu { get; }
        [DispId(0x76)]
        object StanMin { get; }
        [DispId(0x77)]
        object StanMinJm { get; }
        [DispId(0x78)]
        object DniWaznosci { get; }
        [DispId(0x79)]
        object GrupaId { get; }
        [DispId(0x7a)]
        object ModelId { get; }
        [DispId(0x7b)]
        object WWW { get; }
        [DispId(0x7c)]
        object DoSklepuInternetowego { get; }
        [DispId(0x7d)]
        object Wysokosc { get; }
        [DispId(0x7e)]
        object Szerokosc { get; }
        [DispId(0x7f)]
        object Glebokosc { get; }
        [DispId(0x80)]
        object Pole1 { get; }
        [DispId(0x81)]
        object Pole2 { get; }
        [DispId(0x82)]
        object Pole3 { get; }
        [DispId(0x83)]
        object Pole4 { get; }
        [DispId(0x84)]
        object Pole5 { get; }
        [DispId(0x85)]
        object Pole6 { get; }
        [DispId(0x86)]
        object Pole7 { get; }
        [DispId(0x87)]
        object Pole8 { get; }
        [DispId(0x88)]
        object Uwagi { get; }
        [DispId(0x89)]
        object Usuniety { get; }
        [DispId(0x8a)]
        object Objetosc { get; }
        [DispId(0x8b)]
        object Masa { get; }
        [DispId(0x8c)]
        object MasaNetto { get; }
        [DispId(0x8d)]
        object Charakterystyka { get; }
        [DispId(0x8e)]
        object ZakupJm { get; }
        [DispId(0x8f)]
        object ZakupJmInna { get; }
        [DispId(0x90)]
        object SprzedazJm { get; }
        [DispId(0x91)]
        object SprzedazJmInna { get; }
        [DispId(0x92)]
        object DoSerwisuAukcyjnego { get; }
        [DispId(0x93)]
        object ProducentId { get; }
        [DispId(0x94)]
        object DoSprzedazyMobilnej { get; }
        [DispId(0x95)]
        object PodlegaAkcyzie { get; }
        [DispId(0x96)]
        object ZaznaczajPodlegaAkcyzie { get; }
        [DispId(0x97)]
        object KwotaAkcyzy { get; }
        [DispId(0x98)]
        object ObrotMarza { get; }
        [DispId(0x99)]
        object IntrastatKodWgCN { get; }
        [DispId(0x9a)]
        object IntrastatKrajPochodzeniaId { get; }
        [DispId(0x9b)]
        object IntrastatUzupelniajacaJm { get; }
        [DispId(0x9c)]
        object OznaczenieJpkVat { get; }
        [DispId(0x9d)]
        object FlagaNazwa { get; }
        [DispId(0x9e)]
        object FlagaKomentarz { get; }
        [DispId(0x9f)]
        object CzasDostawy { get; }
        [DispId(0xa0)]
        object CenaKartotekowa { get; }
        [DispId(0xa1)]
        object Identyfikator { get; }
        /// <summary>
        /// From here on, the properties return typed collection interfaces, so callers can
        /// enumerate or index them without casting.
        /// </summary>
        [DispId(0xa2)]
        TwMiary Miary { get; }
        [DispId(0xa3)]
        TwKodyKreskowe KodyKreskowe { get; }
        [DispId(0xa4)]
        TwImport Import { get; }
        [DispId(0xa5)]
        TwCeny Ceny { get; }
        [DispId(0xa6)]
        TwZakupy Zakupy { get; }
        [DispId(0xa7)]
        TwCechy Cechy { get; }
        [DispId(0xa8)]
        TwZdjecia Zdjecia { get; }
        [DispId(0xa9)]
        TwSkladniki Skladniki { get; }
        /// <summary>
        /// The string-keyed indexer is the DISPID_VALUE member. Without IndexerName, its metadata
        /// name is the C# default, Item.
        /// </summary>
        [DispId(0)]
        object this[[In] string Nazwa] { get; }
        /// <summary>
        /// Zamknij is the last slot in the vtable. Adding members after it would not move any
        /// earlier slot.
        /// </summary>
        [DispId(0xaa)]
        void Zamknij();
    }
}
