/*
 * Shared base for the GUI tests. The constructor creates a random temporary folder, makes it the
 * current directory and points the report and temporary-file paths of HlavniProgram into it. A
 * WinForms timer polls every 100 ms for a newly shown modal window and hands it to the next
 * handler that the test queued with Ocekavej. Dispose undoes all of this and then fails the test
 * if any window arrived without a handler or any queued handler was left unused. The static
 * helpers find controls and buttons, click grid cells, and read or write NDatabase objects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NDatabase;
using NDatabase.Api;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zpravy.Tests
{
    /// <summary>
    /// Společný základ testů: dočasná pracovní složka s databází a složkami zpráv a obsluha
    /// modálních oken (každé nově otevřené okno dostane další obsluhu z fronty).
    /// </summary>
    public abstract class TestZprav : IDisposable
    {
        /// <summary>
        /// Captured before the constructor changes the current directory, so Dispose can put it
        /// back.
        /// </summary>
        readonly string puvodniSlozka = Environment.CurrentDirectory;
        protected readonly string slozka = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        // texty zobrazených hlášení (MessageBox)
        protected readonly List<string> hlaseni = new List<string>();
        /// <summary>
        /// Records unexpected windows and exceptions thrown by handlers; Dispose asserts that it is
        /// empty.
        /// </summary>
        readonly List<string> chyby = new List<string>();
        /// <summary>
        /// Handlers are used in FIFO order, one for each new modal window, in the order the windows
        /// appear.
        /// </summary>
        readonly Queue<Action<Form>> obsluhy = new Queue<Action<Form>>();
        /// <summary>
        /// A modal window stays in Application.OpenForms while it is open, so this set keeps later
        /// ticks from handing the same window to a second handler.
        /// </summary>
        readonly HashSet<Form> videna = new HashSet<Form>();
        readonly Timer casovac;

        protected TestZprav()
        {
            Directory.CreateDirectory(slozka);
            // Relative paths used by the tested code now resolve inside the temporary folder.
            Environment.CurrentDirectory = slozka;
            HlavniProgram.cestaZOZ = Path.Combine(slozka, "ZpravyOZasahu");
            HlavniProgram.cestaDocasne = Path.Combine(HlavniProgram.cestaZOZ, "Docasne");
            casovac = new Timer { Interval = 100 };
            casovac.Tick += delegate
            {
                // OpenForms is copied with ToList before filtering. Only the first new visible
                // modal form is taken on each tick, and any others wait for the next tick, 100 ms
                // later.
                Form nove = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(f => f.Visible && f.Modal && !videna.Contains(f));
                if (nove == null)
                    return;
                videna.Add(nove);
                // When the queue is empty, the window is logged as unexpected and closed, so the
                // modal loop that opened it returns and the test does not hang.
                Action<Form> obsluha = obsluhy.Count > 0 ? obsluhy.Dequeue() : f => { chyby.Add("neočekávané okno: " + Text(f)); f.Close(); };
                // obsluha běží až po návratu z časovače, aby mohla otevřít další modální okno
                nove.BeginInvoke((Action)delegate
                {
                    // A handler exception is recorded instead of thrown, and the window is closed
                    // so the blocked call can continue.
                    try { obsluha(nove); }
                    catch (Exception e) { chyby.Add(e.ToString()); nove.Close(); }
                });
            };
            casovac.Start();
        }

        public void Dispose()
        {
            // The timer is stopped first so no handler runs during cleanup. Restoring the current
            // directory before the delete lets Windows remove the folder.
            casovac.Dispose();
            Environment.CurrentDirectory = puvodniSlozka;
            Directory.Delete(slozka, true);
            // The asserts come after cleanup, so a failure still leaves no folder behind and no
            // changed current directory.
            Assert.Empty(chyby);
            Assert.Empty(obsluhy);
        }

        /// <summary>
        /// Must be called before the action that opens the modal windows, because that action
        /// blocks until its windows are handled.
        /// </summary>
        protected void Ocekavej(params Action<Form>[] akce)
        {
            foreach (Action<Form> a in akce)
                obsluhy.Enqueue(a);
        }

        // text okna; u hlášení MessageBox jeho zpráva
        static string Text(Form f)
        {
            // Reads the non-public instance field msgbox_text when the form type has one, and
            // otherwise falls back to the window title.
            FieldInfo zprava = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return zprava == null ? f.Text : (string)zprava.GetValue(f);
        }

        // obsluha hlášení: zapamatuje si jeho text a stiskne dané tlačítko
        protected Action<Form> Odpoved(string tlacitko = "OK")
        {
            // The default button text is "OK". Tlacitko throws if the form has no button with that
            // text or more than one.
            return f => { hlaseni.Add(Text(f)); Tlacitko(f, tlacitko).PerformClick(); };
        }

        protected static IEnumerable<Control> Vsechny(Control c)
        {
            // Depth-first walk: each child comes before its own descendants, then the walk moves
            // on to the next sibling.
            return c.Controls.Cast<Control>().SelectMany(d => new[] { d }.Concat(Vsechny(d)));
        }

        protected static Button Tlacitko(Control c, string text)
        {
            // Single makes a missing or duplicate button text fail the test at once.
            return Vsechny(c).OfType<Button>().Single(b => b.Text == text);
        }

        protected static T Prvek<T>(Control c, string nazev) where T : Control
        {
            // Searches all nested controls by Name and requires exactly one match.
            return (T)c.Controls.Find(nazev, true).Single();
        }

        // klepnutí do buňky tabulky, jako myší
        protected static void KlikniBunku(DataGridView tabulka, int sloupec, int radek)
        {
            // Calls the protected OnCellClick through reflection, which raises the grid's
            // CellClick handlers without any mouse input.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tabulka, new object[] { new DataGridViewCellEventArgs(sloupec, radek) });
        }

        // konfigurace jednotky, jako po prvním spuštění a vyplnění průvodce
        internal static void UlozKonfiguraci(List<string> emaily, string port = "25")
        {
            // Also creates the ZpravyOZasahu folder, because Docasne lies inside it.
            Directory.CreateDirectory(HlavniProgram.cestaDocasne);
            // The using block closes the database, so the next OdbFactory.Open in the tested code
            // sees the stored Konfigurator.
            using (IOdb odb = OdbFactory.Open(HlavniProgram.dbname))
            {
                odb.Store(new Konfigurator("JSDH Třebíč", "123456", "jpo@example.cz", "heslo", "127.0.0.1", port, emaily,
                    new List<Auto> { new Auto("CAS 20") }, new List<PomocnaTechnika> { new PomocnaTechnika("Pila", "řezací") },
                    new List<Hasic> { new Hasic("Jan Novák", "velitel") }, new List<OchranneProstredky> { new OchranneProstredky("Dýchací přístroj") },
                    new List<Hasiva> { new Hasiva("Voda") }));
            }
        }

        internal static List<T> Ulozene<T>() where T : class
        {
            using (IOdb odb = OdbFactory.Open(HlavniProgram.dbname))
            {
                // ToList runs the query while the database is still open. The result holds every
                // stored object of type T.
                return odb.Query<T>().Execute<T>().ToList();
            }
        }

        // vyplní a uloží formulář zprávy s daným ECUD
        protected static void VyplnAUloz(NovaZprava formular, string ecud, string adresa = "Náměstí 1, Třebíč")
        {
            Prvek<TextBox>(formular, "textBox_ecud").Text = ecud;
            Prvek<TextBox>(formular, "textBox_typUdalosti").Text = "Požár";
            Prvek<TextBox>(formular, "textBox_adresa").Text = adresa;
            // Only the ECUD, event type and address boxes are filled; the save button then runs
            // the form's own validation and storage.
            Tlacitko(formular, "Uložit").PerformClick();
        }

        protected static void VytvorZpravu(string ecud)
        {
            // The form is disposed after saving; any modal windows raised by the save have to be
            // queued beforehand with Ocekavej.
            using (NovaZprava formular = new NovaZprava())
            {
                formular.Show();
                VyplnAUloz(formular, ecud);
            }
        }

        protected static string Pdf(string ecud)
        {
            // Path where the report PDF for the given ECUD is expected, directly inside the
            // ZpravyOZasahu folder.
            return Path.Combine(HlavniProgram.cestaZOZ, ecud + ".pdf");
        }
    }
}
