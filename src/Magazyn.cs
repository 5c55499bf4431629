/*
 * Holds a symbol and an id, both set by the constructor and still publicly writable afterwards.
 */
namespace zensatia
{
    public class Magazyn
    {
        public string symbol;
        public int id;

        public Magazyn(string symbol, int id)
        {
            this.symbol = symbol;
            this.id = id;
        }
    }
}
