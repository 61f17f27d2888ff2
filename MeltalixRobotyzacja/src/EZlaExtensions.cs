using EZwolnienia;

namespace Meltalix.Robotyzacja
{
    public static class EZlaExtensions
    {
        /// <summary>
        /// Typ zwolnienia w enova ( 2 : chorobowe, 3 opieka)
        /// </summary>
        public static int GetZwolnienieTypInt(this DokumentyEzla d, bool wlasciciel)
        {
            if (!string.IsNullOrEmpty(d.DaneDokumentu.KodPokrewienstwa))
            {
                if (wlasciciel)
                {
                    return 24; // "Wspólnik podlegający obowiązkowo ubezpieczeniu chorobowemu – 2 w zwolnieniu lekarskim jest kod pokrewieństwa – 50 opieka nad chorym (w zwolnieniu lekarskim jest kod pokrewieństwa – 50)"
                }
                return 3; // "Pracownik (lub członek spółdzielni z pracy) - 2 w zwolnieniu lekarskim jest kod pokrewieństwa – 50  opieka nad chorym (w zwolnieniu lekarskim jest kod pokrewieństwa – 50)"
            }
            else
            {
                if (wlasciciel)
                {
                    return 28;
                }
                else
                {
                    return 2;
                }
            }
        }
    }
}
