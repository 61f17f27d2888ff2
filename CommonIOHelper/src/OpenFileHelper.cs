using System.Windows.Forms;
using Common.IOHelper.Events;

namespace Common.IOHelper
{
    public delegate void SaveFileOkDelegate(SaveFileOkEvent e);

    /// <summary>Wybór pliku w oknie otwierania; wybrany plik przychodzi zdarzeniem <see cref="SaveFileOkEvent"/>.</summary>
    public class OpenFileHelper
    {
        /// <summary>Zgłaszane, gdy użytkownik zatwierdzi wybór pliku.</summary>
        public event SaveFileOkDelegate SaveFileOkEvent;

        /// <summary>Pokazuje okno wyboru pliku.</summary>
        public void Open()
        {
            using (var dialog = new OpenFileDialog { Title = "Wybierz plik", CheckFileExists = true })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    SaveFileOkEvent?.Invoke(new SaveFileOkEvent(dialog.FileName));
            }
        }
    }
}
