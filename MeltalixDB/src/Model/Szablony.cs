namespace Meltalix.DB.Model
{
    /// <summary>Szablon wiadomości (SMS lub e-mail) z kluczami zamienianymi na wartości przy wysyłce.</summary>
    public class Szablony
    {
        public virtual int ID { get; set; }
        /// <summary>Rodzaj wiadomości: "SMS" albo "E-mail".</summary>
        public virtual string Typ { get; set; }
        /// <summary>Na co jest szablon: opis wartości <see cref="Common.Enums.RodzajSzablonu"/>.</summary>
        public virtual string Rodzaj { get; set; }
        public virtual string Nazwa { get; set; }
        /// <summary>Tytuł wiadomości e-mail.</summary>
        public virtual string TytulMsg { get; set; }
        /// <summary>Treść z kluczami.</summary>
        public virtual string Tresc { get; set; }
    }
}
