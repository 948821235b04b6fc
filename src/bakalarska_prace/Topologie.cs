/*
 * Holds a list of Switch objects with four totals that the caller supplies rather than computes
 * from the list. All of them are set only in the constructor.
 */
using System.Collections.Generic;

namespace bakalarska_prace {
    public class Topologie {
        public int CelkovyPocetZarizeni { get; private set; }
        public int CelkovyPocetFlowZaznamu { get; private set; }
        public long CelkovyPocetPaketu { get; private set; }
        public long CelkovyPocetBajtu { get; private set; }

        public List<Switch> SeznamZarizeni { get; private set; }

        public Topologie(List<Switch> seznamZarizeni, int clkZ, int clkF, long clkP, long clkB) {
            // The caller's list reference is stored as is, so later changes to it show here.
            SeznamZarizeni = seznamZarizeni;
            CelkovyPocetZarizeni = clkZ;
            CelkovyPocetFlowZaznamu = clkF;
            CelkovyPocetPaketu = clkP;
            CelkovyPocetBajtu = clkB;
        }
    }
}
