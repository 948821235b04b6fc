/*
 * Plain data holders for the parts of one incident report: the unit's basic details
 * (ZakladniInfo), the seven timestamps of the call-out (Datumy), the crew (HasiciUZasahu wrapping
 * Hasic entries), the equipment (Technika grouping lists of Auto, PomocnaTechnika, Hasiva and
 * OchranneProstredky) and free-text remarks (Ostatni). The classes do no validation and have no
 * behaviour beyond constructors and properties, so they can be built in any order. The two count
 * fields, in Technika and HasiciUZasahu, are read from the list once in the constructor and are
 * not kept in step with later changes to it.
 */
using System;
using System.Collections.Generic;

namespace Zpravy
{
   

    /// <summary>
    /// One extinguishing-agent entry with name, type and amount used. Each constructor overload
    /// fills only the fields it receives, so a left-out string stays null and the amount stays 0;
    /// new Hasiva(nazev) gives TypHasiva == null and SpotrebovaneMnozstvi == 0.
    /// </summary>
    public class Hasiva
    {
        //---attributes---
        private string typHasiva;
        private string nazevHasiva;
        private int spotrebovaneMnozstvi;
        //---konstruktory---
        public Hasiva(string nazev, string typ, int mnozstvi)
        {
            this.typHasiva = typ;
            this.nazevHasiva = nazev;
            this.spotrebovaneMnozstvi = mnozstvi;
        }
        /// <summary>
        /// This overload and the (string, string) one differ only in the second parameter's type,
        /// so new Hasiva(n, 5) picks this one and leaves TypHasiva null.
        /// </summary>
        public Hasiva(string nazev, int mnozstvi)
        {
            this.nazevHasiva = nazev;
            this.spotrebovaneMnozstvi = mnozstvi;
        }
        public Hasiva(string nazev, string typ)
        {
            this.typHasiva = typ;
            this.nazevHasiva = nazev;
        }
        public Hasiva(string nazev)
        {
            this.nazevHasiva = nazev;
        }
        //---gettry a settry---
        public string TypHasiva
        {
            get { return typHasiva; }
            set { typHasiva = value; }
        }
        public string NazevHasiva
        {
            get { return nazevHasiva; }
            set { nazevHasiva = value; }
        }
        public int SpotrebovaneMnozstvi
        {
            get { return spotrebovaneMnozstvi; }
            set { spotrebovaneMnozstvi = value; }
        }
    }

    /// <summary>
    /// One protective-equipment item: name, type, the hasic field as a plain string rather than a
    /// Hasic object, and a usage duration as an int whose unit the code does not fix. Unset strings
    /// are null and DobaPouziti is 0.
    /// </summary>
    public class OchranneProstredky
    {
        //---attributes---
        private string nazev;
        private string typ;
        private string hasic;
        private int dobaPouziti;
        //---konstruktory---
        public OchranneProstredky(string nazev, string typ, string has, int doba) 
        {
            this.nazev = nazev;
            this.typ = typ;
            this.hasic = has;
            this.dobaPouziti = doba;
        }
        /// <summary>
        /// Unlike the four-parameter form this skips typ, so Typ stays null; having two strings and
        /// an int, it cannot be confused with the (nazev, typ) overload.
        /// </summary>
        public OchranneProstredky(string nazev, string has, int doba)
        {
            this.nazev = nazev;
            this.hasic = has;
            this.dobaPouziti = doba;
        }
        public OchranneProstredky(string nazev, string typ)
        {
            this.nazev = nazev;
            this.typ = typ;
        }
        /// <summary>
        /// With only a name, Typ, Hasic and DobaPouziti keep their defaults of null, null and 0.
        /// </summary>
        public OchranneProstredky(string nazev)
        {
            this.nazev = nazev;
        }
        //---gettry a settry
        public string Nazev
        {
            get { return nazev; }
            set { nazev = value; }
        }
        public string Typ
        {
            get { return typ; }
            set { typ = value; }
        }
        public string Hasic
        {
            get { return hasic; }
            set { hasic = value; }
        }
        public int DobaPouziti {
            get { return dobaPouziti; }
            set { dobaPouziti = value; }
        }
    }

    /// <summary>
    /// One crew member with name, rank and injury text. Zraneni stays null when the one- or
    /// two-argument constructor is used, and Hodnost also stays null with the one-argument form, so
    /// code reading these must handle null.
    /// </summary>
    public class Hasic
    {
        //---attributes---
        private string jmeno;
        private string hodnost;
        private string zraneni;
        //konstruktory--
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
        }
        public Hasic(string jmeno)
        {
            this.jmeno = jmeno;
        }
        //---gettry a settry---
        public string Jmeno
        {
            get { return jmeno; }
            set { jmeno = value; } 
        }
        public string Hodnost {
            get { return hodnost; }
            set { hodnost = value; }
        }
        public string Zraneni {
            get { return zraneni; }
            set { zraneni = value; }
        }
    }

    /// <summary>
    /// Groups the equipment lists of the report; the single constructor takes all four lists at
    /// once.
    /// </summary>
    public class Technika
    {
        //---attributes---
        private List<PomocnaTechnika> pomTechnika;
        private List<Auto> automobily;
        private List<Hasiva> hasiva;
        private List<OchranneProstredky> ochrProstredky;
        /// <summary>
        /// Set only in the constructor from auta.Count; replacing Automobily or adding to that list
        /// afterwards leaves it unchanged.
        /// </summary>
        private int pocetAutomobilu;
        ///---konstruktory---
        public Technika(List <Auto> auta, List<PomocnaTechnika> pomTechnika, List<Hasiva> hasiva, List<OchranneProstredky> ochrProstredky) 
        {
            // The lists are stored by reference, not copied, so changes the caller later makes to
            // these lists show through the properties, and the other way round.
            this.automobily = auta;
            // Passing null for auta throws NullReferenceException here; the other three lists are
            // only stored, so null for them raises no error in this constructor.
            this.pocetAutomobilu = auta.Count;
            this.pomTechnika = pomTechnika;
            this.hasiva = hasiva;
            this.ochrProstredky = ochrProstredky;
        }
        //---gettry a settry---
        public List<PomocnaTechnika> PomTechnika
        {
            get { return pomTechnika; }
            set { pomTechnika = value; }
        }
        public List<Auto> Automobily
        {
            get { return automobily; }
            set { automobily = value; }
        }
        public List<Hasiva> Hasiva 
        {
            get { return hasiva; }
            set { hasiva = value; }
        }
        public List<OchranneProstredky> OchrProstredky
        {
            get { return ochrProstredky; }
            set { ochrProstredky = value; }
        }
    }

    /// <summary>
    /// Basic identifying data of the report, taken positionally in the order numbered in the
    /// comment below, plus the fixed slozkaIZS value. Every field except slozkaIZS comes from the
    /// single constructor.
    /// </summary>
    public class ZakladniInfo
    {
        //---attributes---
        private string typZpravy;
        private string nazevJPO;
        private string evidCislo;
        private string ECUD;
        private string typUdalosti;
        private string adresa;

        private string objekt;
        private string prostor;
        private int ujeteKm;
        private string nasazeniSpecSkupin;
        private int poradi;
        private int pocetZasahu;
        private string cinnosti;
        /// <summary>
        /// Initialised inline and exposed only through a getter, so every instance reports the same
        /// text and nothing in this class can change it.
        /// </summary>
        private string slozkaIZS = "HZS ČR A JEDNOTKY PO";
        
        //[typZpravy [1], nazevJPO [2] , evidCislo [3], ECUD [4], typUdalosti [5], adresa [6], objekt [7], prostor [8], 
        //ujeteKm [9], nasazeniSpecSkupin [10], pořadí příjezdu na místo zásahu [11], počet zasahujících celkem [12], činnosti prováděné jednotkou PO při likvidaci požáru [13]
        //konstruktory---
       
        public ZakladniInfo(string typ, string nazevJPO, string evidC, string ECUD, string typUdalosti, string adresa, string objekt, string prostor, int ujeteKm, string specSk, 
            int poradi, int pocetZ, string cinnosti)
        {
            // Parameters are positional and most are strings, so swapping two of them (say evidC
            // and ECUD) still compiles and stores values in the wrong fields; the ints ujeteKm,
            // poradi and pocetZ carry the same risk.
            typZpravy = typ;
            this.nazevJPO = nazevJPO;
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
        //--gettry a settry---
        public string SlozkaIZS
        {
            get { return slozkaIZS; }
        }
        public string Adresa
        {
            get { return adresa; }
            set { adresa = value; }
        }
        /// <summary>
        /// The lowercase property ecud reads and writes the uppercase field ECUD; outside code
        /// reaches the value only through this name.
        /// </summary>
        public string ecud
        {
            get { return ECUD; }
            set { ECUD = value; }
        }
        public string TypUdalosti
        {
            get { return typUdalosti; }
            set { typUdalosti = value; }
        }
        public int UjeteKm
        {
            get { return ujeteKm; }
            set { ujeteKm = value; }
        }
        public string TypZpravy
        {
            get { return typZpravy; }
            set { typZpravy = value; }
        }
        public string NazevJPO
        {
            get { return nazevJPO; }
            set { nazevJPO = value; }
        }
        public string EvidCislo
        {
            get { return evidCislo; }
            set { evidCislo = value; }
        }
        public string Objekt
        {
            get { return objekt; }
            set { objekt = value; }
        }
        public string Prostor
        {
            get { return prostor; }
            set { prostor = value; }
        }
        public string NasazeniSpecSkupin
        {
            get { return nasazeniSpecSkupin; }
            set { nasazeniSpecSkupin = value; }
        }
        public int Poradi
        {
            get { return poradi; }
            set { poradi = value; }
        }
        public int PocetZasahu
        {
            get { return pocetZasahu; }
            set { pocetZasahu = value; }
        }
        public string Cinnosti
        {
            get { return cinnosti; }
            set { cinnosti = value; }
        }        
    }

    /// <summary>
    /// The seven timestamps of a call-out, numbered [1] to [7] in the comment below. No ordering
    /// between them is checked, so a return time earlier than the alarm is stored as given.
    /// </summary>
    public class Datumy
    {
        //---attributes- -
        private DateTime vyjezd;
        private DateTime ohlaseni;
        private DateTime poplach;
        private DateTime prijezdKZasahu;
        private DateTime zahajeniZasahu;
        private DateTime odjezdNaZakladnu;
        private DateTime navrat;
        //[1] ohlášení události, [2] vyhlášení poplachu, [3] časový údaj o vyjetí jednotky PO z místa jejího trvalého rozmístění při vzniku události, [4] časový údaj o příjezdu jednotky PO
        //do místa zásahu, [5] časový údaj o započetí prováděné činnosti, [6] časový údaj o odjezdu jednotky PO do místa jejího trvalého rozmístění,
        //[7] návrat jednotky PO

        //---konstruktory---
        public Datumy(DateTime ohlaseni, DateTime poplach, DateTime vyjezd, DateTime prijezdKZasahu, DateTime zahajeniZasahu, DateTime odjezdNaZakladnu, DateTime navrat)
        {
            this.ohlaseni = ohlaseni;
            this.poplach = poplach;
            this.vyjezd = vyjezd;
            this.prijezdKZasahu = prijezdKZasahu;
            this.zahajeniZasahu = zahajeniZasahu;
            this.odjezdNaZakladnu = odjezdNaZakladnu;
            this.navrat = navrat;
        }
        /// <summary>
        /// Expects the timestamps in report order, not in field declaration order: index 0 is
        /// ohlaseni and index 2 is vyjezd, even though vyjezd is declared first. An array with
        /// fewer than seven items throws IndexOutOfRangeException partway through, items past index
        /// 6 are ignored, and null throws NullReferenceException.
        /// </summary>
        public  Datumy(DateTime [] pole)
        {
            this.ohlaseni = pole[0];
            this.poplach = pole[1];
            this.vyjezd = pole[2];
            this.prijezdKZasahu = pole[3];
            this.zahajeniZasahu = pole[4];
            this.odjezdNaZakladnu = pole[5];
            this.navrat=pole[6];
        }

        //---gettry a settry---
        public DateTime Vyjezd
        {
            get { return vyjezd; }
            set { vyjezd = value; }
        }

        public DateTime Ohlaseni
        {
            get { return ohlaseni; }
            set { ohlaseni = value; }
        }

        public DateTime Poplach
        {
            get { return poplach; }
            set { poplach = value; }
        }

        public DateTime Navrat
        {
            get { return navrat; }
            set { navrat = value; }
        }

        public DateTime PrijezdKZasahu
        {
            get { return prijezdKZasahu; }
            set { prijezdKZasahu = value; }
        }

        public DateTime ZahajeniZasahu
        {
            get { return zahajeniZasahu; }
            set { zahajeniZasahu = value; }
        }

        public DateTime OdjezdNaZakladnu
        {
            get { return odjezdNaZakladnu; }
            set { odjezdNaZakladnu = value; }   
        }
    }

    /// <summary>
    /// The crew present at the incident, held as a list of Hasic plus a head count.
    /// </summary>
    public class HasiciUZasahu
    {
        //---attributes---
        private List<Hasic> seznam;
        private int pocetOsob;
        //---konstruktory---
        public HasiciUZasahu(List<Hasic> seznam) {
            this.seznam = seznam;
            // Counted once here, so seznam must not be null; for a list of 4 firefighters
            // PocetOsob starts at 4 and stays 4 if more are added later.
            this.pocetOsob = seznam.Count;
        }
        //---gettry a settry---
        public List<Hasic> Seznam {
            get { return seznam; }
            set { seznam = value; }
        }
        /// <summary>
        /// Has its own setter, so it can hold a number that differs from Seznam.Count; assigning a
        /// new Seznam does not update it.
        /// </summary>
        public int PocetOsob {
            get { return pocetOsob; }
            set { pocetOsob = value; }
        }
    }

    /// <summary>
    /// Remaining free-text report items [13] to [17]: personal and material help used, cooperation
    /// with IZS units, injuries or deaths of persons not taking part, and a description of the
    /// circumstances.
    /// </summary>
    public class Ostatni
    {
        //---attributes---
        private string vyuzitaOsobniPomoc;
        private string vyuzitaVecnaPomoc;
        private string spolupraceSIZS;
        private string zraneniOstatnich;
        private string popis;
        //[13] využití osobní pomoci, [14] vyžití věcné pomoci, [15] spolupráce s jednotkami IZS, [16] zranění, poškození zdraví nebo úmrtí osob,
        //které se nepodílely na zásahu, [17] údaje o okolnostech zásahu jednotky PO.
        //---konstruktory--
        public Ostatni(string vyuzitaOsobniPomoc, string vyuzitaVecnaPomoc, string spolupraceIZS, string zraneniOstatnich, string popis)
        {

            this.vyuzitaOsobniPomoc = vyuzitaOsobniPomoc;
            this.vyuzitaVecnaPomoc=vyuzitaVecnaPomoc;
            // The parameter is named spolupraceIZS while the field and property are spolupraceSIZS
            // and SpolupraceSIZS; all refer to the same value.
            this.spolupraceSIZS = spolupraceIZS;
            this.zraneniOstatnich = zraneniOstatnich;
            this.popis = popis;
        }
        //---gettry a settry---
        public string VyuzitaOsobniPomoc
        {
            get { return vyuzitaOsobniPomoc; }
            set { vyuzitaOsobniPomoc = value; }
        }
        public string VyuzitaVecnaPomoc
        {
            get { return vyuzitaVecnaPomoc; }
            set { vyuzitaVecnaPomoc = value; }
        }
        public string SpolupraceSIZS
        {
            get { return spolupraceSIZS; }
            set { spolupraceSIZS = value; }
        }
        public string ZraneniOstatnich
        {
            get { return zraneniOstatnich; }
            set { zraneniOstatnich = value; }
        }
        public string Popis
        {
            get { return popis; }
            set { popis = value; }
        }
    }
}
