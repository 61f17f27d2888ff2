/*
 * Sums time figures from the database over a date range and returns them as doubles. The query can
 * be narrowed to one user and one client.
 */
using Common.Functions;
using Meltalix.Business;
using NHibernate;
using System;

namespace Common.Stats.Helpers
{
    public class CzasPracyHelper
    {
        public static double GetCzasKsiegowaniaDok(ContextApp context, Enums.TypStatystyk t, DateTime dataOd, DateTime dataDo, string userName, string klientNip)
        {
            // Sums the minutes between login and logout. The upper bound is dataDo plus one day so
            // the whole last day counts: 1 to 31 March queries between 1 March and 1 April.
            string sql = $"select Sum(DATEDIFF (mi,[CzasLogowania], [CzasWylogowania])) FROM [Statystyki] where [CzasLogowania] Between '{dataOd.DateToString()}' and '{dataDo.AddDays(1).DateToString()}' and Typ={(int)t}";

            if (!string.IsNullOrEmpty(userName))
            {
                sql += " and [User]=:userName";
            }
            if (!string.IsNullOrEmpty(klientNip))
            {
                sql += " and Kontrahent=:klientNip";
            }

            // Each named parameter is bound under the same condition that added it to sql, so
            // every placeholder gets a value.
            var query = context.DbSession.CreateSQLQuery(sql);
            if (!string.IsNullOrEmpty(userName))
            {
                query.SetParameter("userName", userName);
            }
            if (!string.IsNullOrEmpty(klientNip))
            {
                query.SetParameter("klientNip", klientNip);
            }

            var res = query.UniqueResult();
            return Convert.ToDouble(res);
        }

        public static double GetCzynnosciDodatkowe(ContextApp context, DateTime dataOd, DateTime dataDo, int? userId, int? klientId)
        {
            // ISNULL turns an empty match into 0. The optional ids are written into the text as
            // integers.
            string sql = $"select ISNULL(sum(CzasTrwania),0) from RejestrCzynnosciKnt where [Start] between '{dataOd.DateToString()}' and '{dataDo.AddDays(1).DateToString()}'";
            if (userId.HasValue)
            {
                sql += $" and ID_User={userId.Value}";
            }
            if (klientId.HasValue)
            {
                sql += $" and ID_Kontrahent={klientId.Value}";
            }
            var res = context.DbSession.CreateSQLQuery(sql).UniqueResult();
            return Convert.ToDouble(res);
        }
    }
}
