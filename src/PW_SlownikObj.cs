namespace zensatia
{
    // Pozycja słownika pola rozszerzonego
    public class PW_SlownikObj
    {
        /// <summary>
        /// Id comes from the first column and Wartosc from the second column of the field's select.
        /// </summary>
        public int Id { get; set; }
        public string Wartosc { get; set; }
    }
}
