/*
 * Counts figures for a nexo company given by database name. Each method opens the company through
 * the program's OtworzFirme, reads one collection and disposes the connection before returning.
 * Both methods cast the program to InsertNexoClass, so it must be that type.
 */
using System;
using System.Linq;
using Common.Enums;
using Common.Functions;
using InsERT.Moria.EwidencjaVAT;
using InsERT.Moria.Kadry;
using InsERT.Moria.ModelDanych;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;

namespace Common.InsertNexo
{
    /// <summary>Statystyki firm nexo: dokumenty ewidencji VAT i kadry, czytane z firmy o podanej nazwie bazy.</summary>
    public class InsertNexoStats : StatsFkCore, IStatsFk
    {
        public InsertNexoStats(IProgramFKClass program) : base(program)
        {
        }

        public int GetIloscDokumentow(string databaseName, TypRejestru typ, DateTime od, DateTime @do)
        {
            // typ ewidencji VAT w nexo: 1 - sprzedaż, 2 - zakup
            byte typEwidencji = typ == TypRejestru.Sprzedaz ? (byte)1 : (byte)2;
            using (var sfera = ((InsertNexoClass)program).OtworzFirme(databaseName))
            {
                return sfera.PodajObiektTypu<IZapisyWEwidencjiVAT>().Dane.Wszystkie()
                    .Count(z => z.TypEwidencji == typEwidencji && z.DataWystawienia >= od && z.DataWystawienia <= @do);
            }
        }

        public KadryIloscPracUmowItem GetKadryStat(string databaseName, DateTime month)
        {
            var od = CustomDateTime.FirstMonthDay(month);
            var @do = month.LastMonthDay();
            using (var sfera = ((InsertNexoClass)program).OtworzFirme(databaseName))
            {
                var pracownicy = sfera.PodajObiektTypu<IPracownicy>().Dane.Wszystkie().ToList();
                // Only a company with no employees at all gives null; employees without
                // overlapping contracts still give an item with zeros.
                if (pracownicy.Count == 0)
                {
                    return null;
                }
                // A contract overlaps the month when it starts on or before its last day and
                // either has no end or ends on or after its first day; one ending on the first day
                // still counts.
                var umowy = pracownicy.SelectMany(p => p.Umowy.Where(u => u.DataOd <= @do && (u.DataDo == null || u.DataDo >= od)).Select(u => new { Pracownik = p, u.Rodzaj })).ToList();
                // Employees are counted once even with several overlapping UmowaOPrace contracts,
                // while every overlapping UmowaZlecenie counts separately: two work and two
                // mandate contracts of one employee give 1 and 2.
                return new KadryIloscPracUmowItem
                {
                    IloscPracownikow = umowy.Where(u => u.Rodzaj == RodzajUmowy.UmowaOPrace).Select(u => u.Pracownik).Distinct().Count(),
                    IloscUmow = umowy.Count(u => u.Rodzaj == RodzajUmowy.UmowaZlecenie)
                };
            }
        }
    }
}
