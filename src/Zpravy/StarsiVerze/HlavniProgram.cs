using System;
using System.Windows.Forms;
using System.IO;

namespace Zpravy
{
    /// <summary>
    /// Hlavní programová část aplikace. V této části je zobrazena hlavní tabulka, kde se nachází všechny vytvořené zprávy.
    /// </summary>
    public partial class HlavniProgram : Form
    {
        /// <summary>
        /// Konstruktor funkce.
        /// </summary>
        public HlavniProgram()
        {
            InitializeComponent();
            kontrolaPrvnihoSpusteni();
        }
        /// <summary>
        /// Při prvním spuštění aplikace vytvoří í potřebné složky a nabídne návod na ovládání.
        /// </summary>
        private void kontrolaPrvnihoSpusteni()
        {
            String slozka = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            slozka = slozka + "\\ZpravyOZasahu";
            bool existuje = Directory.Exists(slozka);
            if(!existuje)
            {
                Directory.CreateDirectory(slozka);
                slozka += "\\Zpravy";
                Directory.CreateDirectory(slozka);
                Tutorial t = new Tutorial();
                t.ShowDialog();
            }
        }

        /// <summary>
        /// Funkce vybírající další okno pro práci s programem. V této funkci se otvírá modální okno pro vytváření zpráv.
        /// </summary>
        private void but_vytvor_zpravu_click(object sender, EventArgs e)
        {
            NovaZprava nova = new NovaZprava();
            nova.ShowDialog();
        }

        /// <summary>
        /// Funkce vybírajicí další okno pro práci s programem. V této funkci se otvírá modální okno s návodem.
        /// </summary>
        private void button_upravit_click(object sender, EventArgs e)
        {
            Tutorial tutorial = new Tutorial();
            tutorial.ShowDialog();
        }

        /// <summary>
        /// Funkce ukončující program po stisknutí tlačítka. 
        /// </summary>
        private void button_konec_click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
