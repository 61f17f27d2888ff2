/*
 * Holds a scanner's Nazwa, a numeric ID and its NTwain DataSource; Nazwa starts empty and ID at
 * zero.
 */
using NTwain;

namespace Common.Scaning
{
    public class ScannerItem
    {
        public string Nazwa
        {
            get { return nazwa; }
            set { nazwa = value; }
        }
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public DataSource Source { get; set; }

        private string nazwa = string.Empty;
        private int id;

    }
}
