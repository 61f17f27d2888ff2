/*
 * The constructor creates a scheduler and fills its storage with the logged-in user's ZdarzenieCrm
 * records, read once and ordered by start. Records saved later appear only in a new instance.
 */
using System.Linq;
using DevExpress.XtraScheduler;
using Meltalix.Business;
using Meltalix.DB.Model;

namespace Common.CRM.View.Controls
{
    /// <summary>Kalendarz CRM zalogowanego użytkownika: terminarz z jego zdarzeniami zapisanymi w bazie.</summary>
    public class KalendarzCrm
    {
        public KalendarzCrm(ContextApp context)
        {
            Scheduler = new SchedulerControl();
            var zdarzenia = context.DbSession.Query<ZdarzenieCrm>().Where(z => z.Uzytkownik == context.LoginUser).OrderBy(z => z.Poczatek).ToList();
            foreach (var z in zdarzenia)
            {
                // Each record becomes a Normal appointment with subject, description, start and
                // end copied.
                var a = Scheduler.Storage.CreateAppointment(AppointmentType.Normal);
                a.Subject = z.Temat;
                a.Description = z.Opis;
                a.Start = z.Poczatek;
                a.End = z.Koniec;
                Scheduler.Storage.Appointments.Add(a);
            }
        }

        /// <summary>Terminarz ze zdarzeniami (Storage).</summary>
        public SchedulerControl Scheduler { get; private set; }
    }
}
