/*
 * Holds a packet count, a byte count and an Id for one flow, set only through the constructor;
 * string conversion yields just the Id.
 */
namespace bakalarska_prace
{
    public class Flow
    {
        public int PocetBajtu { get; private set; }

        public int PocetPaketu { get; private set; }

        public string Id { get; private set; }

        public Flow()
        {
        }

        /// <summary>
        /// Packet count comes before byte count here, the reverse of the property order.
        /// </summary>
        public Flow(int pocet_paketu, int pocet_bajtu, string id)
        {
            PocetBajtu = pocet_bajtu;
            PocetPaketu = pocet_paketu;
            Id = id;
        }

        public override string ToString()
        {
            // Null after the parameterless constructor.
            return Id;
        }
    }
}
