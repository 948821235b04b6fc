namespace bakalarska_prace
{
    //Switch v topologii kontroleru se souhrnnými statistikami jeho flow záznamů
    public class Switch
    {
        public string Dpid { get; private set; }

        public int PocetPaketu { get; private set; }

        public int PocetBajtu { get; private set; }

        public int PocetFlowZaznamu { get; private set; }

        public Switch(string dpid, int pocet_paketu, int pocet_bajtu, int pocet_flow)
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
