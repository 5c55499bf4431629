namespace zensatia
{
    // Pole rozszerzone (własne) kartoteki towarów, z pw_Pole
    public class PwAdv
    {
        /// <summary>
        /// Only fields with pwp_TypObiektu equal to -14 become PwAdv objects.
        /// </summary>
        public int Id { get; set; }
        public string Nazwa { get; set; }
        public int Typ { get; set; }
    }
}
