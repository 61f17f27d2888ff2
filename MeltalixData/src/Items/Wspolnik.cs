using System;
using Meltalix.DB.Model;

namespace Meltalix.Data.Items
{
    /// <summary>Wspólnik w Fk</summary>
    public class Wspolnik
    {
        /// <summary>Typ podmiotu</summary>
        public int Type { get; set; }

        /// <summary>Imię 1</summary>
        public string Imie { get; set; }

        /// <summary>Nazwisko</summary>
        public string Nazwisko { get; set; }

        /// <summary>Drugie imię</summary>
        public string Imie2 { get; set; }

        /// <summary>Imię ojca</summary>
        public string ImieOjca { get; set; }

        /// <summary>Imię matki.</summary>
        public string ImieMatki { get; set; }

        /// <summary>Nazwisko rodowe matki</summary>
        public string NazwiskoRodoweMatki { get; set; }

        /// <summary>Narodowość wspólnika</summary>
        public string Narodowosc { get; set; }

        /// <summary>Miejsce urodzenia</summary>
        public string MiejsceUrodzenia { get; set; }

        /// <summary>Rodzaj dokumentu</summary>
        public string RodzajDokumentu { get; set; }

        /// <summary>Identyfikator dokumentu</summary>
        public string IdDokumentu { get; set; }

        /// <summary>Nip</summary>
        public string Nip { get; set; }

        /// <summary>Pesel</summary>
        public string PESEL { get; set; }

        /// <summary>Platnik</summary>
        public string PlatnikID { get; set; }

        /// <summary>Numer rachunku</summary>
        public string KontoBankowe { get; set; }

        /// <summary>Rodzaj opodatkowania</summary>
        public int TypPitu { get; set; }

        /// <summary>Kod urz z dtb</summary>
        public string KodUS { get; set; }

        /// <summary>Rodzaj pr wsp ze wzgl na zus</summary>
        public int TypZus { get; set; }

        /// <summary>Id Zus</summary>
        public int ZusID { get; set; }

        /// <summary>konto rozl w us wewn zus</summary>
        public string KontoZus { get; set; }

        /// <summary>Data uprawnień preferencji.</summary>
        public DateTime ZusPreferenceEnd { get; set; }

        /// <summary>Ulica</summary>
        public string Ulica { get; set; }

        /// <summary>Numer domu</summary>
        public string NrDomu { get; set; }

        /// <summary>Numer Lokalu</summary>
        public string NrLokalu { get; set; }

        /// <summary>Miasto siedziby</summary>
        public string Miasto { get; set; }

        /// <summary>Kod pocztowy</summary>
        public string KodPocztowy { get; set; }

        /// <summary>Gmina zamieszkania</summary>
        public string Gmina { get; set; }

        /// <summary>Powiat</summary>
        public string Powiat { get; set; }

        /// <summary>Miasto, poczta</summary>
        public string Poczta { get; set; }

        /// <summary>Województwo firmy</summary>
        public string Wojewodztwo { get; set; }

        /// <summary>Notatki do wspólnika</summary>
        public string Notatki { get; set; }

        /// <summary>Czy aktywny</summary>
        public bool Aktywny { get; set; }
    }
}
