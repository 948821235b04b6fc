// Zástupce vnějšího SMTP serveru, přes který Zprávy o zásahu (OdeslatNaMail.posliMail) posílají
// zprávu s PDF přílohou. Naslouchá na 127.0.0.1 a každou přijatou zprávu (surová data z příkazu DATA,
// přílohy tedy jako MIME části) uloží jako nový soubor .eml do zadané složky.
// STARTTLS nenabízí: klient s EnableSsl = true proto selže a odešle znovu bez SSL.
// AUTH nabízí, ale jako server bez šifrování každé přihlášení odmítne (538); poštu bez přihlášení přijme.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpServer
{
    public class Server
    {
        private readonly int pozadovanyPort;
        private TcpListener posluchac;

        // port 0 znamená volný port přidělený systémem; skutečný port je po Start() v Port
        public Server(int port, string folder)
        {
            pozadovanyPort = port;
            Slozka = Path.GetFullPath(folder);
        }

        public int Port { get; private set; }
        public string Slozka { get; }

        // vrátí se, jakmile server naslouchá; klienty obsluhují vlákna na pozadí
        public void Start()
        {
            Directory.CreateDirectory(Slozka);
            posluchac = new TcpListener(IPAddress.Loopback, pozadovanyPort);
            posluchac.Start();
            Port = ((IPEndPoint)posluchac.LocalEndpoint).Port;
            new Thread(PrijimejKlienty) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            posluchac?.Stop();
        }

        private void PrijimejKlienty()
        {
            while (true)
            {
                TcpClient klient;
                try { klient = posluchac.AcceptTcpClient(); }
                catch (Exception) { return; } // posluchač byl zastaven
                new Thread(() => Obsluz(klient)) { IsBackground = true }.Start();
            }
        }

        // jedno spojení: příkazy po řádcích, libovolně mnoho zpráv, dokud klient nepošle QUIT nebo se neodpojí
        private void Obsluz(TcpClient klient)
        {
            using (klient)
            {
                // čte se přes vyrovnávací paměť, odpovědi jdou přímo do sítě (BufferedStream nesnese střídání)
                var sit = klient.GetStream();
                var proud = new BufferedStream(sit);
                try
                {
                    Odpovez(sit, "220 localhost SMTP zastupce pro Zpravy o zasahu");
                    bool odesilatel = false, prijemce = false;
                    byte[] radek;
                    while ((radek = CtiRadek(proud)) != null)
                    {
                        string prikaz = Encoding.ASCII.GetString(radek);
                        string slovo = prikaz.Split(' ')[0].ToUpperInvariant();
                        switch (slovo)
                        {
                            case "EHLO":
                            case "HELO":
                                odesilatel = prijemce = false;
                                Odpovez(sit, slovo == "EHLO" ? "250-localhost\r\n250 AUTH PLAIN LOGIN" : "250 localhost");
                                break;
                            case "MAIL":
                                odesilatel = true;
                                prijemce = false;
                                Odpovez(sit, "250 OK");
                                break;
                            case "RCPT":
                                prijemce = odesilatel;
                                Odpovez(sit, odesilatel ? "250 OK" : "503 Nejdriv MAIL FROM");
                                break;
                            case "DATA":
                                if (!prijemce)
                                {
                                    Odpovez(sit, "503 Nejdriv RCPT TO");
                                    break;
                                }
                                Odpovez(sit, "354 Posilejte data, konec je <CRLF>.<CRLF>");
                                byte[] data = CtiData(proud);
                                if (data == null)
                                    return;
                                string soubor = Uloz(data);
                                Console.WriteLine("Uložena zpráva " + soubor);
                                odesilatel = prijemce = false;
                                Odpovez(sit, "250 OK zprava ulozena");
                                break;
                            case "RSET":
                                odesilatel = prijemce = false;
                                Odpovez(sit, "250 OK");
                                break;
                            case "NOOP":
                                Odpovez(sit, "250 OK");
                                break;
                            case "QUIT":
                                Odpovez(sit, "221 Nashledanou");
                                return;
                            case "AUTH":
                                Odpovez(sit, "538 Prihlaseni jen pres sifrovane spojeni");
                                break;
                            case "STARTTLS":
                                Odpovez(sit, "454 TLS neni k dispozici");
                                break;
                            default:
                                Odpovez(sit, "502 Prikaz neni podporovan");
                                break;
                        }
                    }
                }
                catch (Exception) { } // klient spojení přerušil; jiní klienti a server běží dál
            }
        }

        // data zprávy až po řádek s jedinou tečkou; tečka zdvojená klientem na začátku řádku se odebere
        private static byte[] CtiData(Stream proud)
        {
            var zprava = new MemoryStream();
            byte[] radek;
            while ((radek = CtiRadek(proud)) != null)
            {
                if (radek.Length == 1 && radek[0] == '.')
                    return zprava.ToArray();
                int zacatek = radek.Length > 0 && radek[0] == '.' ? 1 : 0;
                zprava.Write(radek, zacatek, radek.Length - zacatek);
                zprava.WriteByte((byte)'\r');
                zprava.WriteByte((byte)'\n');
            }
            return null; // klient se odpojil uprostřed dat: zpráva se neukládá
        }

        // nový soubor se jménem podle času přijetí; CreateNew nikdy nepřepíše starší zprávu
        private string Uloz(byte[] data)
        {
            string jmeno = "zprava-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".eml";
            string cesta = Path.Combine(Slozka, jmeno);
            using (var soubor = new FileStream(cesta, FileMode.CreateNew))
                soubor.Write(data, 0, data.Length);
            return cesta;
        }

        // jeden řádek bez koncového CRLF (nebo samotného LF) jako bajty; null, když se klient odpojil
        private static byte[] CtiRadek(Stream proud)
        {
            var radek = new MemoryStream();
            int b;
            while ((b = proud.ReadByte()) != '\n')
            {
                if (b == -1)
                    return null;
                radek.WriteByte((byte)b);
            }
            if (radek.Length > 0 && radek.GetBuffer()[radek.Length - 1] == '\r')
                radek.SetLength(radek.Length - 1);
            return radek.ToArray();
        }

        private static void Odpovez(Stream sit, string odpoved)
        {
            byte[] bajty = Encoding.ASCII.GetBytes(odpoved + "\r\n");
            sit.Write(bajty, 0, bajty.Length);
        }
    }
}
