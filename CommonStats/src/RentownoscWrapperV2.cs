using System;
using System.Collections.Generic;
using System.Linq;
using Common.Enums;
using Common.Functions;
using Common.Stats.Helpers;
using Common.Stats.Items;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.DB;
using Meltalix.DB.Model;

namespace Common.Stats
{
    /// <summary>
    /// Rentowność klientów w okresie miesięcy: dokumenty w programie Fk, dokumenty zeskanowane i poprawione w biurze,
    /// czas pracy nad klientem (sesje księgowania i poprawiania, czynności dodatkowe), koszty według ustawień biura
    /// i kwota zafakturowana klientowi (opłata miesięczna razy liczba miesięcy).
    /// </summary>
    public class RentownoscWrapperV2
    {
        private readonly ContextApp context;
        private readonly IStatsFk statsFk;
        private readonly IProgramFKClass program;

        public RentownoscWrapperV2(ContextApp context, IStatsFk statsFk, IProgramFKClass program)
        {
            this.context = context;
            this.statsFk = statsFk;
            this.program = program;
        }

        /// <summary>Liczy rentowność każdego klienta z listy za miesiące od <paramref name="od"/> do <paramref name="do"/>; czas pracy wszystkich użytkowników.</summary>
        public void DoAnalizeAll(List<RentownoscItem> items, DateTime od, DateTime @do)
        {
            foreach (var item in items)
            {
                DoAnalize(item, od, @do, null);
            }
        }

        /// <summary>
        /// Liczy rentowność klienta za miesiące od <paramref name="od"/> do <paramref name="do"/> (od pierwszego dnia pierwszego
        /// do ostatniego dnia ostatniego); <paramref name="user"/> zawęża czas pracy do jednego użytkownika (null - wszyscy).
        /// </summary>
        public void DoAnalize(RentownoscItem item, DateTime od, DateTime @do, Users user)
        {
            var session = context.DbSession;
            var start = CustomDateTime.FirstMonthDay(od);
            var ostatniDzien = @do.LastMonthDay();
            var koniec = CustomDateTime.EndDay(ostatniDzien);
            decimal stawka = ConfiguractionWrapper.GetConfigValue<decimal>(KonfiguracjaField.KosztPracyGodzina, session);

            item.InitParams(ConfiguractionWrapper.GetConfigValue<decimal>(KonfiguracjaField.KosztPoprawieniaDokumentu, session),
                ConfiguractionWrapper.GetConfigValue<decimal>(KonfiguracjaField.KosztSkanowaniaDokumentu, session));
            item.Reset();

            var klient = item.Klient;
            item.KwotaZafakturowania = (klient.OplataMiesieczna ?? 0m) * (DateExtension.MonthDiff(start, ostatniDzien) + 1);

            var baza = program.GetDatabaseName(klient.OptimaLogin);
            item.DokumentyFkZakup = statsFk.GetIloscDokumentow(baza, TypRejestru.Zakup, start, koniec);
            item.DokumentyFkSprzedaz = statsFk.GetIloscDokumentow(baza, TypRejestru.Sprzedaz, start, koniec);

            var skany = session.Query<DaneFaktury>().Where(d => d.Kontrahent == klient && d.DataDodania >= start && d.DataDodania <= koniec).ToList();
            item.DokumentySkanowaneIlosc = skany.Count;
            item.DokumentyPoprawioneZakup = skany.Count(d => Poprawiony(d.Status) && d.TypeDoc == TypRejestruView.Zakup);
            item.DokumentyPoprawioneSprzedaz = skany.Count(d => Poprawiony(d.Status) && d.TypeDoc == TypRejestruView.Sprzedaz);

            item.CzasPracyKsiegowanie = Convert.ToDecimal(CzasPracyHelper.GetCzasKsiegowaniaDok(context, TypStatystyk.KsiegowanieDokumentow, start, ostatniDzien, user?.Name, klient.NIP));
            item.CzasPracyPoprawianie = Convert.ToDecimal(CzasPracyHelper.GetCzasKsiegowaniaDok(context, TypStatystyk.PoprawianieDokumentow, start, ostatniDzien, user?.Name, klient.NIP));
            item.KosztRejestracji = Math.Round((item.CzasPracyKsiegowanie + item.CzasPracyPoprawianie) / 60m * stawka, 2);
            item.KosztRejestracjiCalcTxt = $"({item.CzasPracyKsiegowanie} min księgowania + {item.CzasPracyPoprawianie} min poprawiania) / 60 × {stawka:0.00} zł/h = {item.KosztRejestracji:0.00} zł";

            item.CzasRCPMinut = Convert.ToInt32(CzasPracyHelper.GetCzynnosciDodatkowe(context, start, ostatniDzien, user?.ID, klient.ID));
            item.KosztPracyRCP = Math.Round(item.CzasRCPMinut / 60m * stawka, 2);
            item.KosztPracyRCPCalcTxt = $"{item.CzasRCPMinut} min czynności dodatkowych / 60 × {stawka:0.00} zł/h = {item.KosztPracyRCP:0.00} zł";
        }

        private static bool Poprawiony(DaneFakturyStatus? status)
        {
            return status == DaneFakturyStatus.NewEdited || status == DaneFakturyStatus.VerifiedEdited || status == DaneFakturyStatus.ImportedEdited;
        }
    }
}
