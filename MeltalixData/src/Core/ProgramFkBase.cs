using System;
using System.Collections.Generic;
using System.Data.Common;
using Common.Enums;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;

namespace Meltalix.Data
{
    /// <summary>Podstawa klas programów Fk: kontekst, zalogowany operator, lista firm, ostatni błąd.</summary>
    public abstract class ProgramFkBase
    {
        private Exception error;

        public IContextApp ContextApp { get; private set; }

        /// <summary>Operator zalogowany do programu Fk.</summary>
        public string USER { get; set; }

        /// <summary>Hasło operatora programu Fk.</summary>
        public string PASS { get; set; }

        /// <summary>Ostatni błąd programu Fk; gdy operacja nie podała przyczyny - błąd ogólny.</summary>
        public Exception Error
        {
            get { return error ?? new Exception("Operacja w programie Fk nie powiodła się."); }
            protected set { error = value; }
        }

        public virtual void Init(IContextApp contextApp)
        {
            ContextApp = contextApp;
        }

        /// <summary>Firmy (bazy) programu Fk do wyboru w oknie logowania.</summary>
        public List<string> Firmy
        {
            get { return GetFirmyAll(); }
        }

        protected abstract List<string> GetFirmyAll();

        /// <summary>Logowanie operatora: wykonuje zaloguj i zapamiętuje operatora; błąd zapisuje w Error i err.</summary>
        protected bool Zaloguj(string userID, string pass, Action zaloguj, out string err)
        {
            try
            {
                zaloguj();
                USER = userID;
                PASS = pass;
                err = string.Empty;
                return true;
            }
            catch (Exception ex)
            {
                Error = ex;
                err = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Wykonuje zapytanie SQL (T-SQL programu Fk) w bazie konfiguracyjnej programu Fk na jego serwerze SQL;
        /// zwraca rekordy ustawione na pierwszym albo null, gdy wynik jest pusty.
        /// </summary>
        /// <param name="bazaFirmy">false - baza konfiguracyjna; bazy firm zapytanie wskazuje nazwą trzyczęściową
        /// ([baza].[schemat].[tabela]), więc zapytanie zawsze idzie połączeniem z bazą konfiguracyjną.</param>
        public ADODB.Recordset GetConfigValue(string sql, bool bazaFirmy)
        {
            var rs = new ADODB.Recordset();
            var polaczenie = new DbConnectionStringBuilder { ConnectionString = GetConfigConnectionString() };
            if (polaczenie.ContainsKey("Integrated Security"))
                polaczenie["Integrated Security"] = "SSPI";
            rs.Open(sql, "Provider=SQLOLEDB;" + polaczenie.ConnectionString);
            return rs.EOF ? null : rs;
        }

        /// <summary>Ciąg połączenia SqlClient z bazą konfiguracyjną programu Fk (serwer firm programu).</summary>
        protected virtual string GetConfigConnectionString()
        {
            throw new NotSupportedException("Program Fk nie ma bazy konfiguracyjnej na serwerze SQL.");
        }

        /// <summary>Ciąg połączenia z SQL Serverem programu Fk; pusta baza - bez katalogu.</summary>
        protected string GetConnectionString(string server, string database, string user, string password, bool winAuth)
        {
            return new SqlConnectionVars(DbType.SQL_SERVER) { Server = server, DbName = database, User = user, Password = password, WinAuth = winAuth }.GetConnString();
        }
    }
}
