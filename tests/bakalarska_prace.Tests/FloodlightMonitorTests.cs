/*
 * GUI and network tests for the Floodlight monitor, run against a stub controller that one
 * Kontroler fixture starts as a separate dotnet process for the whole test class. VOkne runs
 * HlavniOkno in a real message loop, passes the connection dialog to the test steps, then closes
 * every form and rethrows any failure. Zprava reads the text of an error message raised during an
 * action and confirms it, so rejected inputs can be compared with the expected wording. The
 * remaining tests call Floodlight, NacitaniJSON.vratNaparsovanyJson and NacitaniJSON.Nacti
 * directly; the Nacti test uses a local HttpListener.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace bakalarska_prace.Tests
{
    //Zástupce kontroleru (stubs/FloodlightController) spuštěný jako proces na volném portu
    public class Kontroler : IDisposable
    {
        /// <summary>
        /// The port is chosen before the process starts and is passed to it as its only argument.
        /// </summary>
        public readonly string Port = FloodlightMonitorTests.VolnyPort().ToString();
        readonly Process proces;

        public Kontroler()
        {
            //tests/bakalarska_prace.Tests/bin/<konfigurace>/net48 -> kořen repozitáře
            var bin = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'));
            // Five Parent hops lead from the test bin folder to the repository root, and
            // bin.Parent.Name reuses the build configuration folder name for the stub's output
            // path.
            string dll = Path.Combine(bin.Parent.Parent.Parent.Parent.Parent.FullName, "stubs", "FloodlightController",
                "bin", bin.Parent.Name, "net10.0", "FloodlightController.dll");
            proces = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" " + Port) { UseShellExecute = false });
            // Tries to connect up to 150 times, 100 ms apart (about 15 s). The first accepted
            // connection means the stub is listening.
            for (int i = 0; i < 150; i++)
            {
                try { using (new TcpClient("127.0.0.1", int.Parse(Port))) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            // Kills the process before throwing, because xUnit does not dispose a fixture whose
            // constructor failed.
            Dispose();
            throw new TimeoutException("Zástupce kontroleru neodpovídá.");
        }

        public void Dispose()
        {
            proces.Kill();
            proces.WaitForExit();
        }
    }

    public class FloodlightMonitorTests : IClassFixture<Kontroler>
    {
        readonly Kontroler kontroler;

        public FloodlightMonitorTests(Kontroler kontroler)
        {
            this.kontroler = kontroler;
        }

        public static int VolnyPort()
        {
            // Port 0 lets the OS pick a free loopback port. It is read and released at once, so it
            // was free only at that moment.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        static T Prvek<T>(Control kde, string jmeno) where T : Control
        {
            return (T)kde.Controls.Find(jmeno, true).Single();
        }

        //Spustí hlavní okno se smyčkou zpráv, po jeho zobrazení provede kroky testu a okno zavře
        static void VOkne(Action<HlavniOkno, DialogAdresaPort> kroky)
        {
            Exception chyba = null;
            var okno = new HlavniOkno();
            // Starts on Shown and stops at the first tick, so the steps run once, 300 ms after the
            // window appears.
            var casovac = new Timer { Interval = 300 };
            casovac.Tick += (s, e) =>
            {
                casovac.Stop();
                // SingleOrDefault returns null when no connection dialog is open, and throws when
                // there are several.
                try { kroky(okno, Application.OpenForms.OfType<DialogAdresaPort>().SingleOrDefault()); }
                catch (Exception exc) { chyba = exc; }
                //nejdřív dialog: zavřený dialog okno odblokuje a zablokované okno by se nezavřelo
                foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                    f.Close();
            };
            okno.Shown += (s, e) => casovac.Start();
            // Blocks until every form is closed; the closing loop in the tick ends this loop.
            Application.Run(okno);
            if (chyba != null)
                ExceptionDispatchInfo.Capture(chyba).Throw();
        }

        //Provede akci a stiskne OK v chybové zprávě, kterou akce ukáže; vrátí její text (null, když žádná nebyla)
        static string Zprava(Action akce)
        {
            string text = null;
            var casovac = new Timer { Interval = 100 };
            // Runs inside the modal loop of the message box that akce opens, so it can find the
            // box while akce is still blocked.
            casovac.Tick += (s, e) =>
            {
                // Matches the message box by type name and reads its text from the non-public
                // field msgbox_text; only the first box is handled, because the timer then stops.
                Form zprava = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (zprava == null)
                    return;
                casovac.Stop();
                text = (string)zprava.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(zprava);
                zprava.Controls.OfType<Button>().Single().PerformClick();
            };
            casovac.Start();
            // If akce shows no message box, it returns normally and text stays null.
            akce();
            casovac.Dispose();
            return text;
        }

        static void Pripoj(DialogAdresaPort dialog, string ip, string port)
        {
            // Unchecking the standard-port option enables manual port entry, as the first test
            // confirms.
            Prvek<CheckBox>(dialog, "checkBoxStandard").Checked = false;
            Prvek<TextBox>(dialog, "tBIp").Text = ip;
            Prvek<TextBox>(dialog, "tBPort").Text = port;
        }

        [Fact]
        public void Start_ZablokovaneOknoSDialogemAPorty()
        {
            VOkne((okno, dialog) =>
            {
                Assert.False(okno.Enabled);
                Assert.True(dialog.Visible);
                var port = Prvek<TextBox>(dialog, "tBPort");
                // With the standard option checked, the port box is disabled and shows 8080; index
                // 1 of the combo selects 8181.
                Assert.Equal("8080", port.Text);
                Assert.False(port.Enabled);
                Prvek<ComboBox>(dialog, "cBStandardniPorty").SelectedIndex = 1;
                Assert.Equal("8181", port.Text);

                Prvek<CheckBox>(dialog, "checkBoxStandard").Checked = false;
                Assert.True(port.Enabled);
                // The gray "0 - 65535" text is a placeholder: focusing the box clears it, and
                // leaving it empty puts it back.
                Assert.Equal("0 - 65535", port.Text);
                Assert.Equal(Color.Gray, port.ForeColor);
                dialog.ActiveControl = port;
                Assert.Equal("", port.Text);
                dialog.ActiveControl = Prvek<TextBox>(dialog, "tBIp");
                Assert.Equal("0 - 65535", port.Text);

                dialog.Close();
                // Closing the dialog enables the main window again.
                Assert.True(okno.Enabled);
            });
        }

        [Fact]
        public void Pripojeni_ChybneUdajeOdmitneSpravneUkazeStrom()
        {
            VOkne((okno, dialog) =>
            {
                var ok = Prvek<Button>(dialog, "buttonOK");
                // Each row holds an IP address, a port and the expected error text. The last two
                // rows use a fresh free port with nothing listening, once over IPv4 and once over
                // IPv6.
                var odmitnuti = new[]
                {
                    new[] { "192.168.56.", kontroler.Port, "Zadejte ip adresu ve správném formátu." },
                    new[] { "127.0.0.1", "80a", "Port musí být číslo." },
                    new[] { "127.0.0.1", "70000", "Zadejte port z rozsahu 0 - 65535." },
                    new[] { "127.0.0.1", "", "Zadejte port." },
                    new[] { "127.0.0.1", VolnyPort().ToString(), "Špatná kombinace portu a ip adresy." },
                    new[] { "::1", VolnyPort().ToString(), "Špatná kombinace portu a ip adresy." },
                };
                foreach (var o in odmitnuti)
                {
                    Pripoj(dialog, o[0], o[1]);
                    Assert.Equal(o[2], Zprava(ok.PerformClick));
                    Assert.True(dialog.Visible);
                }

                Pripoj(dialog, "127.0.0.1", kontroler.Port);
                Assert.Null(Zprava(ok.PerformClick));
                // A successful connection shows no message and disposes the dialog.
                Assert.True(dialog.IsDisposed);
                Assert.True(okno.Enabled);
                var koren = Prvek<TreeView>(okno, "treeViewTopologie").Nodes.Cast<TreeNode>().Single();
                // The totals are sums over the three switches: 2+3+1 = 6 flow records,
                // 78+50+3000000 = 3000128 packets and 7644+4710+4410000000 = 4410012354 bytes.
                Assert.Equal("Topologie (zařízení: 3, flow záznamů: 6, paketů: 3000128, bajtů: 4410012354)", koren.Text);
                Assert.Equal(new[] { "00:00:00:00:00:00:00:01", "00:00:00:00:00:00:00:02", "00:00:00:00:00:00:00:03" },
                    koren.Nodes.Cast<TreeNode>().Select(u => u.Text.Split(' ')[0]));
            });
        }

        [Fact]
        public void Podrobnosti_VybranySwitchUkazeSouhrnTabulkuAFlow()
        {
            VOkne((okno, dialog) =>
            {
                Pripoj(dialog, "127.0.0.1", kontroler.Port);
                Prvek<Button>(dialog, "buttonOK").PerformClick();
                var strom = Prvek<TreeView>(okno, "treeViewTopologie");
                // Nodes[0] is the root "Topologie" node, so Nodes[1] under it is the second
                // switch, 00:..:02.
                strom.SelectedNode = strom.Nodes[0].Nodes[1];

                //Pro každou operaci její název a JSON switche 00:..:02 zploštělý vratNaparsovanyJson
                string nl = Environment.NewLine, ocekavano = "";
                // Each block is the operation name, a newline, the flattened JSON fetched from the
                // stub, then an empty line. Empty user name and password send no authorization.
                foreach (string operace in new[] { "aggregate", "table", "flow" })
                    ocekavano += operace + nl + NacitaniJSON.vratNaparsovanyJson(NacitaniJSON.Nacti("http://127.0.0.1:" + kontroler.Port
                        + "/wm/core/switch/00:00:00:00:00:00:00:02/" + operace + "/json", "", "")) + nl + nl;
                string text = Prvek<TextBox>(okno, "tBPodrobnosti").Text;
                Assert.Equal(ocekavano, text);
                // These checks confirm that real content came back, because the equality above
                // would also hold if both sides were empty.
                Assert.Contains("\"packet_count\": 50", text);
                Assert.Contains("\"instructions\": \"output=controller\"", text);
            });
        }

        [Fact]
        public void Topologie_CelkovePoctySectePresSwitche()
        {
            Topologie t = Floodlight.VytvorTopologii("127.0.0.1", kontroler.Port);
            // Each device string is its identifier followed by its flow, packet and byte counts;
            // the totals asserted below add these up.
            Assert.Equal(new[] { "00:00:00:00:00:00:00:01 2 78 7644", "00:00:00:00:00:00:00:02 3 50 4710", "00:00:00:00:00:00:00:03 1 3000000 4410000000" },
                t.SeznamZarizeni.Select(s => s + " " + s.PocetFlowZaznamu + " " + s.PocetPaketu + " " + s.PocetBajtu));
            Assert.Equal(new long[] { 3, 6, 3000128, 4410012354 },
                new long[] { t.CelkovyPocetZarizeni, t.CelkovyPocetFlowZaznamu, t.CelkovyPocetPaketu, t.CelkovyPocetBajtu });
        }

        /// <summary>
        /// Keys and values are joined as key:value with no separators; in an array, the objects are
        /// flattened and concatenated.
        /// </summary>
        [Theory]
        [InlineData("{\"a\":1,\"b\":\"x\"}", "a:1b:x")]
        [InlineData("[{\"a\":1},{\"b\":\"y\"}]", "a:1b:y")]
        public void VratNaparsovanyJson_ObjektIPole(string json, string vysledek)
        {
            Assert.Equal(vysledek, NacitaniJSON.vratNaparsovanyJson(json));
        }

        /// <summary>
        /// The rows expect an Authorization header only when both name and password are non-empty;
        /// otherwise the echoed header is the empty string.
        /// </summary>
        [Theory]
        [InlineData("uzivatel", "heslo", "Basic dXppdmF0ZWw6aGVzbG8=")]
        [InlineData("uzivatel", "", "")]
        [InlineData("", "", "")]
        public async Task Nacti_BasicAutorizaceJenSeJmenemIHeslem(string jmeno, string heslo, string hlavicka)
        {
            string adresa = "http://127.0.0.1:" + VolnyPort() + "/";
            using (var server = new HttpListener())
            {
                server.Prefixes.Add(adresa);
                server.Start();
                //Server vrátí hlavičku Authorization požadavku jako tělo odpovědi
                Task obsluha = Task.Run(() =>
                {
                    // Handles exactly one request and echoes its Authorization header, or an empty
                    // body when the header is missing.
                    var kontext = server.GetContext();
                    byte[] telo = Encoding.UTF8.GetBytes(kontext.Request.Headers["Authorization"] ?? "");
                    kontext.Response.OutputStream.Write(telo, 0, telo.Length);
                    kontext.Response.Close();
                });
                Assert.Equal(hlavicka, NacitaniJSON.Nacti(adresa, jmeno, heslo));
                // Awaiting the handler makes any exception it threw fail the test too.
                await obsluha;
            }
        }
    }
}
