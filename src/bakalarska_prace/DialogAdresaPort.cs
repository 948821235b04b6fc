/*
 * Lets the user enter the controller's IP address and port, checks them, and hands them to the
 * main window, which then loads the topology. The main window disables itself before showing this
 * dialog, and closing the dialog enables it again. The port comes from a combo box of standard
 * ports while the checkbox is ticked, and is typed by hand otherwise. On OK the checks run in a
 * fixed order: port present, IP parses, port is a number, port is in range, and finally a live
 * HTTP probe. Only the first check that fails is reported, and the dialog stays open.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Net;

namespace bakalarska_prace
{
    //Dialog pro zadání Ip adresy serveru a portu pro komunikaci s kontrolerem
    public partial class DialogAdresaPort : Form
    {
        /// <summary>
        /// Main window that receives the chosen address and port; it also provides the grey hint
        /// text and the error boxes used here.
        /// </summary>
        HlavniOkno hlOkno;
        Button buttonOK;
        TextBox tBPort;
        Label label1;
        Label label2;
        TextBox tBIp;
        private ComboBox cBStandardniPorty;
        private CheckBox checkBoxStandard;
        //Konstruktor okna
        public DialogAdresaPort(HlavniOkno hlOkno)
        {
            InitializeComponent();
            this.hlOkno = hlOkno;
            // PromptText shows a grey hint, but the next lines replace the IP hint with black
            // pre-filled text, so the hint only comes back if the user clears the box and leaves
            // it.
            hlOkno.PromptText(tBIp, "0-255.0-255.0-255.0-255");
            hlOkno.PromptText(tBPort, "0 - 65535");
            tBPort.MaxLength = 5;
            tBIp.MaxLength = 15;
            tBIp.ForeColor = Color.Black;
            tBIp.Text = "192.168.56.";
            cBStandardniPorty.SelectedIndex = 0;
            checkBoxStandard.Checked = true;
            tBPort.Enabled = false;
            tBPort.ForeColor = Color.Black;
            tBPort.Text = cBStandardniPorty.SelectedItem.ToString();
        }

        //Ověří zadané hodnoty a při jejich správnosti nastaví Ip adresu a port a zavře okno
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Only spaces are trimmed. The grey hint "0 - 65535" is not empty, so it passes here
            // and then fails Int32.TryParse with "Port musí být číslo.".
            if (tBPort.Text.Trim(' ').Length <= 0)
                hlOkno.ZobrazChybu("Zadejte port.");
            else
            {
                int portValue;
                IPAddress ipTest;
                if (!IPAddress.TryParse(tBIp.Text, out ipTest))
                    hlOkno.ZobrazChybu("Zadejte ip adresu ve správném formátu.");
                else
                    if (!Int32.TryParse(tBPort.Text, out portValue))
                        hlOkno.ZobrazChybu("Port musí být číslo.");
                    else
                        if (portValue > 65535 || portValue < 0)
                            hlOkno.ZobrazChybu("Zadejte port z rozsahu 0 - 65535.");
                        else
                            if (!testujZadanouIpAPort())
                                hlOkno.ZobrazChybu("Špatná kombinace portu a ip adresy.");
                            else
                            {
                                // Inicializace runs while the dialog is still open. It catches its
                                // own load errors, so the dialog closes even when loading fails.
                                nastavHodnoty();
                                this.Close();
                            }
            }
        }

        //Po zavření dialogu se hlavní okno znovu stane klikatelným
        private void DialogAdresaPort_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The only place the main window is enabled again, so it also runs when the dialog is
            // closed with the window's close button.
            hlOkno.Enabled = true;
        }

        //otestuje jestli zadaný port a ip adresa žádají do existujícího webového serveru
        private bool testujZadanouIpAPort()
        {
            try
            {
                // Probes the root path of the given host and port.
                string url = "http://" + IpProUrl + ":" + tBPort.Text;
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                // Redirects are not followed, so only the given address is contacted.
                req.AllowAutoRedirect = false;
                // One second. A host that does not answer in time raises a WebException with no
                // response, and the probe returns false.
                req.Timeout = 1000;
                req.GetResponse().Close();
            }
            catch (WebException exc)
            {
                // No response at all (refused, unreachable, timeout) gives false. A 404 or 403
                // still proves that a web server answered there, so it counts as valid. Other
                // error codes such as 500 give false.
                if (exc.Response == null) { return false; }
                else using (exc.Response)
                    if (((HttpWebResponse)exc.Response).StatusCode == HttpStatusCode.NotFound || ((HttpWebResponse)exc.Response).StatusCode == HttpStatusCode.Forbidden)
                        return true;
                    else
                        return false;
            }
            // Any successful response counts as a valid address and port.
            return true;
        }

        //Ip adresa ve tvaru pro URL, adresa IPv6 v hranatých závorkách
        private string IpProUrl
        {
            get { return tBIp.Text.Contains(":") ? "[" + tBIp.Text + "]" : tBIp.Text; }
        }

        //Funkce pro nastavení IpAdresy a portu
        private void nastavHodnoty()
        {
            // The bracketed form is stored, so every URL built later from IPAdresa also works for
            // IPv6. Both values must be set before Inicializace, which reads them.
            hlOkno.IPAdresa = IpProUrl;
            hlOkno.Port = tBPort.Text;
            hlOkno.Inicializace();

        }

        /// <summary>
        /// When ticked, the port box is locked and mirrors the combo box. When unticked, the box is
        /// reset to the grey hint, so the standard port is dropped and the user must type one.
        /// </summary>
        private void checkBoxStandard_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxStandard.Checked)
            {
                cBStandardniPorty.Enabled = true;
                tBPort.Enabled = false;
                tBPort.Text = cBStandardniPorty.SelectedItem.ToString();
            }
            else
            {
                cBStandardniPorty.Enabled = false;
                tBPort.Enabled = true;
                hlOkno.PromptText(tBPort, "0 - 65535");
            }
        }

        private void cBStandardniPorty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The port is copied only while the checkbox is ticked, so a hand-typed port is never
            // overwritten.
            if (checkBoxStandard.Checked)
                tBPort.Text = cBStandardniPorty.SelectedItem.ToString();
        }
    }
}
