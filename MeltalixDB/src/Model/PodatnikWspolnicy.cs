/*
 * Stores one partner's income tax basis; the link to its parameters is column
 * ID_PodatnikParametry, written only from this reference.
 */
using Common.Enums;

namespace Meltalix.DB.Model
{
    /// <summary>Wspólnik spółki cywilnej podatnika.</summary>
    public class PodatnikWspolnicy
    {
        public virtual int ID { get; set; }
        public virtual PodatnikParametry PodatnikParametry { get; set; }
        public virtual PodatekDochodowy? PodatekDochodowyZasada { get; set; }
    }
}
