/*
 * Reads the controller's REST interface and builds a Topologie for the main window. It first
 * fetches the list of switch DPIDs, sorts them, and then fetches aggregate statistics for each one
 * in turn, summing them into totals. The shared constants below are also used by the main window
 * to build per-switch detail URLs. Nothing is caught here, so any exception from loading or
 * parsing reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace bakalarska_prace
{
    public static class Floodlight
    {
        /// <summary>
        /// Each entry is a path segment, as in "&lt;dpid&gt;/table/json".
        /// </summary>
        public static readonly string[] operace = { "aggregate", "table", "flow" };

        public static readonly string nemenaCastUri = "wm/core/switch/";
        //Načte údaje ze serveru a vytvoří zobrazení pro hlavní aplikaci
        public static Topologie VytvorTopologii(string ip, string port)
        {
            long celkovyPocetBajtu = 0;
            long celkovyPocetPaketu = 0;
            int celkovyPocetFlowZaznamu = 0;
            string json = NacitaniJSON.Nacti("http://" + ip + ":" + port + "/wm/core/controller/switches/json", "", "");
            JArray objekt = JArray.Parse(json);
            List<string> seznamSwitchu = new List<string>();
            //Cyklus pro získání dpid jednotlivých switchů
            foreach (var jfield in objekt.Children<JObject>())
            {
                seznamSwitchu.Add((string)jfield["switchDPID"]);
            }
            // Sorting makes the tree order independent of the order the controller returns.
            seznamSwitchu.Sort();
            List<Switch> seznamVSchemeSeSwitchi = new List<Switch>();
            foreach (string item in seznamSwitchu)
            {
                string switchJson = NacitaniJSON.Nacti("http://" + ip + ":" + port + "/" + nemenaCastUri + item + "/aggregate/json", "", "");
                JObject parsovanýSwitchJson = JObject.Parse(switchJson);
                //Uložení údajů do proměných

                int pocetFlowZaznamu = (int)parsovanýSwitchJson["aggregate"]["flow_count"];
                // A missing or non-numeric field makes the cast throw, which aborts the whole
                // topology load.
                long pocetPaketu = (long)parsovanýSwitchJson["aggregate"]["packet_count"];
                long pocetBajtu = (long)parsovanýSwitchJson["aggregate"]["byte_count"];

                //Zvýšení celkového počtu
                celkovyPocetBajtu += pocetBajtu;
                celkovyPocetFlowZaznamu += pocetFlowZaznamu;
                // Packet and byte totals are kept as long so that sums over many switches do not
                // overflow int.
                celkovyPocetPaketu += pocetPaketu;

                //Vytvoření objektu typu switch a jeho připojení do seznamu
                seznamVSchemeSeSwitchi.Add(new Switch(item, pocetPaketu, pocetBajtu, pocetFlowZaznamu));
            }
            //Vytvoření struktury topologie na které je založen zobrazovací strom
            return new Topologie(seznamVSchemeSeSwitchi, seznamVSchemeSeSwitchi.Count, celkovyPocetFlowZaznamu, celkovyPocetPaketu, celkovyPocetBajtu);
        }

    }
}
