// Zamiennik (stand-in) DevExpress: DevExpress.XtraScheduler — magazyn zdarzeń (SchedulerStorage) w pamięci
// i kontrolka pokazująca jego zdarzenia jako listę. Biblioteka zewnętrzna, której tu nie ma; napisane od nowa
// tylko z tego, czego używają pliki programu.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// DevExpress also defines appointment types for recurring series and their occurrences, but
    /// this stub has only Normal.
    /// </summary>
    public enum AppointmentType { Normal }

    public class Appointment
    {
        internal Appointment(AppointmentType type)
        {
            Type = type;
            Start = DateTime.Today;
            End = DateTime.Today;
        }

        public AppointmentType Type { get; }
        public string Subject { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
    }

    public class SchedulerStorage : Component
    {
        public DxCollection<Appointment> Appointments { get; } = new DxCollection<Appointment>();

        /// <summary>Nowe zdarzenie, jeszcze nie dodane do Appointments.</summary>
        public Appointment CreateAppointment(AppointmentType type) => new Appointment(type);
    }

    /// <summary>Kalendarz: lista zdarzeń magazynu Storage (początek, koniec, temat).</summary>
    public class SchedulerControl : Control
    {
        /// <summary>
        /// Appointments appear here as a flat list of start, end and subject rows, whereas the
        /// DevExpress scheduler draws them on a calendar view such as a day or week.
        /// </summary>
        private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        private SchedulerStorage storage;

        public SchedulerControl()
        {
            list.Columns.Add("Początek", 130);
            list.Columns.Add("Koniec", 130);
            list.Columns.Add("Temat", 300);
            Controls.Add(list);
            Storage = new SchedulerStorage();
        }

        public SchedulerStorage Storage
        {
            get => storage;
            set
            {
                storage = value ?? new SchedulerStorage();
                storage.Appointments.Changed += (s, e) => Fill();
                Fill();
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            Fill();
        }

        private void Fill()
        {
            list.BeginUpdate();
            list.Items.Clear();
            foreach (var a in storage.Appointments)
            {
                list.Items.Add(new ListViewItem(new[]
                {
                    a.Start.ToString("g", CultureInfo.CurrentCulture), a.End.ToString("g", CultureInfo.CurrentCulture), a.Subject
                }) { Tag = a });
            }
            list.EndUpdate();
        }
    }
}
