using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using Common.Enums;
using Common.FK.Items.Interfaces;
using Common.Insert.DB.V173;
using Meltalix.Data;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB;

namespace Common.Insert
{
    /// <summary>
    /// Program Fk InsERT GT: praca wprost na bazie SQL firmy GT (model Entity Framework w Common.Insert.DB.V173).
    /// Serwer SQL firm GT jest w konfiguracji (pole InsertGT, zaszyfrowany JSON z SqlConnectionVars).
    /// </summary>
    public class InsertClass : ProgramFkBase, IProgramFKClass
    {
        private SqlConnectionVars sqlConnectionVars;

        /// <summary>Ciąg połączenia z bazą zalogowanej firmy GT; null - niezalogowany.</summary>
        public string ConnectionString { get; private set; }

        public List<IKontrahentItem> KontrahenciList { get; set; }

        /// <summary>Konta analityczne kontrahentów: Id kontrahenta - (analityka odbiorcy, analityka dostawcy).</summary>
        public Dictionary<int, Tuple<string, string>> KontaAnalityczne { get; private set; }

        public override void Init(IContextApp contextApp)
        {
            base.Init(contextApp);
            var cfg = ConfiguractionWrapper.GetConfigValue<string>(KonfiguracjaField.InsertGT, contextApp.DbSession);
            sqlConnectionVars = new SqlConnectionVars(DbType.SQL_SERVER);
            sqlConnectionVars.LoadJsonObject(cfg);
            KontrahenciList = new List<IKontrahentItem>();
            KontaAnalityczne = new Dictionary<int, Tuple<string, string>>();
        }

        /// <summary>Lista firm GT nie jest odczytywana: firmę wskazuje się nazwą bazy.</summary>
        protected override List<string> GetFirmyAll()
        {
            throw new NotSupportedException("Lista firm InsERT GT nie jest odczytywana; podaj nazwę bazy firmy.");
        }

        /// <summary>
        /// Logowanie do bazy firmy GT i odczyt kontrahentów
        /// </summary>
        /// <param name="server">serwer SQL; null - serwer i logowanie z konfiguracji</param>
        /// <param name="catalog">baza danych firmy</param>
        /// <param name="userID">użytkownik serwera SQL (gdy podano serwer)</param>
        /// <param name="pass">hasło użytkownika serwera SQL (gdy podano serwer)</param>
        /// <param name="winAuth">logowanie do serwera SQL kontem Windows (gdy podano serwer)</param>
        /// <param name="dodatkowe">nieużywane</param>
        /// <param name="err">komunikat błędu logowania</param>
        public bool Zaloguj(string server, string catalog, string userID, string pass, bool winAuth, object dodatkowe, out string err)
        {
            string connectionString = server == null
                ? GetConnectionString(sqlConnectionVars.Server, catalog, sqlConnectionVars.User, sqlConnectionVars.Password, sqlConnectionVars.WinAuth)
                : GetConnectionString(server, catalog, userID, pass, winAuth);
            return Polacz(connectionString, out err);
        }

        /// <summary>Logowanie do innej firmy na tym samym serwerze.</summary>
        public bool ZmienFirme(string firma, bool with_params)
        {
            var builder = new SqlConnectionStringBuilder(ConnectionString) { InitialCatalog = firma };
            return Polacz(builder.ConnectionString, out _);
        }

        public void Wyloguj()
        {
            ConnectionString = null;
        }

        private bool Polacz(string connectionString, out string err)
        {
            try
            {
                ConnectionString = connectionString;
                GetKontrahenci();
                err = string.Empty;
                return true;
            }
            catch (Exception ex)
            {
                ConnectionString = null;
                Error = ex;
                err = ex.GetBaseException().Message;
                return false;
            }
        }

        /// <summary>Odczyt kontrahentów (adres główny) i ich kont analitycznych.</summary>
        public void GetKontrahenci()
        {
            using (var db = new Entities(ConnectionString))
            {
                var kontrahenci = (from k in db.kh__Kontrahent
                                   join a in db.adr__Ewid on k.kh_Id equals a.adr_IdObiektu
                                   where a.adr_TypAdresu == 1
                                   select new { k, a }).ToList();
                KontrahenciList = kontrahenci.Select(x => (IKontrahentItem)new KontrahentItem
                {
                    ID = x.k.kh_Id,
                    Akronim = x.k.kh_Symbol,
                    Nazwa = x.a.adr_NazwaPelna,
                    NazwaSkrot = x.a.adr_Nazwa,
                    NIP = x.a.adr_NIP,
                    Regon = x.k.kh_REGON,
                    Ulica = x.a.adr_Ulica,
                    NrDomu = x.a.adr_NrDomu,
                    NrLokalu = x.a.adr_NrLokalu,
                    KodPocztowy = x.a.adr_Kod,
                    Miejscowosc = x.a.adr_Miejscowosc,
                    Email = x.k.kh_EMail,
                    Telefon = x.a.adr_Telefon
                }).ToList();
                KontaAnalityczne = db.kh__Kontrahent.Select(k => new { k.kh_Id, k.kh_NrAnalitykaO, k.kh_NrAnalitykaD }).ToList()
                    .ToDictionary(k => k.kh_Id, k => new Tuple<string, string>(k.kh_NrAnalitykaO, k.kh_NrAnalitykaD));
            }
        }

        /// <summary>Następny wolny numer konta analitycznego kontrahenta.</summary>
        public int GetKontoAnalityczne()
        {
            int max = 0;
            foreach (var konta in KontaAnalityczne.Values)
            {
                foreach (var nr in new[] { konta.Item1, konta.Item2 })
                {
                    if (int.TryParse(nr, out int n) && n > max)
                        max = n;
                }
            }
            return max + 1;
        }

        /// <summary>
        /// Nadaje następny identyfikator tabeli z licznika identyfikatorów GT (tabela ins_ident), na osobnym połączeniu.
        /// </summary>
        /// <param name="tableName">nazwa tabeli</param>
        public int GetPrimaryKey(string tableName)
        {
            using (var conn = Database.DefaultConnectionFactory.CreateConnection(ConnectionString))
            {
                conn.Open();
                using (var tx = conn.BeginTransaction())
                using (var cmd = conn.CreateCommand())
                {
                    cmd.Transaction = tx;
                    var nazwa = cmd.CreateParameter();
                    nazwa.ParameterName = "@nazwa";
                    nazwa.Value = tableName;
                    cmd.Parameters.Add(nazwa);

                    cmd.CommandText = "UPDATE ins_ident SET ido_wartosc = ido_wartosc + 1 WHERE ido_nazwa = @nazwa";
                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        cmd.CommandText = "INSERT INTO ins_ident (ido_nazwa, ido_wartosc) VALUES (@nazwa, 1)";
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = "SELECT ido_wartosc FROM ins_ident WHERE ido_nazwa = @nazwa";
                    int id = Convert.ToInt32(cmd.ExecuteScalar());
                    tx.Commit();
                    return id;
                }
            }
        }

        public T GetKontrahentById<T>(object id) where T : class
        {
            return KontrahenciList.FirstOrDefault(a => a.ID == (int)id) as T;
        }

        public FirmaDane GetFirmaDane(bool dodatkowe)
        {
            throw BrakWModelu("danych firmy");
        }

        public bool DocumentExist(string nrDok, object kntId)
        {
            throw BrakWModelu("dokumentów");
        }

        public List<RejestrVatItem> SearchInvoiceInFk(DateTime dataOd, DateTime dataDo, string firma, string nip, string nazwaKnt)
        {
            throw BrakWModelu("dokumentów");
        }

        public string GetDatabaseName(string firma)
        {
            throw BrakWModelu("listy firm");
        }

        public List<ValueItem> GetDefDokSprzedazy()
        {
            throw BrakWModelu("definicji dokumentów");
        }

        private static NotSupportedException BrakWModelu(string co)
        {
            return new NotSupportedException($"Model bazy InsERT GT w programie nie obejmuje {co}.");
        }
    }
}
