using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zpravy
{
    // Třídy použité v programu. V této části se nachází všechny třídy.

        // Třídy pro tabulku auto
        /// <summary>
        /// CLASS Auto
        /// Arguments:
        /// string nazev - název automobilu
        /// int motohodiny - celkové Motohodiny
        /// int ujetoKm - celkové ujeté Km
        /// string povolana - Počet povolaných jednotek
        /// string prijezd - Čas příjezdu na místo zásahu
        /// string navrat - Čas návratu ze zásahu
        ///</summary>
        public class Auto
        {
            private string nazev;
            private int motohodiny;
            private int ujetoKm;
            private string povolana;
            private string prijezd;
            private string navrat;

            public Auto(string nazev, int motohodiny, int ujetoKm, string povolana, string prijezd, string navrat)
            {
                this.nazev = nazev; 
                this.motohodiny = motohodiny;
                this.ujetoKm = ujetoKm;
                this.povolana = povolana;
                this.prijezd = prijezd;
                this.navrat = navrat;
            }
        }
        // Třídy pro tabulku Pomocnatechnika
        /// <summary>
        /// CLASS Pomocna Technika
        /// Arguments:
        /// Nastavuje název, typ techniky a poznámku pro každou jednotlivou techniku
        ///</summary>
        public class PomocnaTechnika
        {
            private string nazev;
            private string typTechniky;
            private string poznamka;
            
                     

            public PomocnaTechnika(string nazev, string typ, string poznamka)
            {
                this.nazev = nazev;
                typTechniky = typ;
                this.poznamka = poznamka;
            }
            
        }

        // Třídy pro tabulku Hasiva
        /// <summary>
        /// CLASS Hasiva
        /// Arguments:
        /// Nastavuje typ hasiva, název hasiva a spotřebované množství
        ///</summary>
        public class Hasiva
        {
            private string typHasiva;
            private string nazevHasiva;
            private int spotrebovaneMnozstvi;

            public Hasiva(string nazev, string typ, int mnozstvi)
            {
                typHasiva = typ;
                nazevHasiva = nazev;
                spotrebovaneMnozstvi = mnozstvi;
            }
        }

        // Třídy pro tabulku OchranneProstredky
        /// <summary>
        /// CLASS OchranneProstredky
        /// Arguments:
        /// Nastavuje hasiče, jméno, typ a dobu použití ochranného prostředku
        ///</summary>
        public class OchranneProstredky
        {
            private string nazev;
            private string typ;
            private string hasic;
            private int dobaPouziti;

            public OchranneProstredky(string nazev, string typ, string has, int doba)
            {
                this.nazev = nazev;
                this.typ = typ;
                hasic = has;
                dobaPouziti = doba;
            }
        }

        /// <summary>
        /// CLASS Hasic
        /// Arguments:
        /// string jmeno/hodnost/zraneni - nastavují příslušné hodnoty hasiče tak jak je bude vypisovat formulář
        ///</summary>
        public class Hasic
        {
            private string jmeno;
            private string hodnost;
            private string zraneni;   
            

            public Hasic(string jmeno, string hodnost, string zraneni)
            {
                this.jmeno = jmeno;
                this.hodnost = hodnost;
                this.zraneni = zraneni;       
            }
            public Hasic(string jmeno, string hodnost)
            {
                this.jmeno = jmeno;
                this.hodnost = hodnost;
                zraneni = "";
            }
        }
        /// <summary>
        /// CLASS Technika - Dělení techniky. Rozdělena na pomocnou a automobily.
        /// Arguments:
        /// Seznamy jednotlivé techniky, hasiv a ochranných prostředků.
        ///</summary>
        public class Technika
        {
            private List<PomocnaTechnika> pomTechnika;
            private List<Auto> automobily;
            private List<Hasiva> hasiva;
            private List<OchranneProstredky> ochrProstredky;  
            private int pocetAutomobilu;

            public Technika(List<Auto> auta, List<PomocnaTechnika> pomTechnika, List<Hasiva> hasiva, List<OchranneProstredky> ochrProstredky)
            {
                automobily = auta;
                pocetAutomobilu = auta.Count;
                this.pomTechnika = pomTechnika;
                this.hasiva = hasiva;
                this.ochrProstredky = ochrProstredky;                
            }
        }

        // Třídy pro tvorbu formuláře
        /// <summary>
        /// CLASS ZakladniInfo
        /// Arguments:
        /// Třída sloužící před vytvořením samotného formuláře pro záhlaví.
        ///</summary>
        public class ZakladniInfo
        {
            private int typZpravy;
            private string slozkaIZS;
            private string nazevJPO;
            private string evidCislo;
            private string ECUD;
            private int typUdalosti;
            private string adresa;
            private string objekt;
            private string prostor;
            private int ujeteKm;
            private string nasazeniSpecSkupin;
            private int poradi;
            private int pocetZasahu;
            private string cinnosti;

            public ZakladniInfo(int typ, string nazev, string evidC, string ECUD, int typUdalosti, string adresa, string objekt, string prostor, int ujeteKm, string specSk, int poradi, int pocetZ, string cinnosti)
            {
                slozkaIZS = "HZS ČR A JEDNOTKY PO";
                this.typZpravy = typ;
                this.nazevJPO = nazev;
                this.evidCislo = evidC;
                this.ECUD = ECUD;
                this.typUdalosti = typUdalosti;
                this.adresa = adresa;
                this.objekt = objekt;
                this.prostor = prostor;
                this.ujeteKm = ujeteKm;
                this.nasazeniSpecSkupin = specSk;
                this.poradi = poradi;
                this.pocetZasahu = pocetZ;
                this.cinnosti = cinnosti;
            }
        }
        /// <summary>
        /// CLASS Datumy
        /// Arguments:
        /// DateTime ohlaseni - doba ohlášení zásahu starším velitelem dne
        /// DateTime poplach - doba poplachu
        /// DateTime vyjezd - jakékoliv čas, který se spojuje s výjezdem
        /// DateTime prijezdKZasahu - doba příjezdu k zásahu
        /// DateTime zahajeniZasahu - doba zahajení zásahu
        /// DateTime odjezdNaZakladnu - doba setření zásahu, nebo v případě nouzového stavu je zde doba demobilizace
        /// DateTime navrat - doba návratu na základnu
        /// 
        /// Funkce getVyjezd vrací DateTime vyjezd
        ///</summary>
        public class Datumy
        {
            private DateTime vyjezd;
            private DateTime ohlaseni;
            private DateTime poplach;
            private DateTime prijezdKZasahu;
            private DateTime zahajeniZasahu;
            private DateTime odjezdNaZakladnu;
            private DateTime navrat;

            public Datumy(DateTime ohlaseni,DateTime poplach, DateTime vyjezd, DateTime prijezdKZasahu, DateTime zahajeniZasahu, DateTime odjezdNaZakladnu, DateTime navrat)
            {
                this.ohlaseni = ohlaseni;
                this.poplach = poplach;
                this.vyjezd = vyjezd;
                this.prijezdKZasahu = prijezdKZasahu;
                this.zahajeniZasahu = zahajeniZasahu;
                this.odjezdNaZakladnu = odjezdNaZakladnu;
                this.navrat = navrat;
            }
            public DateTime getVyjezd()
            {
                return this.vyjezd;
            }
        }

        /// <summary>
        /// CLASS HasiciUZasahu
        /// Arguments:
        /// List<Hasic> seznam - seznam hasičů použitých v zásahu
        /// int pocetOsob - počet hasičů
        ///</summary>
        public class HasiciUZasahu
        {
            private List<Hasic> seznam;
            private int pocetOsob;

            public HasiciUZasahu(List<Hasic> seznam)
            {
                this.seznam = seznam;
                pocetOsob = seznam.Count;
            }           
        }

        /// <summary>
        /// CLASS Ostatni
        /// Arguments:
        /// string vyuzitaOsobniPomoc - jestli byla využita osobní pomoc
        /// string vyuzitaVecnaPomoc - jestli byla využita věcná pomoc
        /// string spolupraceSIZS - jestli byla spolupráce s IZS
        /// string zraneniOstatnich - jestli byl někdo zraněný
        /// string popis - popis zásahu
        ///</summary>
        public class Ostatni
        {
            private string vyuzitaOsobniPomoc;
            private string vyuzitaVecnaPomoc;
            private string spolupraceSIZS;
            private string zraneniOstatnich;
            private string popis;

            public Ostatni(string vyuzitaOsobniPomoc, string vyuzitaVecnaPomoc, string spolupraceIZS, string zraneniOstatnich, string popis) 
            {
            this.vyuzitaOsobniPomoc = vyuzitaOsobniPomoc;
            this.vyuzitaVecnaPomoc = vyuzitaVecnaPomoc;
            this.spolupraceSIZS=spolupraceIZS;
            this.zraneniOstatnich = zraneniOstatnich;
            this.popis = popis;
            }

        }
}
