using System;
using System.Drawing;
using System.Windows.Forms;

namespace bakalarska_prace
{
    //Hlavní okno aplikace: strom topologie kontroleru a podrobnosti o vybraném switchi
    public partial class HlavniOkno : Form
    {
        TreeView treeViewTopologie;
        TextBox tBPodrobnosti;

        //Ip adresa a port kontroleru, nastavuje je DialogAdresaPort
        public string IPAdresa { get; set; }
        public string Port { get; set; }

        //Konstruktor okna
        public HlavniOkno()
        {
            InitializeComponent();
        }

        //Po zobrazení se okno zablokuje a otevře se dialog pro zadání adresy a portu kontroleru
        private void HlavniOkno_Shown(object sender, EventArgs e)
        {
            this.Enabled = false;
            new DialogAdresaPort(this).Show(this);
        }

        //Šedá nápověda v textovém poli, zmizí při vstupu do pole a vrátí se, když pole zůstane prázdné
        public void PromptText(TextBox textBox, string text)
        {
            textBox.ForeColor = Color.Gray;
            textBox.Text = text;
            textBox.Enter += (sender, e) =>
            {
                if (textBox.ForeColor == Color.Gray && textBox.Text == text)
                {
                    textBox.Text = "";
                    textBox.ForeColor = Color.Black;
                }
            };
            textBox.Leave += (sender, e) =>
            {
                if (textBox.Text.Length == 0)
                {
                    textBox.ForeColor = Color.Gray;
                    textBox.Text = text;
                }
            };
        }

        //Zobrazí chybovou zprávu
        public void ZobrazChybu(string zprava)
        {
            MessageBox.Show(zprava, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        //Načte topologii z kontroleru a zobrazí ji jako strom: kořen s celkovými počty a pod ním switche
        public void Inicializace()
        {
            Topologie topologie;
            try
            {
                topologie = Floodlight.VytvorTopologii(IPAdresa, Port);
            }
            catch (Exception exc)
            {
                ZobrazChybu("Údaje z kontroleru se nepodařilo načíst: " + exc.Message);
                return;
            }
            treeViewTopologie.Nodes.Clear();
            tBPodrobnosti.Clear();
            TreeNode koren = treeViewTopologie.Nodes.Add("Topologie (zařízení: " + topologie.CelkovyPocetZarizeni
                + ", flow záznamů: " + topologie.CelkovyPocetFlowZaznamu + ", paketů: " + topologie.CelkovyPocetPaketu
                + ", bajtů: " + topologie.CelkovyPocetBajtu + ")");
            foreach (Switch sw in topologie.SeznamZarizeni)
            {
                TreeNode uzel = koren.Nodes.Add(sw + " (flow záznamů: " + sw.PocetFlowZaznamu + ", paketů: "
                    + sw.PocetPaketu + ", bajtů: " + sw.PocetBajtu + ")");
                uzel.Tag = sw;
            }
            koren.Expand();
        }

        //Po výběru switche se vedle stromu zobrazí jeho údaje pro všechny operace kontroleru
        private void treeViewTopologie_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Switch sw = e.Node.Tag as Switch;
            if (sw == null)
                return;
            string podrobnosti = "";
            try
            {
                foreach (string operace in Floodlight.operace)
                {
                    string json = NacitaniJSON.Nacti("http://" + IPAdresa + ":" + Port + "/" + Floodlight.nemenaCastUri + sw + "/" + operace + "/json", "", "");
                    podrobnosti += operace + Environment.NewLine + NacitaniJSON.vratNaparsovanyJson(json) + Environment.NewLine + Environment.NewLine;
                }
            }
            catch (Exception exc)
            {
                ZobrazChybu("Údaje switche " + sw + " se nepodařilo načíst: " + exc.Message);
            }
            tBPodrobnosti.Text = podrobnosti;
        }
    }
}
