/*
 * Windows Forms dialog that creates or edits one incident report across six tabs, keeps it in an
 * NDatabase object store and also writes it as a PDF. The constructor fills the controls either
 * from the stored Konfigurator object or from the given report. Saving rebuilds a whole new report
 * from the controls, deletes every stored report with the loaded report's name together with its
 * PDF, stores the new object and then writes the new PDF. HlavniProgram.dbname and
 * HlavniProgram.cestaZOZ are the shared database file and report folder. The nested font resolver
 * hands PdfSharp one system TrueType font for every typeface.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NDatabase;
using NDatabase.Api;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace Zpravy
{
    /// <summary>
    /// Formulář pro vytvoření nové zprávy o zásahu nebo úpravu uložené. Po uložení zprávu uloží do
    /// databáze a vytvoří její PDF ve složce zpráv.
    /// </summary>
    public class NovaZprava : Form
    {
        // upravovaná zpráva, null u nové zprávy
        Zprava zprava;
        /// <summary>
        /// The vehicle time cells are written and parsed back with this format, and the PDF prints
        /// all times with it, so the text has the form day.month.year hour:minute:second.
        /// </summary>
        const string formatCasu = "dd.MM.yyyy HH:mm:ss";
        private System.Windows.Forms.TabControl tabControl_zprava;
        private System.Windows.Forms.TabPage tabPage_zakladniInformace;
        private System.Windows.Forms.Label label_typZpravy;
        private System.Windows.Forms.TextBox textBox_typZpravy;
        private System.Windows.Forms.Label label_nazevJPO;
        private System.Windows.Forms.TextBox textBox_nazevJPO;
        private System.Windows.Forms.Label label_evidCislo;
        private System.Windows.Forms.TextBox textBox_evidCislo;
        private System.Windows.Forms.Label label_ecud;
        private System.Windows.Forms.TextBox textBox_ecud;
        private System.Windows.Forms.Label label_typUdalosti;
        private System.Windows.Forms.TextBox textBox_typUdalosti;
        private System.Windows.Forms.Label label_adresa;
        private System.Windows.Forms.TextBox textBox_adresa;
        private System.Windows.Forms.Label label_objekt;
        private System.Windows.Forms.TextBox textBox_objekt;
        private System.Windows.Forms.Label label_prostor;
        private System.Windows.Forms.TextBox textBox_prostor;
        private System.Windows.Forms.Label label_ujeteKm;
        private System.Windows.Forms.TextBox textBox_ujeteKm;
        private System.Windows.Forms.Label label_specSkupiny;
        private System.Windows.Forms.TextBox textBox_specSkupiny;
        private System.Windows.Forms.Label label_poradi;
        private System.Windows.Forms.TextBox textBox_poradi;
        private System.Windows.Forms.Label label_pocetZasahujicich;
        private System.Windows.Forms.TextBox textBox_pocetZasahujicich;
        private System.Windows.Forms.Label label_cinnosti;
        private System.Windows.Forms.TextBox textBox_cinnosti;
        private System.Windows.Forms.TabPage tabPage_casy;
        private System.Windows.Forms.Label label_ohlaseni;
        private System.Windows.Forms.DateTimePicker dateTimePicker_ohlaseni;
        private System.Windows.Forms.Label label_poplach;
        private System.Windows.Forms.DateTimePicker dateTimePicker_poplach;
        private System.Windows.Forms.Label label_vyjezd;
        private System.Windows.Forms.DateTimePicker dateTimePicker_vyjezd;
        private System.Windows.Forms.Label label_prijezd;
        private System.Windows.Forms.DateTimePicker dateTimePicker_prijezd;
        private System.Windows.Forms.Label label_zahajeni;
        private System.Windows.Forms.DateTimePicker dateTimePicker_zahajeni;
        private System.Windows.Forms.Label label_odjezd;
        private System.Windows.Forms.DateTimePicker dateTimePicker_odjezd;
        private System.Windows.Forms.Label label_navrat;
        private System.Windows.Forms.DateTimePicker dateTimePicker_navrat;
        private System.Windows.Forms.TabPage tabPage_hasici;
        private System.Windows.Forms.DataGridView dataGridView_hasici;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_jmeno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_hodnost;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_zraneni;
        private System.Windows.Forms.TabPage tabPage_technika;
        private System.Windows.Forms.DataGridView dataGridView_automobily;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_automobil;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_motohodiny;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ujeteKm;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_povolana;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_prijezd;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_navrat;
        private System.Windows.Forms.DataGridViewButtonColumn Column_casy;
        private System.Windows.Forms.DataGridView dataGridView_pomocnaTechnika;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_pomocnaTechnika;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_typTechniky;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_poznamka;
        private System.Windows.Forms.TabPage tabPage_hasivaAProstredky;
        private System.Windows.Forms.DataGridView dataGridView_hasiva;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_hasivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_typHasiva;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_mnozstvi;
        private System.Windows.Forms.DataGridView dataGridView_ochranneProstredky;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ochrannyProstredek;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_typ;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_hasic;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_dobaPouziti;
        private System.Windows.Forms.TabPage tabPage_ostatni;
        private System.Windows.Forms.Label label_osobniPomoc;
        private System.Windows.Forms.TextBox textBox_osobniPomoc;
        private System.Windows.Forms.Label label_vecnaPomoc;
        private System.Windows.Forms.TextBox textBox_vecnaPomoc;
        private System.Windows.Forms.Label label_spolupraceIZS;
        private System.Windows.Forms.TextBox textBox_spolupraceIZS;
        private System.Windows.Forms.Label label_zraneniOstatnich;
        private System.Windows.Forms.TextBox textBox_zraneniOstatnich;
        private System.Windows.Forms.Label label_popis;
        private System.Windows.Forms.TextBox textBox_popis;
        private System.Windows.Forms.Button button_ulozit;
        private System.Windows.Forms.Button button_zavrit;
        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose passes over it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // nová zpráva, předvyplněná hodnotami z konfigurace
        public NovaZprava() : this(null)
        {
        }

        // úprava uložené zprávy; null (nenalezená zpráva) otevře formulář jako novou zprávu
        public NovaZprava(Zprava zprava)
        {
            // The controls must exist before any of them is filled, so this call comes first.
            InitializeComponent();
            this.zprava = zprava;
            if (zprava == null)
            {
                Konfigurator konfig;
                // The database is opened only for this one query and closed before the controls
                // are filled.
                using (IOdb odb = OdbFactory.Open(HlavniProgram.dbname))
                {
                    // First throws when no Konfigurator is stored, so a new report needs a saved
                    // configuration.
                    konfig = odb.Query<Konfigurator>().Execute<Konfigurator>().First();
                }
                textBox_nazevJPO.Text = konfig.NazevJPO;
                textBox_evidCislo.Text = konfig.EvidencniCislo;
                // Null firefighter and vehicle lists from the configuration become empty lists
                // here; naplnHasiceATechniku handles null for the other three lists.
                naplnHasiceATechniku(konfig.KonfHasici ?? new List<Hasic>(),
                    new Technika(konfig.KonfAutomobily ?? new List<Auto>(), konfig.KonfPomTechnika, konfig.Hasiva, konfig.OchranneProstredky));
                // A new report keeps the designer defaults: 0 in the three numeric boxes and the
                // pickers' initial value, the current date and time.
                return;
            }
            ZakladniInfo info = zprava.ZakladniI;
            textBox_typZpravy.Text = info.TypZpravy;
            textBox_nazevJPO.Text = info.NazevJPO;
            textBox_evidCislo.Text = info.EvidCislo;
            textBox_ecud.Text = info.ecud;
            textBox_typUdalosti.Text = info.TypUdalosti;
            textBox_adresa.Text = info.Adresa;
            textBox_objekt.Text = info.Objekt;
            textBox_prostor.Text = info.Prostor;
            // The number is printed in the current culture, which int.TryParse in cislo also uses,
            // so the text parses back to the same value.
            textBox_ujeteKm.Text = info.UjeteKm.ToString();
            textBox_specSkupiny.Text = info.NasazeniSpecSkupin;
            textBox_poradi.Text = info.Poradi.ToString();
            textBox_pocetZasahujicich.Text = info.PocetZasahu.ToString();
            textBox_cinnosti.Text = info.Cinnosti;
            // This order must match pickery(), because the loop copies the values by index.
            DateTime[] casy = { zprava.Datumy.Ohlaseni, zprava.Datumy.Poplach, zprava.Datumy.Vyjezd, zprava.Datumy.PrijezdKZasahu,
                zprava.Datumy.ZahajeniZasahu, zprava.Datumy.OdjezdNaZakladnu, zprava.Datumy.Navrat };
            for (int i = 0; i < casy.Length; i++)
                pickery()[i].Value = casy[i];
            naplnHasiceATechniku(zprava.HasiciUZ.Seznam, zprava.Technika);
            textBox_osobniPomoc.Text = zprava.Ostatni.VyuzitaOsobniPomoc;
            textBox_vecnaPomoc.Text = zprava.Ostatni.VyuzitaVecnaPomoc;
            textBox_spolupraceIZS.Text = zprava.Ostatni.SpolupraceSIZS;
            textBox_zraneniOstatnich.Text = zprava.Ostatni.ZraneniOstatnich;
            textBox_popis.Text = zprava.Ostatni.Popis;
        }

        // časy zprávy v časovém pořadí, jak je bere konstruktor Datumy
        private DateTimePicker[] pickery()
        {
            return new[] { dateTimePicker_ohlaseni, dateTimePicker_poplach, dateTimePicker_vyjezd, dateTimePicker_prijezd,
                dateTimePicker_zahajeni, dateTimePicker_odjezd, dateTimePicker_navrat };
        }

        /// <summary>
        /// Adds rows without clearing the grids first, with each value list in its grid's column
        /// order. A vehicle row gets six values, which leaves the seventh, button, column showing
        /// its fixed Časy text. Automobily is iterated without a null check.
        /// </summary>
        private void naplnHasiceATechniku(List<Hasic> hasici, Technika technika)
        {
            foreach (Hasic hasic in hasici)
                dataGridView_hasici.Rows.Add(hasic.Jmeno, hasic.Hodnost, hasic.Zraneni);
            foreach (Auto auto in technika.Automobily)
                dataGridView_automobily.Rows.Add(auto.Nazev, auto.Motohodiny, auto.UjeteKm, auto.Povolana, auto.Prijezd, auto.Navrat);
            foreach (PomocnaTechnika pomocna in technika.PomTechnika ?? new List<PomocnaTechnika>())
                dataGridView_pomocnaTechnika.Rows.Add(pomocna.Nazev, pomocna.TypTechniky, pomocna.Poznamka);
            foreach (Hasiva hasivo in technika.Hasiva ?? new List<Hasiva>())
                dataGridView_hasiva.Rows.Add(hasivo.NazevHasiva, hasivo.TypHasiva, hasivo.SpotrebovaneMnozstvi);
            foreach (OchranneProstredky prostredek in technika.OchrProstredky ?? new List<OchranneProstredky>())
                dataGridView_ochranneProstredky.Rows.Add(prostredek.Nazev, prostredek.Typ, prostredek.Hasic, prostredek.DobaPouziti);
        }

        // vyplněné řádky tabulky (s vyplněným prvním sloupcem) jako texty buněk
        private static List<string[]> radky(DataGridView tabulka)
        {
            // Skips the grid's trailing placeholder row and every row whose first cell is blank,
            // so a row with only a rank filled in is dropped without a message. Convert.ToString
            // turns empty cells into empty strings, which gives one string per column.
            return tabulka.Rows.Cast<DataGridViewRow>()
                .Where(radek => !radek.IsNewRow && !string.IsNullOrWhiteSpace(Convert.ToString(radek.Cells[0].Value)))
                .Select(radek => radek.Cells.Cast<DataGridViewCell>().Select(bunka => Convert.ToString(bunka.Value)).ToArray())
                .ToList();
        }

        // převede text na číslo, jinak oznámí, které pole číslem není
        private static int cislo(string text, string nazevPole)
        {
            int hodnota;
            // TryParse accepts surrounding whitespace but rejects empty text, decimals and values
            // beyond the int range; for example, "12 " gives 12, while cislo("1.5", "Ujeté km")
            // throws with the message "Ujeté km musí být číslo.".
            if (!int.TryParse(text, out hodnota))
                throw new FormatException(nazevPole + " musí být číslo.");
            return hodnota;
        }

        // sestaví zprávu z formuláře
        private Zprava vytvorZpravu()
        {
            // Every cislo call here can throw FormatException, which button_ulozit_click catches
            // before anything is stored. ECUD is the only trimmed field.
            ZakladniInfo info = new ZakladniInfo(textBox_typZpravy.Text, textBox_nazevJPO.Text, textBox_evidCislo.Text, textBox_ecud.Text.Trim(),
                textBox_typUdalosti.Text, textBox_adresa.Text, textBox_objekt.Text, textBox_prostor.Text, cislo(textBox_ujeteKm.Text, "Ujeté km"),
                textBox_specSkupiny.Text, cislo(textBox_poradi.Text, "Pořadí příjezdu"), cislo(textBox_pocetZasahujicich.Text, "Počet zasahujících"),
                textBox_cinnosti.Text);
            Datumy datumy = new Datumy(pickery().Select(picker => picker.Value).ToArray());
            HasiciUZasahu hasici = new HasiciUZasahu(radky(dataGridView_hasici).Select(r => new Hasic(r[0], r[1], r[2])).ToList());
            // The indexes follow the grid column order: for a vehicle, r[1] is engine hours, r[2]
            // is kilometres, and r[3] to r[5] are the three time texts passed on unparsed. Each
            // error message names the row by r[0] so the user can find the bad cell.
            Technika technika = new Technika(
                radky(dataGridView_automobily).Select(r => new Auto(r[0], cislo(r[1], "Motohodiny vozidla " + r[0]), cislo(r[2], "Ujeté km vozidla " + r[0]), r[3], r[4], r[5])).ToList(),
                radky(dataGridView_pomocnaTechnika).Select(r => new PomocnaTechnika(r[0], r[1], r[2])).ToList(),
                radky(dataGridView_hasiva).Select(r => new Hasiva(r[0], r[1], cislo(r[2], "Množství hasiva " + r[0]))).ToList(),
                radky(dataGridView_ochranneProstredky).Select(r => new OchranneProstredky(r[0], r[1], r[2], cislo(r[3], "Doba použití prostředku " + r[0]))).ToList());
            Ostatni ostatni = new Ostatni(textBox_osobniPomoc.Text, textBox_vecnaPomoc.Text, textBox_spolupraceIZS.Text, textBox_zraneniOstatnich.Text, textBox_popis.Text);
            // The first argument is DateTime.Now at every save, including edits of a stored
            // report.
            return new Zprava(DateTime.Now, info, datumy, hasici, technika, ostatni);
        }

        /// <summary>
        /// The order of steps matters: the report is built before the database is opened, so a
        /// number error leaves the stored report and its PDF untouched, and the old PDF is deleted
        /// before the new one is written.
        /// </summary>
        private void button_ulozit_click(object sender, EventArgs e)
        {
            // název zprávy je její ECUD, bez něj se zpráva neuloží
            if (textBox_ecud.Text.Trim().Length == 0)
            {
                MessageBox.Show("Vyplňte ECUD, podle něj se zpráva jmenuje.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Zprava nova;
            try
            {
                nova = vytvorZpravu();
            }
            catch (FormatException chyba)
            {
                MessageBox.Show(chyba.Message, "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            using (IOdb odb = OdbFactory.Open(HlavniProgram.dbname))
            {
                // upravená zpráva nahradí uloženou
                if (zprava != null)
                {
                    // ToList gathers the matches before deleting, so the query is not enumerated
                    // while objects are removed, and every stored report with that name is
                    // deleted. The name used is the loaded report's, so a changed ECUD still
                    // replaces the old entry.
                    foreach (Zprava ulozena in odb.AsQueryable<Zprava>().Where(z => z.NazevZpravy == zprava.NazevZpravy).ToList())
                        odb.Delete<Zprava>(ulozena);
                    // File.Delete does nothing when the PDF is missing, but it throws when the
                    // folder does not exist.
                    File.Delete(Path.Combine(HlavniProgram.cestaZOZ, zprava.NazevZpravy + ".pdf"));
                }
                odb.Store(nova);
            }
            // The PDF is written after the database is closed, so if writing it throws, the new
            // report is already stored.
            ulozPdf(nova);
            // The form closes only here; every early return keeps the input open for correction.
            Close();
        }

        private void button_zavrit_click(object sender, EventArgs e)
        {
            Close();
        }

        // tlačítko Časy u vozidla: časy povolání, příjezdu a návratu se nastaví v okně DatumBox
        private void dataGridView_automobily_click(object sender, DataGridViewCellEventArgs e)
        {
            // Only the seventh column, the Časy button, in a data row is handled. A header click
            // gives RowIndex -1, and the placeholder row holds no vehicle.
            if (e.RowIndex < 0 || e.ColumnIndex != 6 || dataGridView_automobily.Rows[e.RowIndex].IsNewRow)
                return;
            DataGridViewRow radek = dataGridView_automobily.Rows[e.RowIndex];
            DateTime[] casy = new DateTime[3];
            for (int i = 0; i < 3; i++)
            {
                // Cells 3 to 5 hold the Povolána, Příjezd and Návrat times. An empty or
                // differently formatted cell falls back to the current time, so the dialog always
                // gets three valid values.
                if (!DateTime.TryParseExact(Convert.ToString(radek.Cells[3 + i].Value), formatCasu, CultureInfo.InvariantCulture, DateTimeStyles.None, out casy[i]))
                    casy[i] = DateTime.Now;
            }
            // DatumBox gets the array itself, so only a copy taken beforehand can show whether the
            // dialog wrote new values.
            DateTime[] puvodni = (DateTime[])casy.Clone();
            DatumBox datumBox = new DatumBox(casy);
            datumBox.ShowDialog();
            // DatumBox přepíše pole jen tlačítkem Uložit
            if (!casy.SequenceEqual(puvodni))
            {
                // The times are written back with the invariant culture in formatCasu, so the next
                // click parses them exactly; fractions of a second are dropped.
                for (int i = 0; i < 3; i++)
                    radek.Cells[3 + i].Value = casy[i].ToString(formatCasu, CultureInfo.InvariantCulture);
            }
        }

        // vytvoří PDF zprávy ve složce zpráv pod názvem zprávy
        private static void ulozPdf(Zprava z)
        {
            // PdfSharp keeps the resolver in a static setting, so it is created once per process
            // and the font files are read only on the first export.
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new SystemovePismo();
            ZakladniInfo info = z.ZakladniI;
            // All lines are collected first and laid out afterwards; an entry may contain line
            // breaks from the multiline boxes, and those are split below.
            List<string> text = new List<string>
            {
                "ZPRÁVA O ZÁSAHU", "", info.SlozkaIZS,
                "Typ zprávy: " + info.TypZpravy, "Název JPO: " + info.NazevJPO, "Evidenční číslo JPO: " + info.EvidCislo,
                "ECUD: " + info.ecud, "Typ události: " + info.TypUdalosti, "Adresa: " + info.Adresa, "Objekt: " + info.Objekt,
                "Prostor: " + info.Prostor, "Ujeté km: " + info.UjeteKm, "Nasazení speciálních skupin: " + info.NasazeniSpecSkupin,
                "Pořadí příjezdu na místo zásahu: " + info.Poradi, "Počet zasahujících celkem: " + info.PocetZasahu,
                "Činnosti prováděné jednotkou PO: " + info.Cinnosti, "",
                "Ohlášení události: " + z.Datumy.Ohlaseni.ToString(formatCasu), "Vyhlášení poplachu: " + z.Datumy.Poplach.ToString(formatCasu),
                "Výjezd jednotky: " + z.Datumy.Vyjezd.ToString(formatCasu), "Příjezd na místo zásahu: " + z.Datumy.PrijezdKZasahu.ToString(formatCasu),
                "Zahájení činnosti: " + z.Datumy.ZahajeniZasahu.ToString(formatCasu), "Odjezd na základnu: " + z.Datumy.OdjezdNaZakladnu.ToString(formatCasu),
                "Návrat jednotky: " + z.Datumy.Navrat.ToString(formatCasu), "",
                "Hasiči u zásahu (" + z.HasiciUZ.PocetOsob + "):"
            };
            text.AddRange(z.HasiciUZ.Seznam.Select(h => "- " + h.Jmeno + ", hodnost: " + h.Hodnost + ", zranění: " + h.Zraneni));
            text.Add("Automobily:");
            text.AddRange(z.Technika.Automobily.Select(a => "- " + a.Nazev + ", motohodiny: " + a.Motohodiny + ", ujeté km: " + a.UjeteKm
                + ", povolána: " + a.Povolana + ", příjezd: " + a.Prijezd + ", návrat: " + a.Navrat));
            text.Add("Pomocná technika:");
            text.AddRange(z.Technika.PomTechnika.Select(p => "- " + p.Nazev + ", typ: " + p.TypTechniky + ", poznámka: " + p.Poznamka));
            text.Add("Hasiva:");
            text.AddRange(z.Technika.Hasiva.Select(h => "- " + h.NazevHasiva + ", typ: " + h.TypHasiva + ", množství: " + h.SpotrebovaneMnozstvi));
            text.Add("Ochranné prostředky:");
            text.AddRange(z.Technika.OchrProstredky.Select(o => "- " + o.Nazev + ", typ: " + o.Typ + ", hasič: " + o.Hasic + ", doba použití: " + o.DobaPouziti));
            text.AddRange(new[] { "", "Využití osobní pomoci: " + z.Ostatni.VyuzitaOsobniPomoc, "Využití věcné pomoci: " + z.Ostatni.VyuzitaVecnaPomoc,
                "Spolupráce s jednotkami IZS: " + z.Ostatni.SpolupraceSIZS, "Zranění ostatních osob: " + z.Ostatni.ZraneniOstatnich,
                "Údaje o okolnostech zásahu: " + z.Ostatni.Popis });

            PdfDocument dokument = new PdfDocument();
            dokument.Info.Title = "Zpráva o zásahu " + z.NazevZpravy;
            // Any family name works here, because SystemovePismo maps every family to the same
            // single face.
            XFont pismo = new XFont("Pismo", 10);
            XGraphics gfx = XGraphics.FromPdfPage(dokument.AddPage());
            // y is the vertical position of the next line, starting 50 points from the top edge; x
            // stays at 50 points.
            double y = 50;
            // Carriage returns are dropped and each line feed starts a separate paragraph, so
            // Windows line breaks become one printed line each.
            foreach (string odstavec in text.SelectMany(t => t.Replace("\r", "").Split('\n')))
            {
                // zalomení řádku podle šířky stránky
                string radek = "";
                foreach (string slovo in odstavec.Split(' '))
                {
                    // A word starts a new line when adding it would make the line wider than 500
                    // points. For example, a 490-point line plus a space and a 20-point word
                    // wraps. The first word on a line is always accepted, so a single overlong
                    // word is printed alone.
                    if (radek.Length > 0 && gfx.MeasureString(radek + " " + slovo, pismo).Width > 500)
                    {
                        vypisRadek(dokument, ref gfx, ref y, radek, pismo);
                        // Continuation lines start with four spaces, and that indent counts toward
                        // the 500-point width.
                        radek = "    " + slovo;
                    }
                    else
                        radek = radek.Length > 0 ? radek + " " + slovo : slovo;
                }
                // The last line of every paragraph is printed even when it is empty, so the empty
                // entries in the list become blank lines.
                vypisRadek(dokument, ref gfx, ref y, radek, pismo);
            }
            // vypisRadek may replace gfx on a page break, which is why gfx is passed by ref; the
            // final page's graphics are disposed here, before Save.
            gfx.Dispose();
            // The report name plus .pdf in the report folder is the same path that
            // button_ulozit_click deletes when a report is edited.
            dokument.Save(Path.Combine(HlavniProgram.cestaZOZ, z.NazevZpravy + ".pdf"));
        }

        // vypíše řádek, na konci stránky založí novou
        private static void vypisRadek(PdfDocument dokument, ref XGraphics gfx, ref double y, string radek, XFont pismo)
        {
            // A new page starts once y goes past 50 points above the bottom edge; for a page 842
            // points high, that happens after 792.
            if (y > gfx.PageSize.Height - 50)
            {
                gfx.Dispose();
                // The caller's gfx now draws on the new page through the ref parameter.
                gfx = XGraphics.FromPdfPage(dokument.AddPage());
                y = 50;
            }
            gfx.DrawString(radek, pismo, XBrushes.Black, 50, y);
            // A step of 14 points gives line spacing for the 10-point font.
            y += 14;
        }

        /// <summary>
        /// Předává PdfSharpu písmo TrueType nalezené v systému (Arial na Windows, DejaVu Sans na Linuxu),
        /// které obsahuje česká písmena.
        /// </summary>
        private class SystemovePismo : IFontResolver
        {
            /// <summary>
            /// Holds the bytes of one font file, read once in the constructor and returned for
            /// every face.
            /// </summary>
            private readonly byte[] data;

            public SystemovePismo()
            {
                // GetFolderPath returns an empty string where no font folder is defined, and the
                // Length check filters that entry out.
                string[] slozky = { Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "/usr/share/fonts", "/usr/local/share/fonts" };
                string[] pisma = slozky.Where(s => s.Length > 0 && Directory.Exists(s))
                    .SelectMany(s => Directory.GetFiles(s, "*.ttf", SearchOption.AllDirectories)).ToArray();
                // The order of preference is arial.ttf in any letter case, then DejaVuSans.ttf
                // with exact case, then the first .ttf found. First throws
                // InvalidOperationException when none of the folders holds a .ttf file.
                string cesta = pisma.FirstOrDefault(p => Path.GetFileName(p).ToLower() == "arial.ttf")
                    ?? pisma.FirstOrDefault(p => Path.GetFileName(p) == "DejaVuSans.ttf") ?? pisma.First();
                data = File.ReadAllBytes(cesta);
            }

            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
            {
                // Bold and italic requests are not honoured; every request resolves to the one
                // face named Pismo.
                return new FontResolverInfo("Pismo");
            }

            public byte[] GetFont(string faceName)
            {
                return data;
            }
        }

        /// <summary>
        /// Disposes the designer container when one exists, then the base form and its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grids' columns are added here in the order that the code indexes cells by, and the
        /// Časy cell click handler and the two button handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl_zprava = new System.Windows.Forms.TabControl();
            this.tabPage_zakladniInformace = new System.Windows.Forms.TabPage();
            this.label_typZpravy = new System.Windows.Forms.Label();
            this.textBox_typZpravy = new System.Windows.Forms.TextBox();
            this.label_nazevJPO = new System.Windows.Forms.Label();
            this.textBox_nazevJPO = new System.Windows.Forms.TextBox();
            this.label_evidCislo = new System.Windows.Forms.Label();
            this.textBox_evidCislo = new System.Windows.Forms.TextBox();
            this.label_ecud = new System.Windows.Forms.Label();
            this.textBox_ecud = new System.Windows.Forms.TextBox();
            this.label_typUdalosti = new System.Windows.Forms.Label();
            this.textBox_typUdalosti = new System.Windows.Forms.TextBox();
            this.label_adresa = new System.Windows.Forms.Label();
            this.textBox_adresa = new System.Windows.Forms.TextBox();
            this.label_objekt = new System.Windows.Forms.Label();
            this.textBox_objekt = new System.Windows.Forms.TextBox();
            this.label_prostor = new System.Windows.Forms.Label();
            this.textBox_prostor = new System.Windows.Forms.TextBox();
            this.label_ujeteKm = new System.Windows.Forms.Label();
            this.textBox_ujeteKm = new System.Windows.Forms.TextBox();
            this.label_specSkupiny = new System.Windows.Forms.Label();
            this.textBox_specSkupiny = new System.Windows.Forms.TextBox();
            this.label_poradi = new System.Windows.Forms.Label();
            this.textBox_poradi = new System.Windows.Forms.TextBox();
            this.label_pocetZasahujicich = new System.Windows.Forms.Label();
            this.textBox_pocetZasahujicich = new System.Windows.Forms.TextBox();
            this.label_cinnosti = new System.Windows.Forms.Label();
            this.textBox_cinnosti = new System.Windows.Forms.TextBox();
            this.tabPage_casy = new System.Windows.Forms.TabPage();
            this.label_ohlaseni = new System.Windows.Forms.Label();
            this.dateTimePicker_ohlaseni = new System.Windows.Forms.DateTimePicker();
            this.label_poplach = new System.Windows.Forms.Label();
            this.dateTimePicker_poplach = new System.Windows.Forms.DateTimePicker();
            this.label_vyjezd = new System.Windows.Forms.Label();
            this.dateTimePicker_vyjezd = new System.Windows.Forms.DateTimePicker();
            this.label_prijezd = new System.Windows.Forms.Label();
            this.dateTimePicker_prijezd = new System.Windows.Forms.DateTimePicker();
            this.label_zahajeni = new System.Windows.Forms.Label();
            this.dateTimePicker_zahajeni = new System.Windows.Forms.DateTimePicker();
            this.label_odjezd = new System.Windows.Forms.Label();
            this.dateTimePicker_odjezd = new System.Windows.Forms.DateTimePicker();
            this.label_navrat = new System.Windows.Forms.Label();
            this.dateTimePicker_navrat = new System.Windows.Forms.DateTimePicker();
            this.tabPage_hasici = new System.Windows.Forms.TabPage();
            this.dataGridView_hasici = new System.Windows.Forms.DataGridView();
            this.Column_jmeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_hodnost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_zraneni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage_technika = new System.Windows.Forms.TabPage();
            this.dataGridView_automobily = new System.Windows.Forms.DataGridView();
            this.Column_automobil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_motohodiny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ujeteKm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_povolana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_prijezd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_navrat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_casy = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridView_pomocnaTechnika = new System.Windows.Forms.DataGridView();
            this.Column_pomocnaTechnika = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_typTechniky = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_poznamka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage_hasivaAProstredky = new System.Windows.Forms.TabPage();
            this.dataGridView_hasiva = new System.Windows.Forms.DataGridView();
            this.Column_hasivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_typHasiva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_mnozstvi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView_ochranneProstredky = new System.Windows.Forms.DataGridView();
            this.Column_ochrannyProstredek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_hasic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_dobaPouziti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage_ostatni = new System.Windows.Forms.TabPage();
            this.label_osobniPomoc = new System.Windows.Forms.Label();
            this.textBox_osobniPomoc = new System.Windows.Forms.TextBox();
            this.label_vecnaPomoc = new System.Windows.Forms.Label();
            this.textBox_vecnaPomoc = new System.Windows.Forms.TextBox();
            this.label_spolupraceIZS = new System.Windows.Forms.Label();
            this.textBox_spolupraceIZS = new System.Windows.Forms.TextBox();
            this.label_zraneniOstatnich = new System.Windows.Forms.Label();
            this.textBox_zraneniOstatnich = new System.Windows.Forms.TextBox();
            this.label_popis = new System.Windows.Forms.Label();
            this.textBox_popis = new System.Windows.Forms.TextBox();
            this.button_ulozit = new System.Windows.Forms.Button();
            this.button_zavrit = new System.Windows.Forms.Button();
            this.tabControl_zprava.SuspendLayout();
            this.tabPage_zakladniInformace.SuspendLayout();
            this.tabPage_casy.SuspendLayout();
            this.tabPage_hasici.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_hasici)).BeginInit();
            this.tabPage_technika.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_automobily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_pomocnaTechnika)).BeginInit();
            this.tabPage_hasivaAProstredky.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_hasiva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ochranneProstredky)).BeginInit();
            this.tabPage_ostatni.SuspendLayout();
            this.SuspendLayout();
            // tabPage_zakladniInformace
            this.tabPage_zakladniInformace.Controls.Add(this.label_typZpravy);
            this.tabPage_zakladniInformace.Controls.Add(this.textBox_typZpravy);
            this.tabPage_zakladniInformace.Controls.Add(this.label_nazevJPO);
            this.tabPage_zakladniInformace.Controls.Add(this.textBox_nazevJPO);
            this.tabPage_zakladniInformace.Controls.Add(this.label_evidCislo);
            this.tabPage_zakladniInformace.Controls.Add(this.textBox_evidCislo);
            this.tabPage_zakladniInformace.Controls.Add(this.label_ecud);
            this.tabPage_zakladniInformace.Controls.Add(this.textBox_ecud);
            this.tabPage_zakladniInformace.Controls.Add(this.label_typUdalosti);
            this.tabPage_zakladniInformace.Controls.Add(this.textBox_typUdalosti);
            this.tabPage_zakladniInformace.Controls.Add(this.label_adresa);
            this.tabPage_zakladniInformace.Controls.Add(this.textBox_adresa);
            this.tabPage_zakladniInformace.Controls.Add(this.label_objekt);
            this.tabPage_zakladniInformace.Controls.Add(this.textBox_objekt);
            this.tabPage_zakladniInformace.Controls.Add(this.label_prostor);
            this.tabPage_zakladniInformace.Controls.Add(this.textBox_prostor);
            this.tabPage_zakladniInformace.Controls.Add(this.label_ujeteKm);
            this.tabPage_zakladniInformace.Controls.Add(this.textBox_ujeteKm);
            this.tabPage_zakladniInformace.Controls.Add(this.label_specSkupiny);
            this.tabPage_zakladniInformace.Controls.Add(this.textBox_specSkupiny);
            this.tabPage_zakladniInformace.Controls.Add(this.label_poradi);
            this.tabPage_zakladniInformace.Controls.Add(this.textBox_poradi);
            this.tabPage_zakladniInformace.Controls.Add(this.label_pocetZasahujicich);
            this.tabPage_zakladniInformace.Controls.Add(this.textBox_pocetZasahujicich);
            this.tabPage_zakladniInformace.Controls.Add(this.label_cinnosti);
            this.tabPage_zakladniInformace.Controls.Add(this.textBox_cinnosti);
            this.tabPage_zakladniInformace.Location = new System.Drawing.Point(4, 22);
            this.tabPage_zakladniInformace.Name = "tabPage_zakladniInformace";
            this.tabPage_zakladniInformace.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_zakladniInformace.Size = new System.Drawing.Size(656, 414);
            this.tabPage_zakladniInformace.Text = "Základní informace";
            this.tabPage_zakladniInformace.UseVisualStyleBackColor = true;
            // label_typZpravy
            this.label_typZpravy.AutoSize = true;
            this.label_typZpravy.Location = new System.Drawing.Point(12, 13);
            this.label_typZpravy.Name = "label_typZpravy";
            this.label_typZpravy.Size = new System.Drawing.Size(60, 13);
            this.label_typZpravy.TabIndex = 0;
            this.label_typZpravy.Text = "Typ zprávy";
            // textBox_typZpravy
            this.textBox_typZpravy.Location = new System.Drawing.Point(210, 10);
            this.textBox_typZpravy.Name = "textBox_typZpravy";
            this.textBox_typZpravy.Size = new System.Drawing.Size(400, 20);
            this.textBox_typZpravy.TabIndex = 1;
            // label_nazevJPO
            this.label_nazevJPO.AutoSize = true;
            this.label_nazevJPO.Location = new System.Drawing.Point(12, 39);
            this.label_nazevJPO.Name = "label_nazevJPO";
            this.label_nazevJPO.Size = new System.Drawing.Size(54, 13);
            this.label_nazevJPO.TabIndex = 2;
            this.label_nazevJPO.Text = "Název JPO";
            // textBox_nazevJPO
            this.textBox_nazevJPO.Location = new System.Drawing.Point(210, 36);
            this.textBox_nazevJPO.Name = "textBox_nazevJPO";
            this.textBox_nazevJPO.Size = new System.Drawing.Size(400, 20);
            this.textBox_nazevJPO.TabIndex = 3;
            // label_evidCislo
            this.label_evidCislo.AutoSize = true;
            this.label_evidCislo.Location = new System.Drawing.Point(12, 65);
            this.label_evidCislo.Name = "label_evidCislo";
            this.label_evidCislo.Size = new System.Drawing.Size(114, 13);
            this.label_evidCislo.TabIndex = 4;
            this.label_evidCislo.Text = "Evidenční číslo JPO";
            // textBox_evidCislo
            this.textBox_evidCislo.Location = new System.Drawing.Point(210, 62);
            this.textBox_evidCislo.Name = "textBox_evidCislo";
            this.textBox_evidCislo.Size = new System.Drawing.Size(400, 20);
            this.textBox_evidCislo.TabIndex = 5;
            // label_ecud
            this.label_ecud.AutoSize = true;
            this.label_ecud.Location = new System.Drawing.Point(12, 91);
            this.label_ecud.Name = "label_ecud";
            this.label_ecud.Size = new System.Drawing.Size(24, 13);
            this.label_ecud.TabIndex = 6;
            this.label_ecud.Text = "ECUD";
            // textBox_ecud
            this.textBox_ecud.Location = new System.Drawing.Point(210, 88);
            this.textBox_ecud.Name = "textBox_ecud";
            this.textBox_ecud.Size = new System.Drawing.Size(400, 20);
            this.textBox_ecud.TabIndex = 7;
            // label_typUdalosti
            this.label_typUdalosti.AutoSize = true;
            this.label_typUdalosti.Location = new System.Drawing.Point(12, 117);
            this.label_typUdalosti.Name = "label_typUdalosti";
            this.label_typUdalosti.Size = new System.Drawing.Size(72, 13);
            this.label_typUdalosti.TabIndex = 8;
            this.label_typUdalosti.Text = "Typ události";
            // textBox_typUdalosti
            this.textBox_typUdalosti.Location = new System.Drawing.Point(210, 114);
            this.textBox_typUdalosti.Name = "textBox_typUdalosti";
            this.textBox_typUdalosti.Size = new System.Drawing.Size(400, 20);
            this.textBox_typUdalosti.TabIndex = 9;
            // label_adresa
            this.label_adresa.AutoSize = true;
            this.label_adresa.Location = new System.Drawing.Point(12, 143);
            this.label_adresa.Name = "label_adresa";
            this.label_adresa.Size = new System.Drawing.Size(36, 13);
            this.label_adresa.TabIndex = 10;
            this.label_adresa.Text = "Adresa";
            // textBox_adresa
            this.textBox_adresa.Location = new System.Drawing.Point(210, 140);
            this.textBox_adresa.Name = "textBox_adresa";
            this.textBox_adresa.Size = new System.Drawing.Size(400, 20);
            this.textBox_adresa.TabIndex = 11;
            // label_objekt
            this.label_objekt.AutoSize = true;
            this.label_objekt.Location = new System.Drawing.Point(12, 169);
            this.label_objekt.Name = "label_objekt";
            this.label_objekt.Size = new System.Drawing.Size(36, 13);
            this.label_objekt.TabIndex = 12;
            this.label_objekt.Text = "Objekt";
            // textBox_objekt
            this.textBox_objekt.Location = new System.Drawing.Point(210, 166);
            this.textBox_objekt.Name = "textBox_objekt";
            this.textBox_objekt.Size = new System.Drawing.Size(400, 20);
            this.textBox_objekt.TabIndex = 13;
            // label_prostor
            this.label_prostor.AutoSize = true;
            this.label_prostor.Location = new System.Drawing.Point(12, 195);
            this.label_prostor.Name = "label_prostor";
            this.label_prostor.Size = new System.Drawing.Size(42, 13);
            this.label_prostor.TabIndex = 14;
            this.label_prostor.Text = "Prostor";
            // textBox_prostor
            this.textBox_prostor.Location = new System.Drawing.Point(210, 192);
            this.textBox_prostor.Name = "textBox_prostor";
            this.textBox_prostor.Size = new System.Drawing.Size(400, 20);
            this.textBox_prostor.TabIndex = 15;
            // label_ujeteKm
            this.label_ujeteKm.AutoSize = true;
            this.label_ujeteKm.Location = new System.Drawing.Point(12, 221);
            this.label_ujeteKm.Name = "label_ujeteKm";
            this.label_ujeteKm.Size = new System.Drawing.Size(48, 13);
            this.label_ujeteKm.TabIndex = 16;
            this.label_ujeteKm.Text = "Ujeté km";
            // textBox_ujeteKm
            this.textBox_ujeteKm.Location = new System.Drawing.Point(210, 218);
            this.textBox_ujeteKm.Name = "textBox_ujeteKm";
            this.textBox_ujeteKm.Size = new System.Drawing.Size(400, 20);
            this.textBox_ujeteKm.TabIndex = 17;
            this.textBox_ujeteKm.Text = "0";
            // label_specSkupiny
            this.label_specSkupiny.AutoSize = true;
            this.label_specSkupiny.Location = new System.Drawing.Point(12, 247);
            this.label_specSkupiny.Name = "label_specSkupiny";
            this.label_specSkupiny.Size = new System.Drawing.Size(162, 13);
            this.label_specSkupiny.TabIndex = 18;
            this.label_specSkupiny.Text = "Nasazení speciálních skupin";
            // textBox_specSkupiny
            this.textBox_specSkupiny.Location = new System.Drawing.Point(210, 244);
            this.textBox_specSkupiny.Name = "textBox_specSkupiny";
            this.textBox_specSkupiny.Size = new System.Drawing.Size(400, 20);
            this.textBox_specSkupiny.TabIndex = 19;
            // label_poradi
            this.label_poradi.AutoSize = true;
            this.label_poradi.Location = new System.Drawing.Point(12, 273);
            this.label_poradi.Name = "label_poradi";
            this.label_poradi.Size = new System.Drawing.Size(90, 13);
            this.label_poradi.TabIndex = 20;
            this.label_poradi.Text = "Pořadí příjezdu";
            // textBox_poradi
            this.textBox_poradi.Location = new System.Drawing.Point(210, 270);
            this.textBox_poradi.Name = "textBox_poradi";
            this.textBox_poradi.Size = new System.Drawing.Size(400, 20);
            this.textBox_poradi.TabIndex = 21;
            this.textBox_poradi.Text = "0";
            // label_pocetZasahujicich
            this.label_pocetZasahujicich.AutoSize = true;
            this.label_pocetZasahujicich.Location = new System.Drawing.Point(12, 299);
            this.label_pocetZasahujicich.Name = "label_pocetZasahujicich";
            this.label_pocetZasahujicich.Size = new System.Drawing.Size(150, 13);
            this.label_pocetZasahujicich.TabIndex = 22;
            this.label_pocetZasahujicich.Text = "Počet zasahujících celkem";
            // textBox_pocetZasahujicich
            this.textBox_pocetZasahujicich.Location = new System.Drawing.Point(210, 296);
            this.textBox_pocetZasahujicich.Name = "textBox_pocetZasahujicich";
            this.textBox_pocetZasahujicich.Size = new System.Drawing.Size(400, 20);
            this.textBox_pocetZasahujicich.TabIndex = 23;
            this.textBox_pocetZasahujicich.Text = "0";
            // label_cinnosti
            this.label_cinnosti.AutoSize = true;
            this.label_cinnosti.Location = new System.Drawing.Point(12, 325);
            this.label_cinnosti.Name = "label_cinnosti";
            this.label_cinnosti.Size = new System.Drawing.Size(102, 13);
            this.label_cinnosti.TabIndex = 24;
            this.label_cinnosti.Text = "Činnosti jednotky";
            // textBox_cinnosti
            this.textBox_cinnosti.Location = new System.Drawing.Point(210, 322);
            this.textBox_cinnosti.Multiline = true;
            this.textBox_cinnosti.Name = "textBox_cinnosti";
            this.textBox_cinnosti.Size = new System.Drawing.Size(400, 80);
            this.textBox_cinnosti.TabIndex = 25;
            // tabPage_casy
            this.tabPage_casy.Controls.Add(this.label_ohlaseni);
            this.tabPage_casy.Controls.Add(this.dateTimePicker_ohlaseni);
            this.tabPage_casy.Controls.Add(this.label_poplach);
            this.tabPage_casy.Controls.Add(this.dateTimePicker_poplach);
            this.tabPage_casy.Controls.Add(this.label_vyjezd);
            this.tabPage_casy.Controls.Add(this.dateTimePicker_vyjezd);
            this.tabPage_casy.Controls.Add(this.label_prijezd);
            this.tabPage_casy.Controls.Add(this.dateTimePicker_prijezd);
            this.tabPage_casy.Controls.Add(this.label_zahajeni);
            this.tabPage_casy.Controls.Add(this.dateTimePicker_zahajeni);
            this.tabPage_casy.Controls.Add(this.label_odjezd);
            this.tabPage_casy.Controls.Add(this.dateTimePicker_odjezd);
            this.tabPage_casy.Controls.Add(this.label_navrat);
            this.tabPage_casy.Controls.Add(this.dateTimePicker_navrat);
            this.tabPage_casy.Location = new System.Drawing.Point(4, 22);
            this.tabPage_casy.Name = "tabPage_casy";
            this.tabPage_casy.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_casy.Size = new System.Drawing.Size(656, 414);
            this.tabPage_casy.Text = "Časy";
            this.tabPage_casy.UseVisualStyleBackColor = true;
            // label_ohlaseni
            this.label_ohlaseni.AutoSize = true;
            this.label_ohlaseni.Location = new System.Drawing.Point(12, 13);
            this.label_ohlaseni.Name = "label_ohlaseni";
            this.label_ohlaseni.Size = new System.Drawing.Size(102, 13);
            this.label_ohlaseni.TabIndex = 0;
            this.label_ohlaseni.Text = "Ohlášení události";
            // dateTimePicker_ohlaseni
            this.dateTimePicker_ohlaseni.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dateTimePicker_ohlaseni.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_ohlaseni.Location = new System.Drawing.Point(210, 10);
            this.dateTimePicker_ohlaseni.Name = "dateTimePicker_ohlaseni";
            this.dateTimePicker_ohlaseni.Size = new System.Drawing.Size(160, 20);
            this.dateTimePicker_ohlaseni.TabIndex = 1;
            // label_poplach
            this.label_poplach.AutoSize = true;
            this.label_poplach.Location = new System.Drawing.Point(12, 39);
            this.label_poplach.Name = "label_poplach";
            this.label_poplach.Size = new System.Drawing.Size(108, 13);
            this.label_poplach.TabIndex = 2;
            this.label_poplach.Text = "Vyhlášení poplachu";
            // dateTimePicker_poplach
            this.dateTimePicker_poplach.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dateTimePicker_poplach.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_poplach.Location = new System.Drawing.Point(210, 36);
            this.dateTimePicker_poplach.Name = "dateTimePicker_poplach";
            this.dateTimePicker_poplach.Size = new System.Drawing.Size(160, 20);
            this.dateTimePicker_poplach.TabIndex = 3;
            // label_vyjezd
            this.label_vyjezd.AutoSize = true;
            this.label_vyjezd.Location = new System.Drawing.Point(12, 65);
            this.label_vyjezd.Name = "label_vyjezd";
            this.label_vyjezd.Size = new System.Drawing.Size(90, 13);
            this.label_vyjezd.TabIndex = 4;
            this.label_vyjezd.Text = "Výjezd jednotky";
            // dateTimePicker_vyjezd
            this.dateTimePicker_vyjezd.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dateTimePicker_vyjezd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_vyjezd.Location = new System.Drawing.Point(210, 62);
            this.dateTimePicker_vyjezd.Name = "dateTimePicker_vyjezd";
            this.dateTimePicker_vyjezd.Size = new System.Drawing.Size(160, 20);
            this.dateTimePicker_vyjezd.TabIndex = 5;
            // label_prijezd
            this.label_prijezd.AutoSize = true;
            this.label_prijezd.Location = new System.Drawing.Point(12, 91);
            this.label_prijezd.Name = "label_prijezd";
            this.label_prijezd.Size = new System.Drawing.Size(138, 13);
            this.label_prijezd.TabIndex = 6;
            this.label_prijezd.Text = "Příjezd na místo zásahu";
            // dateTimePicker_prijezd
            this.dateTimePicker_prijezd.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dateTimePicker_prijezd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_prijezd.Location = new System.Drawing.Point(210, 88);
            this.dateTimePicker_prijezd.Name = "dateTimePicker_prijezd";
            this.dateTimePicker_prijezd.Size = new System.Drawing.Size(160, 20);
            this.dateTimePicker_prijezd.TabIndex = 7;
            // label_zahajeni
            this.label_zahajeni.AutoSize = true;
            this.label_zahajeni.Location = new System.Drawing.Point(12, 117);
            this.label_zahajeni.Name = "label_zahajeni";
            this.label_zahajeni.Size = new System.Drawing.Size(102, 13);
            this.label_zahajeni.TabIndex = 8;
            this.label_zahajeni.Text = "Zahájení činnosti";
            // dateTimePicker_zahajeni
            this.dateTimePicker_zahajeni.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dateTimePicker_zahajeni.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_zahajeni.Location = new System.Drawing.Point(210, 114);
            this.dateTimePicker_zahajeni.Name = "dateTimePicker_zahajeni";
            this.dateTimePicker_zahajeni.Size = new System.Drawing.Size(160, 20);
            this.dateTimePicker_zahajeni.TabIndex = 9;
            // label_odjezd
            this.label_odjezd.AutoSize = true;
            this.label_odjezd.Location = new System.Drawing.Point(12, 143);
            this.label_odjezd.Name = "label_odjezd";
            this.label_odjezd.Size = new System.Drawing.Size(108, 13);
            this.label_odjezd.TabIndex = 10;
            this.label_odjezd.Text = "Odjezd na základnu";
            // dateTimePicker_odjezd
            this.dateTimePicker_odjezd.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dateTimePicker_odjezd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_odjezd.Location = new System.Drawing.Point(210, 140);
            this.dateTimePicker_odjezd.Name = "dateTimePicker_odjezd";
            this.dateTimePicker_odjezd.Size = new System.Drawing.Size(160, 20);
            this.dateTimePicker_odjezd.TabIndex = 11;
            // label_navrat
            this.label_navrat.AutoSize = true;
            this.label_navrat.Location = new System.Drawing.Point(12, 169);
            this.label_navrat.Name = "label_navrat";
            this.label_navrat.Size = new System.Drawing.Size(90, 13);
            this.label_navrat.TabIndex = 12;
            this.label_navrat.Text = "Návrat jednotky";
            // dateTimePicker_navrat
            this.dateTimePicker_navrat.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dateTimePicker_navrat.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_navrat.Location = new System.Drawing.Point(210, 166);
            this.dateTimePicker_navrat.Name = "dateTimePicker_navrat";
            this.dateTimePicker_navrat.Size = new System.Drawing.Size(160, 20);
            this.dateTimePicker_navrat.TabIndex = 13;
            // tabPage_hasici
            this.tabPage_hasici.Controls.Add(this.dataGridView_hasici);
            this.tabPage_hasici.Location = new System.Drawing.Point(4, 22);
            this.tabPage_hasici.Name = "tabPage_hasici";
            this.tabPage_hasici.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_hasici.Size = new System.Drawing.Size(656, 414);
            this.tabPage_hasici.Text = "Hasiči";
            this.tabPage_hasici.UseVisualStyleBackColor = true;
            // dataGridView_hasici
            this.dataGridView_hasici.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridView_hasici.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_hasici.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_hasici.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_jmeno,
            this.Column_hodnost,
            this.Column_zraneni});
            this.dataGridView_hasici.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_hasici.Location = new System.Drawing.Point(6, 6);
            this.dataGridView_hasici.Name = "dataGridView_hasici";
            this.dataGridView_hasici.RowHeadersVisible = false;
            this.dataGridView_hasici.Size = new System.Drawing.Size(640, 400);
            this.dataGridView_hasici.TabIndex = 0;
            // Column_jmeno
            this.Column_jmeno.HeaderText = "Jméno";
            this.Column_jmeno.Name = "Column_jmeno";
            // Column_hodnost
            this.Column_hodnost.HeaderText = "Hodnost";
            this.Column_hodnost.Name = "Column_hodnost";
            // Column_zraneni
            this.Column_zraneni.HeaderText = "Zranění";
            this.Column_zraneni.Name = "Column_zraneni";
            // tabPage_technika
            this.tabPage_technika.Controls.Add(this.dataGridView_automobily);
            this.tabPage_technika.Controls.Add(this.dataGridView_pomocnaTechnika);
            this.tabPage_technika.Location = new System.Drawing.Point(4, 22);
            this.tabPage_technika.Name = "tabPage_technika";
            this.tabPage_technika.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_technika.Size = new System.Drawing.Size(656, 414);
            this.tabPage_technika.Text = "Technika";
            this.tabPage_technika.UseVisualStyleBackColor = true;
            // dataGridView_automobily
            this.dataGridView_automobily.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridView_automobily.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_automobily.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_automobily.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_automobil,
            this.Column_motohodiny,
            this.Column_ujeteKm,
            this.Column_povolana,
            this.Column_prijezd,
            this.Column_navrat,
            this.Column_casy});
            this.dataGridView_automobily.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_automobily.Location = new System.Drawing.Point(6, 6);
            this.dataGridView_automobily.Name = "dataGridView_automobily";
            this.dataGridView_automobily.RowHeadersVisible = false;
            this.dataGridView_automobily.Size = new System.Drawing.Size(640, 200);
            this.dataGridView_automobily.TabIndex = 0;
            this.dataGridView_automobily.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_automobily_click);
            // Column_automobil
            this.Column_automobil.HeaderText = "Automobil";
            this.Column_automobil.Name = "Column_automobil";
            // Column_motohodiny
            this.Column_motohodiny.HeaderText = "Motohodiny";
            this.Column_motohodiny.Name = "Column_motohodiny";
            // Column_ujeteKm
            this.Column_ujeteKm.HeaderText = "Ujeté km";
            this.Column_ujeteKm.Name = "Column_ujeteKm";
            // Column_povolana
            this.Column_povolana.HeaderText = "Povolána";
            this.Column_povolana.Name = "Column_povolana";
            // Column_prijezd
            this.Column_prijezd.HeaderText = "Příjezd";
            this.Column_prijezd.Name = "Column_prijezd";
            // Column_navrat
            this.Column_navrat.HeaderText = "Návrat";
            this.Column_navrat.Name = "Column_navrat";
            // Column_casy
            this.Column_casy.HeaderText = "";
            this.Column_casy.Name = "Column_casy";
            this.Column_casy.Text = "Časy";
            this.Column_casy.UseColumnTextForButtonValue = true;
            // dataGridView_pomocnaTechnika
            this.dataGridView_pomocnaTechnika.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridView_pomocnaTechnika.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_pomocnaTechnika.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_pomocnaTechnika.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_pomocnaTechnika,
            this.Column_typTechniky,
            this.Column_poznamka});
            this.dataGridView_pomocnaTechnika.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_pomocnaTechnika.Location = new System.Drawing.Point(6, 212);
            this.dataGridView_pomocnaTechnika.Name = "dataGridView_pomocnaTechnika";
            this.dataGridView_pomocnaTechnika.RowHeadersVisible = false;
            this.dataGridView_pomocnaTechnika.Size = new System.Drawing.Size(640, 194);
            this.dataGridView_pomocnaTechnika.TabIndex = 1;
            // Column_pomocnaTechnika
            this.Column_pomocnaTechnika.HeaderText = "Pomocná technika";
            this.Column_pomocnaTechnika.Name = "Column_pomocnaTechnika";
            // Column_typTechniky
            this.Column_typTechniky.HeaderText = "Typ techniky";
            this.Column_typTechniky.Name = "Column_typTechniky";
            // Column_poznamka
            this.Column_poznamka.HeaderText = "Poznámka";
            this.Column_poznamka.Name = "Column_poznamka";
            // tabPage_hasivaAProstredky
            this.tabPage_hasivaAProstredky.Controls.Add(this.dataGridView_hasiva);
            this.tabPage_hasivaAProstredky.Controls.Add(this.dataGridView_ochranneProstredky);
            this.tabPage_hasivaAProstredky.Location = new System.Drawing.Point(4, 22);
            this.tabPage_hasivaAProstredky.Name = "tabPage_hasivaAProstredky";
            this.tabPage_hasivaAProstredky.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_hasivaAProstredky.Size = new System.Drawing.Size(656, 414);
            this.tabPage_hasivaAProstredky.Text = "Hasiva a ochranné prostředky";
            this.tabPage_hasivaAProstredky.UseVisualStyleBackColor = true;
            // dataGridView_hasiva
            this.dataGridView_hasiva.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridView_hasiva.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_hasiva.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_hasiva.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_hasivo,
            this.Column_typHasiva,
            this.Column_mnozstvi});
            this.dataGridView_hasiva.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_hasiva.Location = new System.Drawing.Point(6, 6);
            this.dataGridView_hasiva.Name = "dataGridView_hasiva";
            this.dataGridView_hasiva.RowHeadersVisible = false;
            this.dataGridView_hasiva.Size = new System.Drawing.Size(640, 200);
            this.dataGridView_hasiva.TabIndex = 0;
            // Column_hasivo
            this.Column_hasivo.HeaderText = "Hasivo";
            this.Column_hasivo.Name = "Column_hasivo";
            // Column_typHasiva
            this.Column_typHasiva.HeaderText = "Typ hasiva";
            this.Column_typHasiva.Name = "Column_typHasiva";
            // Column_mnozstvi
            this.Column_mnozstvi.HeaderText = "Množství";
            this.Column_mnozstvi.Name = "Column_mnozstvi";
            // dataGridView_ochranneProstredky
            this.dataGridView_ochranneProstredky.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridView_ochranneProstredky.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_ochranneProstredky.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_ochranneProstredky.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_ochrannyProstredek,
            this.Column_typ,
            this.Column_hasic,
            this.Column_dobaPouziti});
            this.dataGridView_ochranneProstredky.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_ochranneProstredky.Location = new System.Drawing.Point(6, 212);
            this.dataGridView_ochranneProstredky.Name = "dataGridView_ochranneProstredky";
            this.dataGridView_ochranneProstredky.RowHeadersVisible = false;
            this.dataGridView_ochranneProstredky.Size = new System.Drawing.Size(640, 194);
            this.dataGridView_ochranneProstredky.TabIndex = 1;
            // Column_ochrannyProstredek
            this.Column_ochrannyProstredek.HeaderText = "Ochranný prostředek";
            this.Column_ochrannyProstredek.Name = "Column_ochrannyProstredek";
            // Column_typ
            this.Column_typ.HeaderText = "Typ";
            this.Column_typ.Name = "Column_typ";
            // Column_hasic
            this.Column_hasic.HeaderText = "Hasič";
            this.Column_hasic.Name = "Column_hasic";
            // Column_dobaPouziti
            this.Column_dobaPouziti.HeaderText = "Doba použití";
            this.Column_dobaPouziti.Name = "Column_dobaPouziti";
            // tabPage_ostatni
            this.tabPage_ostatni.Controls.Add(this.label_osobniPomoc);
            this.tabPage_ostatni.Controls.Add(this.textBox_osobniPomoc);
            this.tabPage_ostatni.Controls.Add(this.label_vecnaPomoc);
            this.tabPage_ostatni.Controls.Add(this.textBox_vecnaPomoc);
            this.tabPage_ostatni.Controls.Add(this.label_spolupraceIZS);
            this.tabPage_ostatni.Controls.Add(this.textBox_spolupraceIZS);
            this.tabPage_ostatni.Controls.Add(this.label_zraneniOstatnich);
            this.tabPage_ostatni.Controls.Add(this.textBox_zraneniOstatnich);
            this.tabPage_ostatni.Controls.Add(this.label_popis);
            this.tabPage_ostatni.Controls.Add(this.textBox_popis);
            this.tabPage_ostatni.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ostatni.Name = "tabPage_ostatni";
            this.tabPage_ostatni.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ostatni.Size = new System.Drawing.Size(656, 414);
            this.tabPage_ostatni.Text = "Ostatní";
            this.tabPage_ostatni.UseVisualStyleBackColor = true;
            // label_osobniPomoc
            this.label_osobniPomoc.AutoSize = true;
            this.label_osobniPomoc.Location = new System.Drawing.Point(12, 13);
            this.label_osobniPomoc.Name = "label_osobniPomoc";
            this.label_osobniPomoc.Size = new System.Drawing.Size(126, 13);
            this.label_osobniPomoc.TabIndex = 0;
            this.label_osobniPomoc.Text = "Využití osobní pomoci";
            // textBox_osobniPomoc
            this.textBox_osobniPomoc.Location = new System.Drawing.Point(210, 10);
            this.textBox_osobniPomoc.Name = "textBox_osobniPomoc";
            this.textBox_osobniPomoc.Size = new System.Drawing.Size(400, 20);
            this.textBox_osobniPomoc.TabIndex = 1;
            // label_vecnaPomoc
            this.label_vecnaPomoc.AutoSize = true;
            this.label_vecnaPomoc.Location = new System.Drawing.Point(12, 39);
            this.label_vecnaPomoc.Name = "label_vecnaPomoc";
            this.label_vecnaPomoc.Size = new System.Drawing.Size(120, 13);
            this.label_vecnaPomoc.TabIndex = 2;
            this.label_vecnaPomoc.Text = "Využití věcné pomoci";
            // textBox_vecnaPomoc
            this.textBox_vecnaPomoc.Location = new System.Drawing.Point(210, 36);
            this.textBox_vecnaPomoc.Name = "textBox_vecnaPomoc";
            this.textBox_vecnaPomoc.Size = new System.Drawing.Size(400, 20);
            this.textBox_vecnaPomoc.TabIndex = 3;
            // label_spolupraceIZS
            this.label_spolupraceIZS.AutoSize = true;
            this.label_spolupraceIZS.Location = new System.Drawing.Point(12, 65);
            this.label_spolupraceIZS.Name = "label_spolupraceIZS";
            this.label_spolupraceIZS.Size = new System.Drawing.Size(162, 13);
            this.label_spolupraceIZS.TabIndex = 4;
            this.label_spolupraceIZS.Text = "Spolupráce s jednotkami IZS";
            // textBox_spolupraceIZS
            this.textBox_spolupraceIZS.Location = new System.Drawing.Point(210, 62);
            this.textBox_spolupraceIZS.Name = "textBox_spolupraceIZS";
            this.textBox_spolupraceIZS.Size = new System.Drawing.Size(400, 20);
            this.textBox_spolupraceIZS.TabIndex = 5;
            // label_zraneniOstatnich
            this.label_zraneniOstatnich.AutoSize = true;
            this.label_zraneniOstatnich.Location = new System.Drawing.Point(12, 91);
            this.label_zraneniOstatnich.Name = "label_zraneniOstatnich";
            this.label_zraneniOstatnich.Size = new System.Drawing.Size(132, 13);
            this.label_zraneniOstatnich.TabIndex = 6;
            this.label_zraneniOstatnich.Text = "Zranění ostatních osob";
            // textBox_zraneniOstatnich
            this.textBox_zraneniOstatnich.Location = new System.Drawing.Point(210, 88);
            this.textBox_zraneniOstatnich.Name = "textBox_zraneniOstatnich";
            this.textBox_zraneniOstatnich.Size = new System.Drawing.Size(400, 20);
            this.textBox_zraneniOstatnich.TabIndex = 7;
            // label_popis
            this.label_popis.AutoSize = true;
            this.label_popis.Location = new System.Drawing.Point(12, 117);
            this.label_popis.Name = "label_popis";
            this.label_popis.Size = new System.Drawing.Size(156, 13);
            this.label_popis.TabIndex = 8;
            this.label_popis.Text = "Údaje o okolnostech zásahu";
            // textBox_popis
            this.textBox_popis.Location = new System.Drawing.Point(210, 114);
            this.textBox_popis.Multiline = true;
            this.textBox_popis.Name = "textBox_popis";
            this.textBox_popis.Size = new System.Drawing.Size(400, 200);
            this.textBox_popis.TabIndex = 9;
            // tabControl_zprava
            this.tabControl_zprava.Controls.Add(this.tabPage_zakladniInformace);
            this.tabControl_zprava.Controls.Add(this.tabPage_casy);
            this.tabControl_zprava.Controls.Add(this.tabPage_hasici);
            this.tabControl_zprava.Controls.Add(this.tabPage_technika);
            this.tabControl_zprava.Controls.Add(this.tabPage_hasivaAProstredky);
            this.tabControl_zprava.Controls.Add(this.tabPage_ostatni);
            this.tabControl_zprava.Location = new System.Drawing.Point(2, 31);
            this.tabControl_zprava.Name = "tabControl_zprava";
            this.tabControl_zprava.SelectedIndex = 0;
            this.tabControl_zprava.Size = new System.Drawing.Size(664, 440);
            this.tabControl_zprava.TabIndex = 0;
            // button_ulozit
            this.button_ulozit.Location = new System.Drawing.Point(6, 5);
            this.button_ulozit.Name = "button_ulozit";
            this.button_ulozit.Size = new System.Drawing.Size(96, 23);
            this.button_ulozit.TabIndex = 1;
            this.button_ulozit.Text = "Uložit";
            this.button_ulozit.UseVisualStyleBackColor = true;
            this.button_ulozit.Click += new System.EventHandler(this.button_ulozit_click);
            // button_zavrit
            this.button_zavrit.Location = new System.Drawing.Point(108, 5);
            this.button_zavrit.Name = "button_zavrit";
            this.button_zavrit.Size = new System.Drawing.Size(114, 23);
            this.button_zavrit.TabIndex = 2;
            this.button_zavrit.Text = "Zavřít bez uložení";
            this.button_zavrit.UseVisualStyleBackColor = true;
            this.button_zavrit.Click += new System.EventHandler(this.button_zavrit_click);
            // NovaZprava
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 475);
            this.Controls.Add(this.button_zavrit);
            this.Controls.Add(this.button_ulozit);
            this.Controls.Add(this.tabControl_zprava);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NovaZprava";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zpráva o zásahu";
            this.tabControl_zprava.ResumeLayout(false);
            this.tabPage_zakladniInformace.ResumeLayout(false);
            this.tabPage_zakladniInformace.PerformLayout();
            this.tabPage_casy.ResumeLayout(false);
            this.tabPage_casy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_hasici)).EndInit();
            this.tabPage_hasici.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_automobily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_pomocnaTechnika)).EndInit();
            this.tabPage_technika.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_hasiva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ochranneProstredky)).EndInit();
            this.tabPage_hasivaAProstredky.ResumeLayout(false);
            this.tabPage_ostatni.ResumeLayout(false);
            this.tabPage_ostatni.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
