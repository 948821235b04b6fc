/*
 * Holds one switch's DPID and its aggregate packet, byte and flow counts, which are set only in
 * the constructor. ToString returns the DPID, which the main window uses in tree labels and
 * request URLs.
 */
namespace bakalarska_prace
{
    //Switch v topologii kontroleru se souhrnnými statistikami jeho flow záznamů
    public class Switch
    {
        public string Dpid { get; private set; }

        public long PocetPaketu { get; private set; }

        public long PocetBajtu { get; private set; }

        public int PocetFlowZaznamu { get; private set; }

        public Switch(string dpid, long pocet_paketu, long pocet_bajtu, int pocet_flow)
        {
            Dpid = dpid;
            PocetPaketu = pocet_paketu;
            PocetBajtu = pocet_bajtu;
            PocetFlowZaznamu = pocet_flow;
        }

        public override string ToString()
        {
            return Dpid;
        }
    }
}
