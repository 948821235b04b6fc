/*
 * Loads the stored Konfigurator record into a tabbed form and writes the edited values back to it.
 * The constructor builds the controls, then fills text boxes and grids from the database. "Uložit
 * a zavřít" checks the port, reads each grid back through hodnoty, and stores the same record. A
 * shared click handler removes grid rows, and the SMTP combo only prefills the server and port
 * text. Nothing is written until save, so "Zavřít bez uložení" discards every edit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using NDatabase;
using NDatabase.Api;

namespace Zpravy
{

    public  class Tutorial : Form
    {

        private Button button_ulozitAZavrit;
        private Button button_zavritBezUlozeni;
        private TabPage tabPage_hasici;
        private DataGridView dataGridView_lide;
        private DataGridViewTextBoxColumn Column_Jmeno;
        private DataGridViewButtonColumn Column_odstranit;
        private TabPage tabPage_Technika;
        private Label label_pomocna_technika;
        private Label label_hlavni_technika;
        private DataGridView dataGridView_pomocnaTechnika;
        private DataGridView dataGridView_moto;
        private TabPage tabPage_zakladniInformace;
        private DataGridView dataGridView_emaily;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private TextBox textBox_heslo;
        private TextBox textBox_smtpPort;
        private TextBox textBox_smtpServer;
        private TextBox textBox_mail;
        private TextBox textBox_evidCislo;
        private TextBox textBox_jmenoJPO;
        private Label label_heslo;
        private ComboBox comboBox_smtpNastaveni;
        private Label label_port;
        private Label label_smtp;
        private Label label_email;
        private Label label_nadpis_e_mail;
        private Label label_evidCislo;
        private Label label_nazev_JPO;
        private TabControl tabControl_tutorial;
        private DataGridViewTextBoxColumn Název;
        private DataGridViewButtonColumn Column_btn_smazat_automobil;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewButtonColumn Column_odstranit_pomocnou_techniku;
        /// <summary>
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private IContainer components = null;



        //kontruktor x inicializace komponent
        public Tutorial()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it writes into the controls created
            // there.
            nactiKonfiguraci();
        }

        //naplní okno hodnotami uložené konfigurace
        private void nactiKonfiguraci()
        {
            using (IOdb odb = OdbFactory.Open(HlavniProgram.dbname))
            {
                // At least one Konfigurator must already be stored; First() throws on an empty
                // result, and with several stored records only the first is shown.
                Konfigurator konfig = odb.Query<Konfigurator>().Execute<Konfigurator>().First();
                textBox_jmenoJPO.Text = konfig.NazevJPO;
                textBox_evidCislo.Text = konfig.EvidencniCislo;
                textBox_mail.Text = konfig.Email;
                textBox_heslo.Text = konfig.Heslo;
                // A null Smtp or Port keeps the designer defaults "smtp.gmail.com" and "587"
                // instead of blanking the box.
                textBox_smtpServer.Text = konfig.Smtp ?? textBox_smtpServer.Text;
                textBox_smtpPort.Text = konfig.Port ?? textBox_smtpPort.Text;
                // Null lists are replaced by empty ones, so a fresh configuration just leaves the
                // grid empty.
                foreach (string email in konfig.EmailyProOdeslani ?? new List<string>())
                    dataGridView_emaily.Rows.Add(email);
                foreach (Auto auto in konfig.KonfAutomobily ?? new List<Auto>())
                    dataGridView_moto.Rows.Add(auto.Nazev);
                foreach (PomocnaTechnika technika in konfig.KonfPomTechnika ?? new List<PomocnaTechnika>())
                    dataGridView_pomocnaTechnika.Rows.Add(technika.Nazev, technika.TypTechniky);
                foreach (Hasic hasic in konfig.KonfHasici ?? new List<Hasic>())
                    dataGridView_lide.Rows.Add(hasic.Jmeno);
            }
        }

        //vrátí neprázdné hodnoty daného sloupce tabulky
        private static List<string> hodnoty(DataGridView tabulka, int sloupec)
        {
            List<string> seznam = new List<string>();
            foreach (DataGridViewRow radek in tabulka.Rows)
            {
                // The filter always tests column 0, whatever sloupec is, so every column of one
                // grid skips the same rows and the returned lists stay index-aligned.
                // Convert.ToString turns a null cell into an empty string.
                if (!radek.IsNewRow && !string.IsNullOrWhiteSpace(Convert.ToString(radek.Cells[0].Value)))
                    seznam.Add(Convert.ToString(radek.Cells[sloupec].Value));
            }
            return seznam;
        }

        //event pro button uložit a zavřít, uloží hodnoty do konfigurace a zavře okno s tutorialem
        private void button_ulozitAZavrit_Click(object sender, EventArgs e)
        {
            // port se při odesílání převádí na číslo, proto musí být číslem
            int port;
            // For example, "58a" or an empty box fails here, and the form stays open with nothing
            // saved.
            if (!int.TryParse(textBox_smtpPort.Text, out port))
            {
                MessageBox.Show("Port SMTP serveru musí být číslo.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            using (IOdb odb = OdbFactory.Open(HlavniProgram.dbname))
            {
                // The record is re-queried in this session and edited in place, then stored back.
                Konfigurator konfig = odb.Query<Konfigurator>().Execute<Konfigurator>().First();
                konfig.NazevJPO = textBox_jmenoJPO.Text;
                konfig.EvidencniCislo = textBox_evidCislo.Text;
                konfig.Email = textBox_mail.Text;
                konfig.Heslo = textBox_heslo.Text;
                konfig.Smtp = textBox_smtpServer.Text;
                konfig.Port = textBox_smtpPort.Text;
                // Every list is rebuilt wholly from the grid, so an email cell cleared by the user
                // drops that address on save. This grid has no delete column.
                konfig.EmailyProOdeslani = hodnoty(dataGridView_emaily, 0);
                konfig.KonfAutomobily = hodnoty(dataGridView_moto, 0).Select(nazev => new Auto(nazev)).ToList();
                List<string> typy = hodnoty(dataGridView_pomocnaTechnika, 1);
                // Rows ("A","x"), ("","y"), ("B","") give names ["A","B"] and types ["x",""].
                // Because of the shared column-0 filter, typy[i] belongs to the same row as nazev.
                konfig.KonfPomTechnika = hodnoty(dataGridView_pomocnaTechnika, 0).Select((nazev, i) => new PomocnaTechnika(nazev, typy[i])).ToList();
                konfig.KonfHasici = hodnoty(dataGridView_lide, 0).Select(jmeno => new Hasic(jmeno)).ToList();
                odb.Store(konfig);
            }
            // The form closes only after a successful store; an exception while storing leaves it
            // open.
            Close();
        }

        //event tlačítka Odstranit v tabulkách, odebere řádek
        private void odstranitRadek_click(object sender, DataGridViewCellEventArgs e)
        {
            // This handler serves the people, vehicle and auxiliary-equipment grids, so the sender
            // decides which grid is edited.
            DataGridView tabulka = (DataGridView)sender;
            // RowIndex -1 is a header click. Only clicks in button columns delete a row, and the
            // uncommitted new row cannot be removed.
            if (e.RowIndex >= 0 && tabulka.Columns[e.ColumnIndex] is DataGridViewButtonColumn && !tabulka.Rows[e.RowIndex].IsNewRow)
                tabulka.Rows.RemoveAt(e.RowIndex);
        }

        //event pro button pro zavření okna s tutorialem bez uložení
        private void button_zavritBezUlozeni_click(object sender, EventArgs e)
        {
            Close();
        }

        //event change indexu v comboBoxu přednastavení smtp
        private void comboBox_smtpNastaveni_zmenaIndex(object sender, EventArgs e)
        {
            // This only fills the text boxes. Nothing is saved until "Uložit a zavřít", which
            // still validates the port.
            switch (comboBox_smtpNastaveni.SelectedIndex)
            {
                case 0:
                    textBox_smtpPort.Text = "587";
                    textBox_smtpServer.Text = "smtp.gmail.com";
                    break;
                case 1:
                    textBox_smtpPort.Text = "465";
                    textBox_smtpServer.Text = "smtp.seznam.cz";
                    break;
                // Covers "jiné" (index 2) and no selection (-1). Both boxes are cleared, so saving
                // with an empty port fails the number check.
                default:
                    textBox_smtpPort.Text = "";
                    textBox_smtpServer.Text = "";
                    break;

            }
        }

        //  zahození veškerých prostředků použitých oknem, inicializovaných v InitializeComponent
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds non-control components to it.
            // Controls are released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // nastavení pozice prvků na načteném okně windows form
        private void InitializeComponent()
        {
            this.button_ulozitAZavrit = new System.Windows.Forms.Button();
            this.button_zavritBezUlozeni = new System.Windows.Forms.Button();
            this.tabPage_hasici = new System.Windows.Forms.TabPage();
            this.dataGridView_lide = new System.Windows.Forms.DataGridView();
            this.Column_odstranit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column_Jmeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage_Technika = new System.Windows.Forms.TabPage();
            this.dataGridView_moto = new System.Windows.Forms.DataGridView();
            this.dataGridView_pomocnaTechnika = new System.Windows.Forms.DataGridView();
            this.label_hlavni_technika = new System.Windows.Forms.Label();
            this.label_pomocna_technika = new System.Windows.Forms.Label();
            this.tabPage_zakladniInformace = new System.Windows.Forms.TabPage();
            this.label_nazev_JPO = new System.Windows.Forms.Label();
            this.textBox_jmenoJPO = new System.Windows.Forms.TextBox();
            this.label_evidCislo = new System.Windows.Forms.Label();
            this.textBox_evidCislo = new System.Windows.Forms.TextBox();
            this.label_nadpis_e_mail = new System.Windows.Forms.Label();
            this.label_email = new System.Windows.Forms.Label();
            this.textBox_mail = new System.Windows.Forms.TextBox();
            this.label_smtp = new System.Windows.Forms.Label();
            this.textBox_smtpServer = new System.Windows.Forms.TextBox();
            this.label_port = new System.Windows.Forms.Label();
            this.textBox_smtpPort = new System.Windows.Forms.TextBox();
            this.comboBox_smtpNastaveni = new System.Windows.Forms.ComboBox();
            this.label_heslo = new System.Windows.Forms.Label();
            this.textBox_heslo = new System.Windows.Forms.TextBox();
            this.dataGridView_emaily = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Název = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_btn_smazat_automobil = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_odstranit_pomocnou_techniku = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tabControl_tutorial = new System.Windows.Forms.TabControl();
            this.tabPage_hasici.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_lide)).BeginInit();
            this.tabPage_Technika.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_moto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_pomocnaTechnika)).BeginInit();
            this.tabPage_zakladniInformace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_emaily)).BeginInit();
            this.tabControl_tutorial.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_ulozitAZavrit
            // 
            this.button_ulozitAZavrit.Location = new System.Drawing.Point(6, 5);
            this.button_ulozitAZavrit.Name = "button_ulozitAZavrit";
            this.button_ulozitAZavrit.Size = new System.Drawing.Size(96, 23);
            this.button_ulozitAZavrit.TabIndex = 1;
            this.button_ulozitAZavrit.Text = "Uložit a zavřít";
            this.button_ulozitAZavrit.UseVisualStyleBackColor = true;
            this.button_ulozitAZavrit.Click += new System.EventHandler(this.button_ulozitAZavrit_Click);
            // 
            // button_zavritBezUlozeni
            // 
            this.button_zavritBezUlozeni.Location = new System.Drawing.Point(108, 5);
            this.button_zavritBezUlozeni.Name = "button_zavritBezUlozeni";
            this.button_zavritBezUlozeni.Size = new System.Drawing.Size(114, 23);
            this.button_zavritBezUlozeni.TabIndex = 2;
            this.button_zavritBezUlozeni.Text = "Zavřít bez uložení";
            this.button_zavritBezUlozeni.UseVisualStyleBackColor = true;
            this.button_zavritBezUlozeni.Click += new System.EventHandler(this.button_zavritBezUlozeni_click);
            // 
            // tabPage_hasici
            // 
            this.tabPage_hasici.Controls.Add(this.dataGridView_lide);
            this.tabPage_hasici.Location = new System.Drawing.Point(4, 22);
            this.tabPage_hasici.Name = "tabPage_hasici";
            this.tabPage_hasici.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_hasici.Size = new System.Drawing.Size(559, 440);
            this.tabPage_hasici.TabIndex = 4;
            this.tabPage_hasici.Text = "Hasiči";
            this.tabPage_hasici.UseVisualStyleBackColor = true;
            // 
            // dataGridView_lide
            // 
            this.dataGridView_lide.AllowUserToDeleteRows = false;
            this.dataGridView_lide.AllowUserToResizeColumns = false;
            this.dataGridView_lide.AllowUserToResizeRows = false;
            this.dataGridView_lide.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridView_lide.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_lide.CausesValidation = false;
            this.dataGridView_lide.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_lide.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Jmeno,
            this.Column_odstranit});
            this.dataGridView_lide.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_lide.Location = new System.Drawing.Point(6, 6);
            this.dataGridView_lide.Name = "dataGridView_lide";
            this.dataGridView_lide.RowHeadersVisible = false;
            this.dataGridView_lide.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView_lide.Size = new System.Drawing.Size(256, 411);
            this.dataGridView_lide.TabIndex = 2;
            this.dataGridView_lide.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.odstranitRadek_click);
            // 
            // Column_odstranit
            // 
            this.Column_odstranit.HeaderText = "";
            this.Column_odstranit.Name = "Column_odstranit";
            this.Column_odstranit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_odstranit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column_odstranit.Text = "Odstranit";
            this.Column_odstranit.UseColumnTextForButtonValue = true;
            // 
            // Column_Jmeno
            // 
            this.Column_Jmeno.HeaderText = "Jméno";
            this.Column_Jmeno.Name = "Column_Jmeno";
            this.Column_Jmeno.ToolTipText = "Přidat";
            this.Column_Jmeno.Width = 150;
            // 
            // tabPage_Technika
            // 
            this.tabPage_Technika.Controls.Add(this.label_pomocna_technika);
            this.tabPage_Technika.Controls.Add(this.label_hlavni_technika);
            this.tabPage_Technika.Controls.Add(this.dataGridView_pomocnaTechnika);
            this.tabPage_Technika.Controls.Add(this.dataGridView_moto);
            this.tabPage_Technika.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Technika.Name = "tabPage_Technika";
            this.tabPage_Technika.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Technika.Size = new System.Drawing.Size(559, 440);
            this.tabPage_Technika.TabIndex = 2;
            this.tabPage_Technika.Text = "Technika";
            this.tabPage_Technika.UseVisualStyleBackColor = true;
            // 
            // dataGridView_moto
            // 
            this.dataGridView_moto.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_moto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_moto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Název,
            this.Column_btn_smazat_automobil});
            this.dataGridView_moto.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_moto.Location = new System.Drawing.Point(2, 28);
            this.dataGridView_moto.Name = "dataGridView_moto";
            this.dataGridView_moto.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridView_moto.RowHeadersVisible = false;
            this.dataGridView_moto.Size = new System.Drawing.Size(552, 173);
            this.dataGridView_moto.TabIndex = 18;
            this.dataGridView_moto.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.odstranitRadek_click);
            // 
            // dataGridView_pomocnaTechnika
            // 
            this.dataGridView_pomocnaTechnika.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_pomocnaTechnika.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_pomocnaTechnika.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.Column_odstranit_pomocnou_techniku});
            this.dataGridView_pomocnaTechnika.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_pomocnaTechnika.Location = new System.Drawing.Point(6, 232);
            this.dataGridView_pomocnaTechnika.Name = "dataGridView_pomocnaTechnika";
            this.dataGridView_pomocnaTechnika.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridView_pomocnaTechnika.RowHeadersVisible = false;
            this.dataGridView_pomocnaTechnika.Size = new System.Drawing.Size(505, 208);
            this.dataGridView_pomocnaTechnika.TabIndex = 19;
            this.dataGridView_pomocnaTechnika.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.odstranitRadek_click);
            // 
            // label_hlavni_technika
            // 
            this.label_hlavni_technika.AutoSize = true;
            this.label_hlavni_technika.Location = new System.Drawing.Point(5, 8);
            this.label_hlavni_technika.Name = "label_hlavni_technika";
            this.label_hlavni_technika.Size = new System.Drawing.Size(79, 13);
            this.label_hlavni_technika.TabIndex = 20;
            this.label_hlavni_technika.Text = "Hlavn technika";
            // 
            // label_pomocna_technika
            // 
            this.label_pomocna_technika.AutoSize = true;
            this.label_pomocna_technika.Location = new System.Drawing.Point(6, 210);
            this.label_pomocna_technika.Name = "label_pomocna_technika";
            this.label_pomocna_technika.Size = new System.Drawing.Size(96, 13);
            this.label_pomocna_technika.TabIndex = 21;
            this.label_pomocna_technika.Text = "Pomocná technika";
            // 
            // tabPage_zakladniInformace
            // 
            this.tabPage_zakladniInformace.Controls.Add(this.dataGridView_emaily);
            this.tabPage_zakladniInformace.Controls.Add(this.textBox_heslo);
            this.tabPage_zakladniInformace.Controls.Add(this.textBox_smtpPort);
            this.tabPage_zakladniInformace.Controls.Add(this.textBox_smtpServer);
            this.tabPage_zakladniInformace.Controls.Add(this.textBox_mail);
            this.tabPage_zakladniInformace.Controls.Add(this.textBox_evidCislo);
            this.tabPage_zakladniInformace.Controls.Add(this.textBox_jmenoJPO);
            this.tabPage_zakladniInformace.Controls.Add(this.label_heslo);
            this.tabPage_zakladniInformace.Controls.Add(this.comboBox_smtpNastaveni);
            this.tabPage_zakladniInformace.Controls.Add(this.label_port);
            this.tabPage_zakladniInformace.Controls.Add(this.label_smtp);
            this.tabPage_zakladniInformace.Controls.Add(this.label_email);
            this.tabPage_zakladniInformace.Controls.Add(this.label_nadpis_e_mail);
            this.tabPage_zakladniInformace.Controls.Add(this.label_evidCislo);
            this.tabPage_zakladniInformace.Controls.Add(this.label_nazev_JPO);
            this.tabPage_zakladniInformace.Location = new System.Drawing.Point(4, 22);
            this.tabPage_zakladniInformace.Name = "tabPage_zakladniInformace";
            this.tabPage_zakladniInformace.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_zakladniInformace.Size = new System.Drawing.Size(559, 440);
            this.tabPage_zakladniInformace.TabIndex = 0;
            this.tabPage_zakladniInformace.Text = "Základní informace";
            this.tabPage_zakladniInformace.UseVisualStyleBackColor = true;
            // 
            // label_nazev_JPO
            // 
            this.label_nazev_JPO.AutoSize = true;
            this.label_nazev_JPO.Location = new System.Drawing.Point(15, 16);
            this.label_nazev_JPO.Name = "label_nazev_JPO";
            this.label_nazev_JPO.Size = new System.Drawing.Size(61, 13);
            this.label_nazev_JPO.TabIndex = 0;
            this.label_nazev_JPO.Text = "Jméno JPO";
            // 
            // textBox_jmenoJPO
            // 
            this.textBox_jmenoJPO.Location = new System.Drawing.Point(103, 13);
            this.textBox_jmenoJPO.Name = "textBox_jmenoJPO";
            this.textBox_jmenoJPO.Size = new System.Drawing.Size(359, 20);
            this.textBox_jmenoJPO.TabIndex = 1;
            // 
            // label_evidCislo
            // 
            this.label_evidCislo.AutoSize = true;
            this.label_evidCislo.Location = new System.Drawing.Point(15, 42);
            this.label_evidCislo.Name = "label_evidCislo";
            this.label_evidCislo.Size = new System.Drawing.Size(82, 13);
            this.label_evidCislo.TabIndex = 2;
            this.label_evidCislo.Text = "Evidenční číslo";
            // 
            // textBox_evidCislo
            // 
            this.textBox_evidCislo.Location = new System.Drawing.Point(103, 39);
            this.textBox_evidCislo.Name = "textBox_evidCislo";
            this.textBox_evidCislo.Size = new System.Drawing.Size(359, 20);
            this.textBox_evidCislo.TabIndex = 3;
            // 
            // label_nadpis_e_mail
            // 
            this.label_nadpis_e_mail.AutoSize = true;
            this.label_nadpis_e_mail.Location = new System.Drawing.Point(6, 103);
            this.label_nadpis_e_mail.Name = "label_nadpis_e_mail";
            this.label_nadpis_e_mail.Size = new System.Drawing.Size(93, 13);
            this.label_nadpis_e_mail.TabIndex = 4;
            this.label_nadpis_e_mail.Text = "Nastavení e-mailu";
            // 
            // label_email
            // 
            this.label_email.AutoSize = true;
            this.label_email.Location = new System.Drawing.Point(16, 162);
            this.label_email.Name = "label_email";
            this.label_email.Size = new System.Drawing.Size(35, 13);
            this.label_email.TabIndex = 5;
            this.label_email.Text = "E-mail";
            // 
            // textBox_mail
            // 
            this.textBox_mail.Location = new System.Drawing.Point(103, 159);
            this.textBox_mail.Name = "textBox_mail";
            this.textBox_mail.Size = new System.Drawing.Size(360, 20);
            this.textBox_mail.TabIndex = 6;
            // 
            // label_smtp
            // 
            this.label_smtp.AutoSize = true;
            this.label_smtp.Location = new System.Drawing.Point(15, 214);
            this.label_smtp.Name = "label_smtp";
            this.label_smtp.Size = new System.Drawing.Size(40, 13);
            this.label_smtp.TabIndex = 7;
            this.label_smtp.Text = "SMTP ";
            // 
            // textBox_smtpServer
            // 
            this.textBox_smtpServer.Location = new System.Drawing.Point(102, 211);
            this.textBox_smtpServer.Name = "textBox_smtpServer";
            this.textBox_smtpServer.Size = new System.Drawing.Size(360, 20);
            this.textBox_smtpServer.TabIndex = 8;
            this.textBox_smtpServer.Text = "smtp.gmail.com";
            // 
            // label_port
            // 
            this.label_port.AutoSize = true;
            this.label_port.Location = new System.Drawing.Point(15, 240);
            this.label_port.Name = "label_port";
            this.label_port.Size = new System.Drawing.Size(26, 13);
            this.label_port.TabIndex = 9;
            this.label_port.Text = "Port";
            // 
            // textBox_smtpPort
            // 
            this.textBox_smtpPort.Location = new System.Drawing.Point(102, 237);
            this.textBox_smtpPort.Name = "textBox_smtpPort";
            this.textBox_smtpPort.Size = new System.Drawing.Size(360, 20);
            this.textBox_smtpPort.TabIndex = 10;
            this.textBox_smtpPort.Text = "587";
            // 
            // comboBox_smtpNastaveni
            // 
            this.comboBox_smtpNastaveni.FormattingEnabled = true;
            this.comboBox_smtpNastaveni.Items.AddRange(new object[] {
            "gmail.com",
            "seznam.cz",
            "jiné"});
            this.comboBox_smtpNastaveni.Location = new System.Drawing.Point(9, 132);
            this.comboBox_smtpNastaveni.Name = "comboBox_smtpNastaveni";
            this.comboBox_smtpNastaveni.Size = new System.Drawing.Size(121, 21);
            this.comboBox_smtpNastaveni.TabIndex = 11;
            this.comboBox_smtpNastaveni.Text = "gmail.com";
            this.comboBox_smtpNastaveni.SelectedIndexChanged += new System.EventHandler(this.comboBox_smtpNastaveni_zmenaIndex);
            // 
            // label_heslo
            // 
            this.label_heslo.AutoSize = true;
            this.label_heslo.Location = new System.Drawing.Point(15, 188);
            this.label_heslo.Name = "label_heslo";
            this.label_heslo.Size = new System.Drawing.Size(34, 13);
            this.label_heslo.TabIndex = 12;
            this.label_heslo.Text = "Heslo";
            // 
            // textBox_heslo
            // 
            this.textBox_heslo.Location = new System.Drawing.Point(102, 185);
            this.textBox_heslo.Name = "textBox_heslo";
            this.textBox_heslo.PasswordChar = '*';
            this.textBox_heslo.Size = new System.Drawing.Size(360, 20);
            this.textBox_heslo.TabIndex = 13;
            // 
            // dataGridView_emaily
            // 
            this.dataGridView_emaily.AllowUserToDeleteRows = false;
            this.dataGridView_emaily.AllowUserToResizeColumns = false;
            this.dataGridView_emaily.AllowUserToResizeRows = false;
            this.dataGridView_emaily.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridView_emaily.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_emaily.CausesValidation = false;
            this.dataGridView_emaily.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_emaily.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.dataGridView_emaily.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_emaily.Location = new System.Drawing.Point(9, 285);
            this.dataGridView_emaily.Name = "dataGridView_emaily";
            this.dataGridView_emaily.RowHeadersVisible = false;
            this.dataGridView_emaily.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView_emaily.Size = new System.Drawing.Size(453, 141);
            this.dataGridView_emaily.TabIndex = 14;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "E-mail";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ToolTipText = "Přidat";
            this.dataGridViewTextBoxColumn1.Width = 150;
            // 
            // Název
            // 
            this.Název.Frozen = true;
            this.Název.HeaderText = "Automobil";
            this.Název.Name = "Název";
            this.Název.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Název.Width = 300;
            // 
            // Column_btn_smazat_automobil
            // 
            this.Column_btn_smazat_automobil.HeaderText = "";
            this.Column_btn_smazat_automobil.Name = "Column_btn_smazat_automobil";
            this.Column_btn_smazat_automobil.Text = "Odstranit";
            this.Column_btn_smazat_automobil.UseColumnTextForButtonValue = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 200F;
            this.dataGridViewTextBoxColumn2.Frozen = true;
            this.dataGridViewTextBoxColumn2.HeaderText = "Pomocná technika";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 200;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "TypTechniky";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 200;
            // 
            // Column_odstranit_pomocnou_techniku
            // 
            this.Column_odstranit_pomocnou_techniku.HeaderText = "";
            this.Column_odstranit_pomocnou_techniku.Name = "Column_odstranit_pomocnou_techniku";
            this.Column_odstranit_pomocnou_techniku.Text = "Odstranit";
            this.Column_odstranit_pomocnou_techniku.UseColumnTextForButtonValue = true;
            // 
            // tabControl_tutorial
            // 
            this.tabControl_tutorial.Controls.Add(this.tabPage_zakladniInformace);
            this.tabControl_tutorial.Controls.Add(this.tabPage_Technika);
            this.tabControl_tutorial.Controls.Add(this.tabPage_hasici);
            this.tabControl_tutorial.Location = new System.Drawing.Point(2, 31);
            this.tabControl_tutorial.Name = "tabControl_tutorial";
            this.tabControl_tutorial.SelectedIndex = 0;
            this.tabControl_tutorial.Size = new System.Drawing.Size(567, 466);
            this.tabControl_tutorial.TabIndex = 0;
            // 
            // Tutorial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 495);
            this.Controls.Add(this.button_zavritBezUlozeni);
            this.Controls.Add(this.button_ulozitAZavrit);
            this.Controls.Add(this.tabControl_tutorial);
            this.Name = "Tutorial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tutorial";
            this.tabPage_hasici.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_lide)).EndInit();
            this.tabPage_Technika.ResumeLayout(false);
            this.tabPage_Technika.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_moto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_pomocnaTechnika)).EndInit();
            this.tabPage_zakladniInformace.ResumeLayout(false);
            this.tabPage_zakladniInformace.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_emaily)).EndInit();
            this.tabControl_tutorial.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
