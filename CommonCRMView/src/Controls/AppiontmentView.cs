/*
 * LoadView copies a scheduler appointment into the edit fields and keeps the scheduler, the
 * appointment and the context for later calls, so it must run before Save. ValidFormData marks
 * invalid fields with the error provider. Save writes the fields back into the appointment, stores
 * them as a ZdarzenieCrm record for the logged-in user inside a transaction, and then adds the
 * appointment to the scheduler storage.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using Meltalix.Business;
using Meltalix.DB.Model;

namespace Common.CRM.View.Controls
{
    /// <summary>Edycja zdarzenia CRM (temat, początek, koniec, opis) i jego zapis w terminarzu i w bazie.</summary>
    public partial class AppiontmentView : UserControl
    {
        private SchedulerControl scheduler;
        private Appointment appointment;

        public AppiontmentView()
        {
            InitializeComponent();
        }

        public ContextApp Context { get; set; }

        /// <summary>Pokazuje zdarzenie terminarza do edycji.</summary>
        public void LoadView(ContextApp ctx, SchedulerControl scheduler, Appointment appointment)
        {
            Context = ctx;
            this.scheduler = scheduler;
            this.appointment = appointment;
            tematEdit.Text = appointment.Subject;
            opisEdit.Text = appointment.Description;
            // An appointment starting exactly at today's midnight is moved to the next full hour,
            // e.g. at 14:35 it starts at 15:00, and at 23:10 it starts at 00:00 the next day.
            var start = appointment.Start == DateTime.Today ? DateTime.Now.Date.AddHours(DateTime.Now.Hour + 1) : appointment.Start;
            poczatekEdit.Value = start;
            // The end is kept only if it is later than the start; otherwise it becomes the start
            // plus one hour, e.g. 15:00 gives 16:00.
            koniecEdit.Value = appointment.End > start ? appointment.End : start.AddHours(1);
        }

        /// <summary>Czy zdarzenie wczytano i ma temat oraz koniec nie wcześniej niż początek.</summary>
        public bool ValidFormData()
        {
            // Clears marks left by an earlier check so only current errors show.
            errorProvider1.Clear();
            // Without LoadView there is nothing to save, so the check fails without marking any
            // field.
            if (appointment == null)
                return false;
            bool ok = true;
            if (string.IsNullOrWhiteSpace(tematEdit.Text))
            {
                errorProvider1.SetError(tematEdit, "Wpisz temat zdarzenia");
                ok = false;
            }
            // Equal start and end pass.
            if (koniecEdit.Value < poczatekEdit.Value)
            {
                errorProvider1.SetError(koniecEdit, "Koniec przed początkiem");
                ok = false;
            }
            return ok;
        }

        /// <summary>Zapisuje zdarzenie w terminarzu i w bazie (zdarzenie zalogowanego użytkownika).</summary>
        public void Save()
        {
            appointment.Subject = tematEdit.Text;
            appointment.Description = opisEdit.Text;
            appointment.Start = poczatekEdit.Value;
            appointment.End = koniecEdit.Value;
            // Each call hands a new ZdarzenieCrm to the session. If saving throws, the appointment
            // fields are already changed but the appointment is not added to the scheduler.
            using (var tx = Context.DbSession.BeginTransaction())
            {
                Context.DbSession.Save(new ZdarzenieCrm
                {
                    Temat = appointment.Subject,
                    Opis = appointment.Description,
                    Poczatek = appointment.Start,
                    Koniec = appointment.End,
                    Uzytkownik = Context.LoginUser,
                });
                tx.Commit();
            }
            scheduler.Storage.Appointments.Add(appointment);
        }
    }
}
