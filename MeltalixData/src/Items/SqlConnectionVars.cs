using Common.Enums;
using Common.Functions;
using Newtonsoft.Json;
using System.Data.SqlClient;
namespace Meltalix.Data.Items
{
    /// <summary>
    /// Obiekt przechowuje informacje do nawiązania połączenia z bazą danych
    /// </summary>
    public class SqlConnectionVars
    {
        private string pwd = string.Empty;
        private readonly DbType dbType;

        /// <summary>
        /// Konstruktor, konieczne jest podanie typu, z którym się operuje
        /// </summary>
        /// <param name="dbType"></param>
        public SqlConnectionVars(DbType dbType)
        {
            this.dbType = dbType;
        }

        /// <summary>
        /// Nazwa servera
        /// </summary>
        public string Server { get; set; } = string.Empty;

        /// <summary>
        /// Czy autoryzacja za pomocą windows
        /// </summary>
        public bool WinAuth { get; set; }

        /// <summary>
        /// Username na sql server-a
        /// </summary>
        public string User { get; set; } = string.Empty;

        /// <summary>
        /// Hasło
        /// </summary>
        public string Password
        {
            get
            {
                return Converters.Decrypt(pwd);
            }
            set
            {
                pwd = Converters.Encrypt(value);
            }
        }

        /// <summary>
        /// Nazwa bazy
        /// </summary>
        public string DbName { get; set; } = string.Empty;

        /// <summary>
        /// Serializuje obiekt do jsona oraz szyfruje go.
        /// </summary>
        /// <returns></returns>
        public string GetConnJson()
        {
            return Converters.Encrypt(JsonConvert.SerializeObject(this, Formatting.Indented));
        }

        /// <summary>
        /// Odszyfrowuje json oraz wpisuje go do właściwości obiektu.
        /// </summary>
        /// <param name="json"></param>
        public void LoadJsonObject(string json)
        {
            SqlConnectionVars res = JsonConvert.DeserializeObject<SqlConnectionVars>(Converters.Decrypt(json));
            Server = res.Server;
            WinAuth = res.WinAuth;
            User = res.User;
            Password = res.Password;
            DbName = res.DbName;
        }


        /// <summary>
        /// Zwraca ciąg znaków do połączenia z bazą.
        /// </summary>
        /// <returns></returns>
        public string GetConnString()
        {
            switch (dbType)
            {
                case DbType.SQL_SERVER:
                    SqlConnectionStringBuilder stringBuilder = new()
                    {
                        DataSource = Server
                    };
                    if (WinAuth)
                    {
                        stringBuilder.IntegratedSecurity = true;
                    }
                    else
                    {
                        stringBuilder.UserID = User;
                        stringBuilder.Password = Password;
                    }
                    if (!string.IsNullOrEmpty(DbName))
                        stringBuilder.InitialCatalog = DbName;
                    return stringBuilder.ConnectionString;
                case DbType.EN_MEDIA:
                    return @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Server + ";Jet OLEDB:Database Password = " + Password + ";";

            }
            return string.Empty;
        }

    }
}
