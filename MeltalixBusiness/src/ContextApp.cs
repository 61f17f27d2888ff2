using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Common.CRM.View.Controls;
using Common.Enums;
using Meltalix.Data.Interfaces;
using Meltalix.DB.Model;
using NHibernate;

namespace Meltalix.Business
{
    /// <summary>Kontekst aplikacji: sesja bazy i zalogowany użytkownik.</summary>
    public class ContextApp : IContextApp
    {
        private Form waiter;

        public ContextApp(ISession session, Users user)
        {
            DbSession = session;
            LoginUser = user;
        }

        /// <summary>Program Fk biura (ustawienie ProgramFK w pliku konfiguracyjnym programu).</summary>
        public static ProgramFKTyp PROGRAM_TYP { get; set; } = (ProgramFKTyp)Enum.Parse(typeof(ProgramFKTyp), ConfigurationManager.AppSettings["ProgramFK"] ?? nameof(ProgramFKTyp.InsertNexo));

        /// <summary>Klucz biura w usłudze fakturowania online (ustawienie MeltalixApiKey w pliku konfiguracyjnym programu).</summary>
        public static string API_KEY { get; set; } = ConfigurationManager.AppSettings["MeltalixApiKey"] ?? string.Empty;
        /// <summary>Klucz użytkownika usługi GUS BIR (ustawienie GusApiKey w pliku konfiguracyjnym programu).</summary>
        public static string GusApiKey { get; set; } = ConfigurationManager.AppSettings["GusApiKey"];
        /// <summary>Kalendarz CRM zalogowanego użytkownika (zadania do korespondencji).</summary>
        public static KalendarzCrm KalendarzScheluder { get; set; }

        public ISession DbSession { get; private set; }

        public Users LoginUser { get; private set; }

        /// <summary>Dodaje wydarzenie do głównego loga systemu (nasłuchy Trace z pliku konfiguracyjnego).</summary>
        public void AddLog(string msg)
        {
            Trace.TraceInformation("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}", DateTime.Now, LoginUser?.Name, msg);
            Trace.Flush();
        }

        /// <summary>Dodaje błąd do głównego loga systemu.</summary>
        public void AddLogEx(string msg, Exception ex)
        {
            Trace.TraceError("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}: {3}", DateTime.Now, LoginUser?.Name, msg, ex);
            Trace.Flush();
        }

        /// <summary>Pokazuje okno oczekiwania z komunikatem.</summary>
        public void ShowWaiter(string msg, string caption)
        {
            CloseWaiter();
            waiter = new Form { Text = caption, FormBorderStyle = FormBorderStyle.FixedDialog, ControlBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen, ClientSize = new Size(320, 70) };
            waiter.Controls.Add(new Label { Text = msg, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            waiter.Show();
            waiter.Refresh();
        }

        /// <summary>Zamyka okno oczekiwania.</summary>
        public void CloseWaiter()
        {
            waiter?.Close();
            waiter = null;
        }

        /// <summary>Wysyłka wzorców numerów dokumentów: usługa wzorców nie jest częścią programu.</summary>
        public void SendWzorceSoap(string nip, string dok)
        {
            throw new NotSupportedException("Brak usługi wzorców dokumentów.");
        }
    }
}
