/*
 * Runs the main window: it lists stored reports and lets the user create, preview, send, edit and
 * delete them. It also prepares storage on start. The constructor builds the controls, then
 * kontrolaPrvnihoSpusteni clears the temporary folder and makes sure a Konfigurator record exists,
 * and then NactiZpravy fills the grid from the database. Each database use opens its own session
 * on dbname and closes it when its using block ends. Each dialog is modal, so a grid reload placed
 * after it runs only once the dialog has closed. Grid rows are tied to database records only by
 * the report name in column 1.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NDatabase;
using NDatabase.Api;
using System.Diagnostics;
using System.IO;

namespace Zpravy
{
    public partial class HlavniProgram : Form
    {
        /// <summary>
        /// Database name shared by every session opened in this class.
        /// </summary>
        public static string dbname = "databazeZprav";
        /// <summary>
        /// Root folder for generated reports, under the user's personal folder. A report's PDF is
        /// looked up as this folder, plus the report name, plus ".pdf".
        /// </summary>
        public static string cestaZOZ = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ZpravyOZasahu");
        /// <summary>
        /// Temporary subfolder. Its files are deleted on each start, and it is created again when
        /// missing.
        /// </summary>
        public static string cestaDocasne = Path.Combine(cestaZOZ, "Docasne");
        public HlavniProgram()//konstruktor
        {
            InitializeComponent();
            // Order matters: the configuration record and the temp folder are set up, and on first
            // run the tutorial is shown, before the grid is filled.
            kontrolaPrvnihoSpusteni();
            NactiZpravy();
        }

        /// <summary>
        /// Decides whether this is the first run by whether any Konfigurator record is stored, not
        /// by the folders. On first run it stores an empty Konfigurator, creates the temp folder
        /// and shows the tutorial. On later runs it only restores a missing temp folder.
        /// </summary>
        private void kontrolaPrvnihoSpusteni()
        {
            bool prvni = false;
            //smaze docasne uzite pdf soubor pokud existuje
            if (Directory.Exists(cestaDocasne))
            {
                String[] adresaPDF = Directory.GetFiles(cestaDocasne);
                // The whole loop sits inside one try, so the first file that cannot be deleted
                // ends the loop and leaves the files after it in place. The error itself is
                // ignored.
                try
                {
                    foreach(String adresa in adresaPDF)
                    {
                        File.Delete(adresa);
                    }
                }
                catch
                {
                    ;
                }
            }

            using (IOdb odb = OdbFactory.Open(dbname))
            {
                var konfigurace = odb.Query<Konfigurator>().Execute<Konfigurator>().ToList();
                // An empty result means no configuration was ever stored. The new record has all
                // of its fields null, lists included.
                if (konfigurace.Count == 0)
                {
                    prvni = true;
                    Konfigurator konfig = new Konfigurator();

                    odb.Store(konfig);
                    if (!Directory.Exists(cestaDocasne))
                        Directory.CreateDirectory(cestaDocasne);

                }
            }

            // The tutorial opens only after the database session above has been closed.
            if (prvni == true)
            {
                Tutorial tutorial = new Tutorial();
                tutorial.ShowDialog();
            }
            else
            {
                // A stored configuration without the temp folder only gets the folder created again;
                // reports and setup stay. The check then runs again and finds both, so it recurses
                // only once.
                if(!Directory.Exists(cestaDocasne))
                {
                    Directory.CreateDirectory(cestaDocasne);
                    kontrolaPrvnihoSpusteni();
                }
            }


        }

        /// <summary>
        /// Rebuilds the grid from scratch: it clears all rows, adds one row per stored report, then
        /// sorts.
        /// </summary>
        private void NactiZpravy()
        {
            using (IOdb odb = OdbFactory.Open(dbname))
            {
                var zpravy = odb.Query<Zprava>().Execute<Zprava>().ToList();

                dataGridView_seznamZprav.Rows.Clear();

                foreach(var zprava in zpravy)
                {
                    DataGridViewRow row = this.dataGridView_seznamZprav.Rows[dataGridView_seznamZprav.Rows.Add()];
                    {
                        // datum poplachu jako hodnota, aby se řadilo podle data; sloupec ho zobrazí jako dd.MM.yyyy
                        row.Cells[0].Value = zprava.Datumy.Poplach.Date;
                        row.Cells[1].Value = zprava.NazevZpravy;
                        row.Cells[2].Value = zprava.ZakladniI.TypUdalosti;
                        row.Cells[3].Value = zprava.ZakladniI.Adresa;
                        // The sent cell stays null for an unsent report. The click handler tests
                        // Cells[4].Value against null, so an unsent report must not be given false
                        // here.
                        if(zprava.Odeslana == true)
                        {
                            row.Cells[4].Value = true;
                        }
                    }

                }
                // The second Sort call decides the final order, newest first. The first call sorts
                // by report name, descending, before it.
                this.dataGridView_seznamZprav.Sort(this.dataGridView_seznamZprav.Columns[1], System.ComponentModel.ListSortDirection.Descending);
                this.dataGridView_seznamZprav.Sort(this.dataGridView_seznamZprav.Columns[0], System.ComponentModel.ListSortDirection.Descending);
            }
        }

        /// <summary>
        /// Opens the report editor with no report given, then reloads the grid after it closes so
        /// that a new report shows up.
        /// </summary>
        private void but_vytvor_zpravu_click(object sender, EventArgs e)
        {
            NovaZprava novaZprava = new NovaZprava();
            novaZprava.ShowDialog();
            NactiZpravy();
        }

        /// <summary>
        /// Reopens the tutorial shown on first run. The grid is not reloaded afterwards.
        /// </summary>
        private void button_upravit_click(object sender, EventArgs e)
        {
            Tutorial tutorial = new Tutorial();
            tutorial.ShowDialog();
        }

        private void button_konec_click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dataGridView_seznamZprav_click(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored.
            if(e.RowIndex < 0)
            {
                return;
            }
            // Column 4 is the sent checkbox, and clicking it starts sending the report. A non-null
            // cell means the report is marked as sent, so the user must confirm a resend.
            if(e.ColumnIndex == 4)
            {
                var nazevZpravy = dataGridView_seznamZprav.Rows[e.RowIndex].Cells[1].Value.ToString();
                if (dataGridView_seznamZprav.Rows[e.RowIndex].Cells[4].Value != null)
                {
                    DialogResult result = MessageBox.Show("Zpráva již byla odeslána, odeslat znovu?", "Upozornění", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.No)
                        return;
                }
                Zprava zprava;
                using (IOdb odb = OdbFactory.Open(dbname))
                {
                    // The report is matched by its name alone.
                    zprava = odb.AsQueryable<Zprava>().Where(zpr => zpr.NazevZpravy == nazevZpravy).OrderBy(zpr => zpr.NazevZpravy).Last();
                }

                OdeslatNaMail odeslatNaMail = new OdeslatNaMail(zprava);
                // The mail dialog opens only when nactiMaily returns true. Otherwise the report
                // object is left as it was loaded.
                if (odeslatNaMail.nactiMaily() == true)
                    odeslatNaMail.ShowDialog();
                
                // The flag is read from the object that was handed to the mail dialog. To save it,
                // the report is fetched again inside a new session and that fetched object is
                // stored, so the change lands on the record this session loaded.
                if(zprava.Odeslana == true)
                {
                    using (IOdb odb = OdbFactory.Open(dbname))
                    {
                        zprava = odb.AsQueryable<Zprava>().Where(zpr => zpr.NazevZpravy == nazevZpravy).OrderBy(zpr => zpr.NazevZpravy).Last();
                        zprava.Odeslana = true;
                        odb.Store(zprava);
                    }
                }

                NactiZpravy();
            }
            // Column 5 is the preview button, which opens the report's PDF with the system's
            // default handler.
            if(e.ColumnIndex == 5)
            {
                var nazevZpravy = dataGridView_seznamZprav.Rows[e.RowIndex].Cells[1].Value.ToString(); 
                // Only a missing file deletes the record from the database; any other failure to open
                // it keeps the record. Mono's Process.Start opens no document, so on Unix the file goes
                // to xdg-open, which starts for a missing file too: that case throws here.
                try
                {
                    String adresaZpravy = Path.Combine(cestaZOZ, nazevZpravy + ".pdf");
                    if (Environment.OSVersion.Platform != PlatformID.Unix)
                        System.Diagnostics.Process.Start(adresaZpravy);
                    else if (File.Exists(adresaZpravy))
                        System.Diagnostics.Process.Start("xdg-open", "\"" + adresaZpravy + "\"");
                    else
                        throw new FileNotFoundException(adresaZpravy);
                }
                catch when (File.Exists(Path.Combine(cestaZOZ, nazevZpravy + ".pdf")))
                {
                    MessageBox.Show("Zprávu se nepodařilo otevřít!", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch
                {
                    // A missing file means the report is gone, so the record with this name is
                    // deleted and the grid is reloaded. Any failure while doing this only shows a
                    // message.
                    try
                    {
                        MessageBox.Show("Zpráva nenalezena, odebírám ze seznamu!", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Zprava zprava;
                        using (IOdb odb = OdbFactory.Open(dbname))
                        {
                            zprava = odb.AsQueryable<Zprava>().Where(zpr => zpr.NazevZpravy == nazevZpravy).OrderBy(zpr => zpr.NazevZpravy).Last();
                            odb.Delete<Zprava>(zprava);
                        }
                        NactiZpravy();
                    }
                    catch
                    {
                        MessageBox.Show("Nastala neočekávaná chyba programu", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    
                }
            }
            // Column 6 is the edit button: it loads the report by name, opens it in the editor,
            // then reloads the grid.
            if(e.ColumnIndex == 6)
            {
                var nazevZpravy = dataGridView_seznamZprav.Rows[e.RowIndex].Cells[1].Value.ToString();
                Zprava zprava = null;
                try
                {
                    using (IOdb odb = OdbFactory.Open(dbname))
                    {
                        zprava = odb.AsQueryable<Zprava>().Where(zpr => zpr.NazevZpravy == nazevZpravy).OrderBy(zpr => zpr.NazevZpravy).Last();

                    }
                }
                catch
                {
                    MessageBox.Show("Nastala neočekávaná chyba programu", "Chyba",MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                
                NovaZprava novaZprava = new NovaZprava(zprava);
                novaZprava.ShowDialog();
                NactiZpravy();

            }

            // Column 7 is the delete button. The question is asked while the session is open. Only
            // on Yes is the record deleted, and the PDF is removed after the session has closed.
            if(e.ColumnIndex == 7)
            {
                var nazevZpravy = dataGridView_seznamZprav.Rows[e.RowIndex].Cells[1].Value.ToString();
                try
                {
                    Zprava zprava;
                    bool odstraneno = false;
                    using (IOdb odb = OdbFactory.Open(dbname))
                    {
                        DialogResult result = MessageBox.Show("Opravdu chcete odstranit zprávu?", "Odstranit", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result == DialogResult.Yes)
                        {
                            zprava = odb.AsQueryable<Zprava>().Where(zpr => zpr.NazevZpravy == nazevZpravy).OrderBy(zpr => zpr.NazevZpravy).Last();
                            odb.Delete<Zprava>(zprava);
                            odstraneno = true;
                        }
                    }
                    if (odstraneno)
                    {
                        String adresaZpravy = Path.Combine(cestaZOZ, nazevZpravy);
                        adresaZpravy += ".pdf";
                        // File.Delete raises no error when the file does not exist, so a report
                        // without a PDF is still removed. Any other failure shows a message, and
                        // the grid is reloaded in both cases.
                        File.Delete(adresaZpravy);
                    }
                }
                catch
                {
                    MessageBox.Show("Zprávu se nepodařilo odstranit");
                }
                NactiZpravy();
                
            }
        }
    }
}
