using System.Collections.Generic;
using Common.Enums;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;

namespace Meltalix.Data.Interfaces
{
    /// <summary>Program Fk, do którego okno sprawdzania faktury wprowadza zapisy VAT z kwotami w stawkach (enova, Symfonia).</summary>
    public interface IRejestrVatFKClass : IProgramFKClass
    {
        /// <summary>Stawki VAT programu (ID - symbol stawki w programie).</summary>
        List<StawkaVat> StawkiVat { get; }

        /// <summary>Symbole rejestrów VAT danego rodzaju.</summary>
        List<string> GetRejestryVat(TypRejestru typ);

        /// <summary>Zakłada kontrahenta (odświeża <see cref="IProgramFKClass.KontrahenciList"/>); zwraca jego identyfikator.</summary>
        int DodajKontrahenta(KontrahentItem k);

        /// <summary>Wprowadza zapis VAT; zwraca jego identyfikator i numer w programie. Błąd programu - wyjątek.</summary>
        CreatorRvarReturnItem DodajZapisVat(RejestrVatFkItem rvat);
    }
}
