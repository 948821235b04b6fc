/*
 * Holds the unit's stored settings as one database record: identifying text, a mail account with
 * its SMTP host, port and recipients, and lists of Auto, PomocnaTechnika, Hasic,
 * OchranneProstredky and Hasiva. It has only public get/set properties over private fields, with
 * no checks. The main window treats the presence of any stored Konfigurator as proof that setup
 * has happened. On first run it stores one made by the parameterless constructor.
 */
using System.Collections.Generic;

namespace Zpravy
{
    class Konfigurator
    {
        private string nazevJPO;
        private string evidencniCislo;
        private string email;
        private string heslo;
        private string smtp;
        private string port;
        private List<string> emailyProOdeslani;
        private List<Auto> konfAutomobily;
        private List<PomocnaTechnika> konfPomTechnika;
        private List<Hasic> konfHasici;
        private List<OchranneProstredky> ochranneProstredky;
        private List<Hasiva> hasiva;

        /// <summary>
        /// Stores each argument as given. The lists are kept by reference, so later changes to a
        /// list that was passed in show through this object.
        /// </summary>
        public Konfigurator(string nazevJPO, string evidencniCislo, string email, string heslo, string smtp, string port, List<string> emailyProOdeslani, List<Auto> konfAutomobily, List<PomocnaTechnika> konfPomTechnika, List<Hasic> konfHasici, List<OchranneProstredky> ochranneProstredky, List<Hasiva> hasiva)
        {
            this.nazevJPO = nazevJPO;
            this.evidencniCislo = evidencniCislo;
            this.email = email;
            this.heslo = heslo;
            this.smtp = smtp;
            this.port = port;
            this.emailyProOdeslani = emailyProOdeslani;
            this.konfAutomobily = konfAutomobily;
            this.konfHasici = konfHasici;
            this.konfPomTechnika = konfPomTechnika;
            this.ochranneProstredky = ochranneProstredky;
            this.hasiva = hasiva;
        }
        /// <summary>
        /// Leaves every field null, lists included, so the record stored on first run has null
        /// lists until they are set.
        /// </summary>
        public Konfigurator() { }

        public string NazevJPO
        {
            get { return nazevJPO; }
            set { nazevJPO = value; }
        }

        public string EvidencniCislo
        {
            get { return evidencniCislo; }
            set { evidencniCislo = value; }
        }
        public string Email
        {
            get { return email; }
            set { email = value; }
        }
        public string Heslo
        {
            get { return heslo; }
            set { heslo = value; }
        }
        public string Smtp
        {
            get { return smtp; }
            set { smtp = value; }
        }
        /// <summary>
        /// The port is kept as text, and nothing here checks that it is a number.
        /// </summary>
        public string Port
        {
            get { return port; }
            set { port = value; }
        }
        /// <summary>
        /// Recipient addresses are kept as plain strings with no format check.
        /// </summary>
        public List<string> EmailyProOdeslani
        {
            get { return emailyProOdeslani; }
            set { emailyProOdeslani = value; }
        }
        public List<Auto> KonfAutomobily
        {
            get { return konfAutomobily; }
            set { konfAutomobily = value; }
        }
        public List<PomocnaTechnika> KonfPomTechnika
        {
            get { return konfPomTechnika; }
            set { konfPomTechnika = value; }
        }
        public List<Hasic> KonfHasici
        {
            get { return konfHasici; }
            set { konfHasici = value; }
        }
        public List<OchranneProstredky> OchranneProstredky
        {
            get { return ochranneProstredky; }
            set { ochranneProstredky = value; }
        }

        public List<Hasiva> Hasiva
        {
            get { return hasiva; }
            set { hasiva = value; }
        }
        
    }
}
