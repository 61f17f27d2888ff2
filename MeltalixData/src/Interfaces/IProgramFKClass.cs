using System;
using System.Collections.Generic;
using Common.FK.Items.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;

namespace Meltalix.Data.Interfaces
{
    /// <summary>Interfejs programu Fk (księgowego), do którego loguje się system.</summary>
    public interface IProgramFKClass
    {
        /// <summary>Ostatni błąd programu Fk.</summary>
        Exception Error { get; }

        /// <summary>Kontrahenci firmy w programie Fk.</summary>
        List<IKontrahentItem> KontrahenciList { get; set; }

        /// <summary>Logowanie operatora do firmy w programie Fk.</summary>
        bool Zaloguj(string server, string catalog, string userID, string pass, bool winAuth, object dodatkowe, out string err);

        /// <summary>Logowanie do innej firmy w programie Fk.</summary>
        bool ZmienFirme(string firma, bool with_params);

        /// <summary>Wylogowanie z programu Fk.</summary>
        void Wyloguj();

        /// <summary>Dane firmy, do której zalogowano.</summary>
        FirmaDane GetFirmaDane(bool dodatkowe);

        /// <summary>Kontrahent o podanym identyfikatorze.</summary>
        T GetKontrahentById<T>(object id) where T : class;

        /// <summary>Czy dokument o numerze istnieje już u kontrahenta.</summary>
        bool DocumentExist(string nrDok, object kntId);

        /// <summary>Szuka faktur kontrahenta w firmie programu Fk.</summary>
        List<RejestrVatItem> SearchInvoiceInFk(DateTime dataOd, DateTime dataDo, string firma, string nip, string nazwaKnt);

        /// <summary>Nazwa bazy danych firmy programu Fk.</summary>
        string GetDatabaseName(string firma);

        /// <summary>Definicje dokumentów sprzedaży firmy: Id - symbol, Value - nazwa.</summary>
        List<ValueItem> GetDefDokSprzedazy();

        /// <summary>Wynik zapytania SQL w bazie konfiguracyjnej programu Fk: rekordy ustawione na pierwszym albo null, gdy wynik jest pusty.</summary>
        ADODB.Recordset GetConfigValue(string sql, bool bazaFirmy);
    }
}
