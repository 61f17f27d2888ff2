using System;
using InsERT.Moria.Sfera;
using InsERT.Mox.Product;

namespace Common.InsertNexo
{
    public partial class InsertNexoClass
    {
        /// <summary>
        /// Otwiera firmę nexo o podanej nazwie bazy na serwerze firm biura i loguje do niej operatora tego programu (do odczytu danych).
        /// </summary>
        public Uchwyt OtworzFirme(string dbName)
        {
            DanePolaczenia danePolaczenia = sqlConnectionVars.WinAuth
                ? DanePolaczenia.Jawne(sqlConnectionVars.Server, dbName, true, null, null)
                : DanePolaczenia.Jawne(sqlConnectionVars.Server, dbName, false, sqlConnectionVars.User, sqlConnectionVars.Password);
            var sfera = new MenedzerPolaczen().Polacz(danePolaczenia, ProductId.Nexo_Pro);
            if (!sfera.ZalogujOperatora(USER, PASS))
            {
                sfera.Dispose();
                throw new Exception($"Nie udało się zalogować do firmy nexo {dbName}.");
            }
            return sfera;
        }
    }
}
