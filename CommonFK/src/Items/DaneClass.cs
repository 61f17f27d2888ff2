/*
 * Plain name and value pair; the parameterless constructor lets it be created empty and filled
 * through setters.
 */
namespace Common.FK.Items
{
    /// <summary>Pozycja słownika programu Fk: nazwa i wartość.</summary>
    public class DaneClass
    {
        public DaneClass()
        {
        }

        public DaneClass(string nazwa, int wartosc)
        {
            Nazwa = nazwa;
            Wartosc = wartosc;
        }

        public string Nazwa { get; set; }
        public int Wartosc { get; set; }
    }
}
