using System.Collections.Generic;
using System.Linq;

namespace DalreFen.Core.DocItems
{
    /// <summary>Słowo odczytane z dokumentu z położeniem na stronie (X od lewej, Y od góry; punkty PDF albo piksele obrazu).</summary>
    public class WordItem
    {
        public string Text { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
    }

    /// <summary>Jeden wiersz strony: słowa od lewej do prawej.</summary>
    public class LineItem
    {
        public int PageNumber { get; set; }
        public List<WordItem> Words { get; set; } = new List<WordItem>();
        /// <summary>Słowa wiersza rozdzielone pojedynczą spacją.</summary>
        public string Text { get; set; } = string.Empty;
    }

    /// <summary>Wynik odczytu dokumentu: wiersze wszystkich stron w kolejności czytania.</summary>
    public class ResultsItem
    {
        public List<LineItem> Lines { get; set; } = new List<LineItem>();
        /// <summary>Jakość odczytu 0-100 (warstwa tekstowa: 100, OCR: średnia pewność słów).</summary>
        public decimal Quality { get; set; }
        public bool IsError { get; set; }
        public string Error { get; set; } = string.Empty;
        /// <summary>Cały tekst, wiersze rozdzielone "\n".</summary>
        public string TxtRazem
        {
            get { return string.Join("\n", Lines.Select(l => l.Text)); }
        }

        /// <summary>Układa słowa strony w wiersze (po środku wysokości słowa) i dodaje je do wyniku.</summary>
        public void AddPage(int pageNumber, IEnumerable<WordItem> words)
        {
            var sorted = words.Where(w => !string.IsNullOrWhiteSpace(w.Text)).OrderBy(w => w.Y + w.Height / 2).ToList();
            if (sorted.Count == 0)
                return;
            double tolerance = sorted.Select(w => w.Height).OrderBy(h => h).ElementAt(sorted.Count / 2) / 2;
            var row = new List<WordItem>();
            double rowCenter = 0;
            foreach (var w in sorted)
            {
                double center = w.Y + w.Height / 2;
                if (row.Count > 0 && center - rowCenter > tolerance)
                {
                    AddLine(pageNumber, row);
                    row = new List<WordItem>();
                }
                if (row.Count == 0)
                    rowCenter = center;
                row.Add(w);
            }
            AddLine(pageNumber, row);
        }

        private void AddLine(int pageNumber, List<WordItem> row)
        {
            var words = row.OrderBy(w => w.X).ToList();
            Lines.Add(new LineItem { PageNumber = pageNumber, Words = words, Text = string.Join(" ", words.Select(w => w.Text.Trim())) });
        }
    }
}
