/*
 * Fills a .docx template by first copying it over the destination path, so the template file
 * itself is never changed. It then gathers every paragraph from the body, header parts and footer
 * parts of the copy. Fill joins each paragraph's text pieces, finds the [[name]] placeholders and
 * rewrites the pieces in place. SplitLines then turns newline and tab characters into Word break
 * and tab elements.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml.Packaging;

namespace Meltalix.Robotyzacja.Helpers
{
    /// <summary>
    /// Tworzy dokument .docx z szablonu: kopiuje szablon i wypełnia w treści, nagłówkach i stopkach zmienne [[nazwa]].
    /// Zmienna bez wartości zostaje pusta; "\n" w wartości daje nowy wiersz, "\t" tabulator.
    /// </summary>
    public class KrsFileMaker
    {
        /// <summary>
        /// The lazy .+? keeps "[[a]] i [[b]]" as two matches instead of one spanning both. It also
        /// means a name must have at least one character.
        /// </summary>
        private static readonly Regex zmienna = new Regex(@"\[\[(.+?)\]\]");

        public void Generate(string sourceDocx, string destDocx, Dictionary<string, string> vars)
        {
            File.Copy(sourceDocx, destDocx, true);
            using (var doc = WordprocessingDocument.Open(destDocx, true))
            {
                var main = doc.MainDocumentPart;
                var roots = new List<OpenXmlElement> { main.Document.Body };
                roots.AddRange(main.HeaderParts.Select(x => (OpenXmlElement)x.Header));
                roots.AddRange(main.FooterParts.Select(x => (OpenXmlElement)x.Footer));
                // The paragraphs are collected into a list first, because Fill inserts and removes
                // elements while the loop runs.
                foreach (var paragraph in roots.SelectMany(x => x.Descendants<Paragraph>()).ToList())
                {
                    Fill(paragraph, vars);
                }
                main.Document.Save();
            }
        }

        /// <summary>Podstawia zmienne akapitu; zmienna może być rozbita przez Worda na kilka fragmentów tekstu.</summary>
        private static void Fill(Paragraph paragraph, Dictionary<string, string> vars)
        {
            var texts = paragraph.Descendants<Text>().ToList();
            // Matches are processed from last to first, so rewriting one match leaves the text
            // before it unchanged and the earlier m.Index values stay valid.
            var matches = zmienna.Matches(string.Concat(texts.Select(x => x.Text))).Cast<Match>().Reverse().ToList();
            if (matches.Count == 0)
                return;
            foreach (var m in matches)
            {
                // A name missing from vars leaves value null, and the placeholder is replaced with
                // nothing.
                vars.TryGetValue(m.Groups[1].Value, out string value);
                // Example: pieces "ab[[x" and "]]cd" with x="Q". The match spans 2 to 7. The first
                // piece becomes "abQ", the second becomes "cd", and the paragraph reads "abQcd".
                int start = m.Index, end = m.Index + m.Length, pos = 0;
                Text first = null;
                int firstPos = 0;
                foreach (var t in texts)
                {
                    int tEnd = pos + t.Text.Length;
                    if (first == null && start < tEnd)
                    {
                        first = t;
                        firstPos = pos;
                    }
                    if (first != null && end <= tEnd)
                    {
                        string rest = t.Text.Substring(end - pos);
                        if (t != first)
                            t.Text = rest;
                        first.Text = first.Text.Substring(0, start - firstPos) + (value ?? string.Empty) + (t == first ? rest : string.Empty);
                        break;
                    }
                    // Pieces lying wholly inside the placeholder, between its first and last
                    // piece, are emptied.
                    if (first != null && t != first)
                        t.Text = string.Empty;
                    pos = tEnd;
                }
            }
            foreach (var t in texts)
            {
                // Preserve keeps leading and trailing spaces that substitution may leave at piece
                // edges.
                t.Space = SpaceProcessingModeValues.Preserve;
                if (t.Text.IndexOfAny(new[] { '\n', '\t' }) >= 0)
                    SplitLines(t);
            }
        }

        /// <summary>Zamienia znaki nowego wiersza i tabulatora tekstu na elementy Worda w tym samym fragmencie.</summary>
        private static void SplitLines(Text text)
        {
            OpenXmlElement last = text;
            // The capture group makes Regex.Split keep the separators: "a\nb" gives "a", "\n",
            // "b". A string starting with "\n" also yields a leading empty Text.
            foreach (var part in Regex.Split(text.Text, @"(\n|\t)"))
            {
                OpenXmlElement el = part == "\n" ? new Break() : part == "\t" ? new TabChar() : (OpenXmlElement)new Text(part) { Space = SpaceProcessingModeValues.Preserve };
                last = last.InsertAfterSelf(el);
            }
            // The original Text is removed only after its replacements are inserted after it, so
            // their position in the run is kept.
            text.Remove();
        }
    }
}
