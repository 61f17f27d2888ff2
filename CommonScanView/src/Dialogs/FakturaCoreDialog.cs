/*
 * A Windows Forms dialog for checking one scanned document: the scan image is shown beside
 * editable document and counterparty fields, and a details panel that depends on the accounting
 * program and the document kind. OnLoad copies dane.Faktura into the fields and builds the details
 * view. OK validates the fields, builds a new Faktura from them and the active view, and then
 * either posts it through FakturaKsiegowanie or keeps the existing record number. Only after that
 * does it write the type and the new Faktura back to dane. PokazSzczegoly leaves at most one of
 * nexoView, mbView and fkView set, and the later steps branch on which one that is.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common.Enums;
using Common.Functions;
using Common.InsertNexo;
using Common.InsertNexo.Classes;
using Common.MojeBiuro;
using Common.Scan.Interfaces;
using Common.Scan.View.ViewControl;
using Common.Scan.View.ViewControl.InsertNexo.Controls;
using Common.UI;
using DalreFen.DaneFaktury;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;

namespace Common.Scan.View.Dialogs
{
    /// <summary>
    /// Sprawdzenie zeskanowanego dokumentu: podgląd skanu, dane nagłówka i kontrahenta, szczegóły zapisu VAT programu Fk
    /// z kwotami w stawkach. OK zapisuje dane dokumentu i - gdy to nie jest sama poprawa danych - wprowadza zapis do programu Fk
    /// (z nowym kontrahentem, jeśli go tam nie ma).
    /// </summary>
    public partial class FakturaCoreDialog : Form
    {
        /// <summary>
        /// Compared after ToLowerInvariant, so the entries must stay lowercase; any other extension
        /// is not previewed and must be opened with the button.
        /// </summary>
        private static readonly string[] obrazy = { ".jpg", ".jpeg", ".png", ".bmp", ".gif", ".tif", ".tiff" };
        private readonly ScanDataClass dane;
        private readonly IProgramFKClass program;
        private readonly DateTime okresRoboczy;
        /// <summary>
        /// Used only to suppress the success message after posting.
        /// </summary>
        private readonly bool fasterInput;
        /// <summary>
        /// Decides whether OK posts to the program or only saves the edited data.
        /// </summary>
        private readonly bool wprowadzanie;
        private readonly bool odwzorowanieKategorii;
        private readonly ContextApp context;
        /// <summary>
        /// Set in OnLoad from dane.Faktura; NowaFaktura copies Kategoria, Rejestr and WaluteId from
        /// it, and reuses its PozycjeVat when no details view exists.
        /// </summary>
        private Faktura faktura;
        /// <summary>
        /// PokazSzczegoly clears all three view fields before it sets one, so a non-null field
        /// identifies the current panel.
        /// </summary>
        private IInsertNexoSzczegolyControl nexoView;
        private WydatekMojeBiuroView mbView;
        private RejestrVatFkView fkView;

        public FakturaCoreDialog(ScanDataClass d, bool edit, IProgramFKClass program, object ocr, DateTime okresRoboczy, bool fasterInput,
            string defaultRejestr, object gus, bool odwzorowanieKategorii, object settings, bool correctionMode, ContextApp context)
        {
            InitializeComponent();
            dane = d;
            this.program = program;
            this.okresRoboczy = okresRoboczy;
            this.fasterInput = fasterInput;
            this.odwzorowanieKategorii = odwzorowanieKategorii;
            this.context = context;
            DefaultRejestr = defaultRejestr;
            // For example, edit false with an empty IdDokProgramFK gives true and the button reads
            // "Wprowadź do programu Fk"; edit true, or an existing id, only saves data.
            wprowadzanie = !edit && string.IsNullOrEmpty(d.DaneFaktury.IdDokProgramFK);
            var wprowadzony = d.DaneFaktury.Status == DaneFakturyStatus.Imported || d.DaneFaktury.Status == DaneFakturyStatus.ImportedEdited;
            okButton.Text = wprowadzanie ? "Wprowadź do programu Fk" : "Zapisz dane";
            // An already imported document can be saved again only in correctionMode.
            okButton.Enabled = !wprowadzony || correctionMode;
            Text = "Dokument: " + d.Plik + (wprowadzony ? " (wprowadzony do programu Fk)" : string.Empty);
        }

        /// <summary>Wynik: dokument i jego zapis w programie Fk.</summary>
        public CommitFvatItem CommitItem { get; private set; }

        /// <summary>Rejestr VAT, domyślny dla następnych dokumentów.</summary>
        public string DefaultRejestr { get; private set; }

        /// <summary>
        /// The handlers are attached after the initial values are set, so filling the type list and
        /// dates does not rebuild the panel a second time or push dates into a view that is not
        /// built yet.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            faktura = dane.Faktura;
            // faktura is the same object as dane.Faktura, so the default register is written into
            // the scan data itself.
            if (string.IsNullOrEmpty(faktura.Rejestr))
                faktura.Rejestr = DefaultRejestr;
            typEdit.DataSource = Enum.GetValues(typeof(TypRejestruView));
            typEdit.SelectedItem = dane.DaneFaktury.TypeDoc;
            numerEdit.Text = faktura.NumerFaktury;
            dataWystawieniaEdit.Value = faktura.DataWystawienia ?? DateTime.Today;
            // The sale date falls back to the issue date, which itself falls back to today.
            dataSprzedazyEdit.Value = faktura.DataSprzedazy ?? dataWystawieniaEdit.Value;
            // A missing counterparty is replaced by an empty PodmiotFaktury so every field still
            // gets a value.
            var k = faktura.Kontrahent ?? new PodmiotFaktury();
            nipEdit.Text = k.NIP;
            nazwaEdit.Text = k.Nazwa;
            ulicaEdit.Text = k.Ulica;
            nrDomuEdit.Text = k.NrDomu;
            kodEdit.Text = k.KodPocztowy;
            miejscowoscEdit.Text = k.Miejscowosc;
            PokazSkan();
            PokazSzczegoly();
            typEdit.SelectedIndexChanged += (s, a) => PokazSzczegoly();
            dataWystawieniaEdit.ValueChanged += (s, a) => nexoView?.ChangeDataDokumentu(dataWystawieniaEdit.Value);
        }

        /// <summary>
        /// Valid only because typEdit's data source is the TypRejestruView values.
        /// </summary>
        private TypRejestruView Typ => (TypRejestruView)typEdit.SelectedItem;

        private void PokazSkan()
        {
            var plik = dane.DaneFaktury.Plik;
            // The bytes are read into memory first, so the file handle closes at once, unlike
            // Image.FromFile, which keeps the file open while the image lives.
            if (File.Exists(plik) && obrazy.Contains(Path.GetExtension(plik).ToLowerInvariant()))
                skanBox.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(plik)));
            else
                skanInfoLabel.Text = File.Exists(plik) ? "Plik " + Path.GetFileName(plik) + ": otwórz go przyciskiem." : "Brak pliku " + plik;
        }

        /// <summary>Szczegóły zapisu dla programu i rodzaju dokumentu.</summary>
        private void PokazSzczegoly()
        {
            // The branches are tried in order and the first match wins; a program and type that
            // match none leave the panel empty and put the reason in szczegolyInfoLabel.
            szczegolyPanel.Controls.Clear();
            nexoView = null;
            mbView = null;
            fkView = null;
            if (program is InsertNexoClass nexo && Typ == TypRejestruView.Sprzedaz)
            {
                var view = new SprzedazProstaView { InsertNexo = nexo, Dock = DockStyle.Fill };
                szczegolyPanel.Controls.Add(view);
                nexoView = view;
                view.SetDataSources();
                view.SetScanSource(faktura);
                // OkresVAT in yyyy-MM-dd form sets the document date; an empty or differently
                // formatted value uses okresRoboczy instead.
                view.ChangeDataDokumentu(DateTime.TryParseExact(faktura.OkresVAT, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var okres) ? okres : okresRoboczy);
                szczegolyInfoLabel.Text = string.Empty;
            }
            else if (program is MojeBiuroClass && Typ == TypRejestruView.Zakup)
            {
                mbView = new WydatekMojeBiuroView(faktura, okresRoboczy) { Dock = DockStyle.Fill };
                szczegolyPanel.Controls.Add(mbView);
                szczegolyInfoLabel.Text = string.Empty;
            }
            else if (program is IRejestrVatFKClass fk)
            {
                fkView = new RejestrVatFkView(fk, Typ == TypRejestruView.Sprzedaz ? TypRejestru.Sprzedaz : TypRejestru.Zakup, faktura, okresRoboczy) { Dock = DockStyle.Fill };
                szczegolyPanel.Controls.Add(fkView);
                szczegolyInfoLabel.Text = string.Empty;
            }
            else
            {
                // When posting, Sprawdz reuses this text as the error that blocks OK.
                szczegolyInfoLabel.Text = $"Program Fk nie ma tu zapisu dla dokumentu rodzaju {Typ.DescriptionAttr()}.";
            }
        }

        /// <summary>
        /// Data is written back to dane and DialogResult is set only after posting succeeds, so on
        /// an exception the dialog stays open, dane.Faktura keeps its old value and the error is
        /// logged and shown.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Sprawdz())
                    return;
                var nowa = NowaFaktura();
                if (wprowadzanie)
                {
                    CommitItem = Wprowadz(nowa);
                }
                else
                {
                    // Dokument już wprowadzony zachowuje numer swojego zapisu (Symfonia trzyma go w notatce).
                    CommitItem = new CommitFvatItem { Dane = dane, NrFvat = dane.DaneFaktury.Notatka };
                }
                dane.DaneFaktury.TypeDoc = Typ;
                dane.Faktura = nowa;
                DefaultRejestr = nowa.Rejestr;
                // The edit branch leaves Zaksiegowano false, so this message appears only after a
                // real posting.
                if (CommitItem.Zaksiegowano && !fasterInput)
                    CommonDialogs.MessageBoxInfo($"Wprowadzono do programu Fk zapis {CommitItem.NrFvat}.");
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                context?.AddLogEx("Dokument " + dane.Plik, ex);
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// Collects every problem and shows them together in one message; returns true only when
        /// there are none.
        /// </summary>
        private bool Sprawdz()
        {
            var bledy = new System.Collections.Generic.List<string>();
            if (string.IsNullOrWhiteSpace(numerEdit.Text))
                bledy.Add("Wpisz numer dokumentu.");
            if (string.IsNullOrWhiteSpace(nazwaEdit.Text))
                bledy.Add("Wpisz nazwę kontrahenta.");
            // && binds tighter than ||, so a failure in whichever view is active adds a single
            // message.
            if (nexoView != null && !nexoView.ValidateData() || fkView != null && !fkView.ValidateData())
                bledy.Add("Popraw szczegóły zapisu VAT.");
            // A non-null result is the view's own error text; the method is called again to add
            // it.
            if (mbView?.Sprawdz() != null)
                bledy.Add(mbView.Sprawdz());
            // Posting needs a details view; without one the label explains why there is none.
            if (wprowadzanie && nexoView == null && mbView == null && fkView == null)
                bledy.Add(szczegolyInfoLabel.Text);
            if (bledy.Count > 0)
                CommonDialogs.MessageBoxError(string.Join(Environment.NewLine, bledy));
            return bledy.Count == 0;
        }

        /// <summary>Dane dokumentu z pól okna.</summary>
        private Faktura NowaFaktura()
        {
            // Header and counterparty come from the trimmed fields and the dates are cut to the
            // day; the VAT positions and remaining data are filled in below by the active view.
            var f = new Faktura
            {
                NumerFaktury = numerEdit.Text.Trim(),
                DataWystawienia = dataWystawieniaEdit.Value.Date,
                DataSprzedazy = dataSprzedazyEdit.Value.Date,
                Kontrahent = new PodmiotFaktury
                {
                    NIP = nipEdit.Text.Trim(),
                    Nazwa = nazwaEdit.Text.Trim(),
                    Ulica = ulicaEdit.Text.Trim(),
                    NrDomu = nrDomuEdit.Text.Trim(),
                    KodPocztowy = kodEdit.Text.Trim(),
                    Miejscowosc = miejscowoscEdit.Text.Trim()
                },
                Kategoria = faktura.Kategoria,
                Rejestr = faktura.Rejestr,
                WaluteId = faktura.WaluteId
            };
            if (nexoView != null)
            {
                var nexo = (InsertNexoClass)program;
                // Maps nexo positions to invoice positions, looking up the rate name by its id; an
                // unknown id leaves Stawka null.
                f.PozycjeVat = ((SzczegolyCoreView)nexoView).Pozycje.Select(p => new PozycjaVatFaktury
                {
                    Stawka = nexo.NazwyStawekVat.FirstOrDefault(s => Equals(s.ID, p.IdStawka))?.Nazwa,
                    Netto = p.KwotaNetto,
                    Vat = p.KwotaVat,
                    Brutto = p.KwotaBrutto
                }).ToList();
                nexoView.NewFaktura(f);
            }
            else if (mbView != null)
            {
                mbView.NewFaktura(f);
            }
            else if (fkView != null)
            {
                fkView.NewFaktura(f);
            }
            else
            {
                // Without a view, the original positions are kept unchanged.
                f.PozycjeVat = faktura.PozycjeVat;
            }
            return f;
        }

        /// <summary>Wprowadza dokument do programu Fk.</summary>
        private CommitFvatItem Wprowadz(Faktura f)
        {
            // The branches follow PokazSzczegoly; the remaining case is nexo, since Sprawdz blocks
            // posting when no view exists, and the nexo view exists only for sales, hence Sprzedaz
            // below.
            if (mbView != null)
                return FakturaKsiegowanie.ZaksiegujMojeBiuro((MojeBiuroClass)program, dane, f);
            if (fkView != null)
            {
                var zapis = fkView.NowyZapis(Typ == TypRejestruView.Sprzedaz ? TypRejestru.Sprzedaz : TypRejestru.Zakup, f);
                zapis.Kategoria = f.Kategoria?.IdFk;
                zapis.OdwzorowanieKategorii = odwzorowanieKategorii;
                return FakturaKsiegowanie.ZaksiegujFk((IRejestrVatFKClass)program, dane, f.Kontrahent, zapis);
            }
            var nexo = (InsertNexoClass)program;
            var rvat = new RejestrVatInsertNexoItem
            {
                Typ = TypRejestru.Sprzedaz,
                NumerDokumentu = f.NumerFaktury,
                DataWystawienia = f.DataWystawienia.Value,
                DataDokumentu = f.DataWystawienia,
                DataOtrzymania = f.DataSprzedazy,
                WplywNaRozliczenieVat = f.RozliczajWDeklaracjiVAT,
                Pozycje = ((SzczegolyCoreView)nexoView).Pozycje
            };
            // The JPK type id is taken from the f.Items entry with that name; a missing entry or
            // an id of 0 leaves TypDokumentuJpk null.
            var typJpk = f.Items.FirstOrDefault(i => i.Name == "typDokumentuJpkEdit")?.Item;
            rvat.TypDokumentuJpk = nexo.TypyDokumentowJpkSprzedaz.FirstOrDefault(t => typJpk != null && Equals(t.Id, typJpk) && !Equals(t.Id, 0));
            nexoView.CommitData(rvat);
            // Runs after CommitData, so an empty VAT period clears whatever deduction month the
            // view set.
            if (string.IsNullOrEmpty(f.OkresVAT))
                rvat.MiesiacOdliczenia = null;
            return FakturaKsiegowanie.ZaksiegujNexo(nexo, dane, f.Kontrahent, rvat);
        }

        /// <summary>
        /// Looks up the counterparty by the digits of the NIP only, so "12-34" matches "1234"; a
        /// hit overwrites every address field except NIP, and a miss or an empty NIP leaves the
        /// fields unchanged.
        /// </summary>
        private void SzukajButton_Click(object sender, EventArgs e)
        {
            var k = FakturaKsiegowanie.ZnajdzPoNip(program, nipEdit.Text);
            if (k == null)
            {
                CommonDialogs.MessageBoxInfo("W programie Fk nie ma kontrahenta o tym NIP; przy wprowadzeniu zostanie założony.");
                return;
            }
            nazwaEdit.Text = k.Nazwa;
            ulicaEdit.Text = k.Ulica;
            nrDomuEdit.Text = k.NrDomu;
            kodEdit.Text = k.KodPocztowy;
            miejscowoscEdit.Text = k.Miejscowosc;
        }

        private void OtworzButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the path to Process.Start so the file opens outside the dialog; any
                // failure is only shown to the user.
                System.Diagnostics.Process.Start(dane.DaneFaktury.Plik);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }
    }
}
