using System;
using Common.Enums;
using Meltalix.Data.Items;

namespace Meltalix.Data.Interfaces
{
    /// <summary>Statystyki firm klientów odczytywane z programu Fk (po nazwie bazy danych firmy).</summary>
    public interface IStatsFk
    {
        /// <summary>Liczba pracowników i umów zlecenia firmy w miesiącu; null, gdy firma nie ma w programie Fk kadr.</summary>
        KadryIloscPracUmowItem GetKadryStat(string databaseName, DateTime month);

        /// <summary>Liczba dokumentów rejestru VAT (zakupu lub sprzedaży) firmy wystawionych od <paramref name="od"/> do <paramref name="do"/> włącznie.</summary>
        int GetIloscDokumentow(string databaseName, TypRejestru typ, DateTime od, DateTime @do);
    }
}
