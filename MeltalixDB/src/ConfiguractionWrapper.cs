using System;
using System.Globalization;
using System.Linq;
using Common.Enums;
using Meltalix.DB.Model;
using NHibernate;

namespace Meltalix.DB
{
    /// <summary>Odczyt wartości z tabeli konfiguracji.</summary>
    public static class ConfiguractionWrapper
    {
        /// <summary>Zwraca wartość pola konfiguracji, a gdy go brak - wartość domyślną typu.</summary>
        public static T GetConfigValue<T>(KonfiguracjaField field, ISession session)
        {
            var pole = field.ToString();
            var wartosc = session.Query<Konfiguracja>().Where(q => q.Pole == pole).Select(q => q.Wartosc).FirstOrDefault();
            if (wartosc == null)
                return typeof(T) == typeof(string) ? (T)(object)string.Empty : default;
            return (T)Convert.ChangeType(wartosc, typeof(T), CultureInfo.InvariantCulture);
        }
    }
}
