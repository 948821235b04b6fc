/*
 * Bundles one report's sections, which are passed in at construction and each exposed through a
 * getter-only property, together with a name built from the departure date and a sent flag that
 * callers set later.
 */
using System;

namespace Zpravy
{
    public class Zprava
    {
        private String nazevZpravy;
        /// <summary>
        /// Starts as false because the constructor leaves it unset; only setOdeslana changes it.
        /// </summary>
        private Boolean odeslana;
        private ZakladniInfo zakladniI;
        private Datumy datumy;
        private HasiciUZasahu hasiciUZ;
        private Technika automobily;
        private Ostatni ostatni;
        public Zprava(ZakladniInfo zakladniI, Datumy datumy,
                        HasiciUZasahu hasiciUZ, Technika automobily,
                            Ostatni ostatni)
        {
            // The name is the departure value formatted as month_day_two-digit-year, so reports
            // with the same departure day get identical names. A null datumy throws here, before
            // any field is assigned.
            this.nazevZpravy = datumy.getVyjezd().ToString("MM_dd_yy");
            this.zakladniI = zakladniI;
            this.datumy = datumy;
            this.hasiciUZ = hasiciUZ;
            this.automobily = automobily;
            this.ostatni = ostatni;

        }
        /* Getry pro načtení jednotlivých
         * tříd v rámci hlášení.*/
        public ZakladniInfo ZakladniI
        {
            get { return zakladniI; }
        }
        public Datumy Datumy
        {
            get { return datumy; }
        }
        public HasiciUZasahu HasiciUZ
        {
            get { return hasiciUZ; }
        }
        public Technika Automobily
        {
            get { return automobily; }
        }
        public Ostatni Ostatni
        {
            get { return ostatni; }
        }

        public String getNazev() {
            return nazevZpravy;
        }
        public Boolean getOdeslana() {
            return odeslana;
        }
        public void setOdeslana(Boolean odeslano)
        {
            odeslana = odeslano;
        }
    }
}
