/*
 * Defines two data holders, Auto and PomocnaTechnika, made only of private fields behind get/set
 * properties with no checks. Each class has a full constructor and shorter ones that set only some
 * fields, which leaves the others at their defaults.
 */
namespace Zpravy
{
    public class Auto
    {
        private string nazev;
        private int motohodiny;
        private int ujetoKm;
        private string povolana;
        private string prijezd;
        private string navrat;

        /// <summary>
        /// Motohodiny and ujetoKm are whole numbers. The three time values povolana, prijezd and
        /// navrat are kept as text and never parsed.
        /// </summary>
        public Auto (string nazev, int motohodiny, int ujetoKm, string povolana, string prijezd, string navrat)
        {
            this.nazev = nazev;
            this.motohodiny = motohodiny;
            this.ujetoKm = ujetoKm;
            this.povolana = povolana;
            this.prijezd = prijezd;
            this.navrat = navrat;
        }

        /// <summary>
        /// Name-only form: the two numbers start at 0 and the three time strings start as null.
        /// </summary>
        public Auto (string nazev)
        {
            this.nazev = nazev;
        }

        public string Nazev
        {
            get { return nazev; }
            set { nazev = value; }
        }

        /// <summary>
        /// The property name differs from its field, ujetoKm, but both hold the same value.
        /// </summary>
        public int UjeteKm
        {
            get { return ujetoKm; }
            set { ujetoKm = value; }
        }

        public int Motohodiny
        {
            get { return motohodiny; }
            set { motohodiny = value; }
        }

        public string Povolana
        {
            get { return povolana; }
            set { povolana = value; }
        }

        public string Prijezd
        {
            get { return prijezd; }
            set { prijezd = value; }
        }

        public string Navrat
        {
            get { return navrat; }
            set { navrat = value; }
        }
    }

    /// <summary>
    /// The three constructors differ only in how many of nazev, typTechniky and poznamka they set.
    /// Fields that are not set stay null.
    /// </summary>
    public class PomocnaTechnika
    {
        private string nazev;
        private string typTechniky;
        private string poznamka;

        public PomocnaTechnika (string nazev, string typ, string poznamka)
        {
            this.nazev = nazev;
            this.typTechniky = typ;
            this.poznamka = poznamka;
        }

        /// <summary>
        /// Leaves poznamka null.
        /// </summary>
        public PomocnaTechnika (string nazev, string typ)
        {
            this.nazev = nazev;
            this.typTechniky = typ;
        }
        /// <summary>
        /// Konstruktor používaný pro uložení konfigurace do db
        /// </summary>
        /// <param name="nazev">jméno smaho zařízení</param>
        public PomocnaTechnika (string nazev)
        {
            this.nazev = nazev;
        }

        public string Nazev
        {
            get { return nazev; }
            set { nazev = value; }
        }

        public string TypTechniky
        {
            get { return typTechniky; }
            set { typTechniky = value; }
        }

        public string Poznamka
        {
            get { return poznamka; }
            set { poznamka = value; }
        }

    }

}
