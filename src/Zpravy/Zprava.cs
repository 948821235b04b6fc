/*
 * Bundles a report's date and five parts, all handed in at construction, into one object whose
 * parts can only be read afterwards; only the sent flag can change later.
 */
using System;

namespace Zpravy
{
    public class Zprava
    {
        /// <summary>
        /// The constructor does not set this, so each new report starts as false until Odeslana is
        /// assigned.
        /// </summary>
        private bool odeslana;
        private ZakladniInfo zakladniI;
        private Datumy datumy;
        private HasiciUZasahu hasiciUZ;
        private Technika technika;
        private Ostatni ostatni;
        private DateTime datumZpravy;

        /// <summary>
        /// Stores the arguments exactly as given, with no null checks.
        /// </summary>
        public Zprava(DateTime datumZpravy, ZakladniInfo zakladniI, Datumy datumy, HasiciUZasahu hasiciUZ, Technika technika, Ostatni ostatni)
        {
            this.zakladniI = zakladniI;
            this.datumy = datumy;
            this.hasiciUZ = hasiciUZ;
            this.technika = technika;
            this.ostatni = ostatni;
            this.datumZpravy = datumZpravy;
        }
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
        public Technika Technika
        {
            get { return technika; }
        }
        public Ostatni Ostatni
        {
            get { return ostatni; }
        }

        /// <summary>
        /// Reads ecud from ZakladniI on each access, so it throws NullReferenceException if the
        /// report was built with a null ZakladniInfo.
        /// </summary>
        public string NazevZpravy
        {
            get { return ZakladniI.ecud; }
        }
        public DateTime DatumZpravy
        {
            get { return datumZpravy; }
        }

        public bool Odeslana
        {
            get { return odeslana; }
            set { odeslana = value; }
        }
    }
}
