/*
 * Immutable carrier for the path of a chosen file; the name is set only by the constructor.
 */
namespace Common.IOHelper.Events
{
    /// <summary>Plik wybrany w oknie pliku.</summary>
    public class SaveFileOkEvent
    {
        public SaveFileOkEvent(string fileName)
        {
            FileName = fileName;
        }

        public string FileName { get; private set; }
    }
}
