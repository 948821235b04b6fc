/*
 * Drives the main window of the report program through its controls, against the stored
 * configuration and reports set up by the shared base class. It covers the first run, the order of
 * the list, and the preview, delete and send actions reached by clicking grid cells. For preview
 * it uses a fake viewer found through PATH, and for sending a local SmtpServer.Server. Tests check
 * the rows shown, the objects stored in the database, the files on disk and the messages collected
 * in hlaseni.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NDatabase;
using NDatabase.Api;
using Xunit;

namespace Zpravy.Tests
{
    public class HlavniProgramTests : TestZprav
    {
        /// <summary>
        /// Show is needed before the grid and buttons are used. Callers dispose the window through
        /// using, so each instance is closed before the next one is created.
        /// </summary>
        HlavniProgram Spust()
        {
            HlavniProgram program = new HlavniProgram();
            program.Show();
            return program;
        }

        DataGridView Seznam(HlavniProgram program)
        {
            return Prvek<DataGridView>(program, "dataGridView_seznamZprav");
        }

        [Fact]
        public void PrvniSpusteniUlozPrazdnouKonfiguraciVytvoriSlozkuAOtevrePruvodceDalsiVypiseZpravyAZachovaJe()
        {
            Type pruvodce = null;
            // On a first run with no stored configuration, constructing the window opens a window.
            // The handler records its type and closes it without saving. Even so, a configuration
            // with an empty NazevJPO is expected to be stored.
            Ocekavej(f => { pruvodce = f.GetType(); Tlacitko(f, "Zavřít bez uložení").PerformClick(); });
            new HlavniProgram().Dispose();

            Assert.Equal(typeof(Tutorial), pruvodce);
            Assert.True(Directory.Exists(HlavniProgram.cestaDocasne));
            Assert.Null(Assert.Single(Ulozene<Konfigurator>()).NazevJPO);

            VytvorZpravu("2026-7");
            using (HlavniProgram program = Spust())
            {
                DataGridViewRow radek = Assert.Single(Seznam(program).Rows.Cast<DataGridViewRow>());
                Zprava zprava = Ulozene<Zprava>().Single();
                // The first five cells are the alarm date as dd.MM.yyyy, the report name, event
                // type, address and sent flag. The sent column's formatted value is not a string,
                // so its raw null Value is compared instead.
                Assert.Equal(new object[] { zprava.Datumy.Poplach.ToString("dd.MM.yyyy"), "2026-7", "Požár", "Náměstí 1, Třebíč", null },
                    radek.Cells.Cast<DataGridViewCell>().Take(5).Select(c => c.FormattedValue as string ?? c.Value));
            }

            // chybějící dočasná složka se jen znovu vytvoří, zprávy i konfigurace zůstanou
            Directory.Delete(HlavniProgram.cestaDocasne);
            using (HlavniProgram program = Spust())
                Assert.Single(Seznam(program).Rows.Cast<DataGridViewRow>());
            Assert.True(Directory.Exists(HlavniProgram.cestaDocasne));
            Assert.Single(Ulozene<Konfigurator>());
        }

        [Fact]
        public void SeznamRadiPodleDataPoplachuOdNejnovejsiho()
        {
            UlozKonfiguraci(new List<string>());
            // The alarm dates are stored out of order, each named by its MMdd (0120, 1228, 0305).
            // The list must still read 05.03.2026, 20.01.2026, 28.12.2025, newest first across the
            // year boundary.
            foreach (DateTime poplach in new[] { new DateTime(2026, 1, 20), new DateTime(2025, 12, 28), new DateTime(2026, 3, 5) })
                using (NovaZprava formular = new NovaZprava())
                {
                    formular.Show();
                    Prvek<DateTimePicker>(formular, "dateTimePicker_poplach").Value = poplach;
                    VyplnAUloz(formular, poplach.ToString("MMdd"));
                }
            using (HlavniProgram program = Spust())
                Assert.Equal(new[] { "05.03.2026", "20.01.2026", "28.12.2025" },
                    Seznam(program).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue));
        }

        [Fact]
        public void NahledPredaPdfProhlizeciAZpravaZustane()
        {
            UlozKonfiguraci(new List<string>());
            VytvorZpravu("1");
            // xdg-open nahrazený skriptem, který zapíše, co dostal
            string bin = Directory.CreateDirectory(Path.Combine(slozka, "bin")).FullName;
            // The script writes its first argument to the file otevreno. The test can then check
            // which path the program asked the system to open without starting a real viewer.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > \"" + Path.Combine(slozka, "otevreno") + "\"\n");
            // Without the executable bit the script found through PATH could not be run, and
            // preview would take the failure path.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            string cesta = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + cesta);
            try
            {
                using (HlavniProgram program = Spust())
                {
                    KlikniBunku(Seznam(program), 5, 0);
                    // The viewer runs as a separate process, so the test polls for its output for
                    // at most 50 × 100 ms = 5 s before the window closes.
                    for (int i = 0; i < 50 && !File.Exists(Path.Combine(slozka, "otevreno")); i++)
                        System.Threading.Thread.Sleep(100);
                }
            }
            finally
            {
                // PATH is restored in finally so that a failed assertion cannot leave later tests
                // using the fake viewer.
                Environment.SetEnvironmentVariable("PATH", cesta);
            }
            Assert.Equal(Pdf("1"), File.ReadAllText(Path.Combine(slozka, "otevreno")).Trim());
            Assert.Single(Ulozene<Zprava>());

            // prohlížeč nejde spustit: existující zpráva zůstane
            Environment.SetEnvironmentVariable("PATH", slozka);
            try
            {
                using (HlavniProgram program = Spust())
                {
                    // PATH now holds only the test folder, so no viewer can be found. One message
                    // box is expected, and the report must stay in the database.
                    Ocekavej(Odpoved());
                    KlikniBunku(Seznam(program), 5, 0);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", cesta);
            }
            Assert.Equal(new[] { "Zprávu se nepodařilo otevřít!" }, hlaseni);
            Assert.Single(Ulozene<Zprava>());
        }

        [Fact]
        public void NahledBezPdfOdebereZpravu()
        {
            UlozKonfiguraci(new List<string>());
            VytvorZpravu("1");
            // Column 5 is preview. With the PDF gone, the click is expected to drop the row,
            // delete the stored report and report it in one message.
            File.Delete(Pdf("1"));
            using (HlavniProgram program = Spust())
            {
                Ocekavej(Odpoved());
                KlikniBunku(Seznam(program), 5, 0);
                Assert.Equal(0, Seznam(program).Rows.Count);
            }
            Assert.Equal(new[] { "Zpráva nenalezena, odebírám ze seznamu!" }, hlaseni);
            Assert.Empty(Ulozene<Zprava>());
        }

        [Fact]
        public void OdstraneniPoPotvrzeniSmazeZaznamIPdfOdpovedNeNicNezmeni()
        {
            UlozKonfiguraci(new List<string>());
            VytvorZpravu("1");
            using (HlavniProgram program = Spust())
            {
                // Column 7 is delete and asks first. No must leave both the record and the PDF;
                // Yes must remove the row, the record and the file.
                Ocekavej(Odpoved("No"));
                KlikniBunku(Seznam(program), 7, 0);
                Assert.Single(Ulozene<Zprava>());
                Assert.True(File.Exists(Pdf("1")));

                Ocekavej(Odpoved("Yes"));
                KlikniBunku(Seznam(program), 7, 0);
                Assert.Equal(0, Seznam(program).Rows.Count);
            }
            Assert.Empty(Ulozene<Zprava>());
            Assert.False(File.Exists(Pdf("1")));
        }

        [Fact]
        public void OdeslaniPosleVybranymPdfPresPrimeSmtpOznaciJedinouZpravuAZnovuSePta()
        {
            // Port 0 lets the system choose a free port. The stored configuration then points the
            // program at server.Port, and every accepted message becomes one .eml file in
            // server.Slozka.
            SmtpServer.Server server = new SmtpServer.Server(0, Path.Combine(slozka, "posta"));
            server.Start();
            try
            {
                UlozKonfiguraci(new List<string> { "velitel@example.cz", "starosta@example.cz" }, server.Port.ToString());
                VytvorZpravu("1");
                using (HlavniProgram program = Spust())
                {
                    List<string> adresy = null;
                    Ocekavej(f =>
                    {
                        CheckedListBox emaily = Prvek<CheckedListBox>(f, "checkedListBox_emaily");
                        adresy = emaily.Items.Cast<string>().ToList();
                        emaily.SetItemChecked(1, true);
                        Tlacitko(f, "Odeslat").PerformClick();
                    }, Odpoved());
                    KlikniBunku(Seznam(program), 4, 0);

                    Assert.Equal(new[] { "velitel@example.cz", "starosta@example.cz" }, adresy);
                    Assert.Equal(true, Seznam(program).Rows[0].Cells[4].Value);
                    Assert.True(Assert.Single(Ulozene<Zprava>()).Odeslana);

                    // znovu odeslat se nejdřív ptá, Ne nic neodešle
                    Ocekavej(Odpoved("No"));
                    // Column 4 is send. After a successful send the cell holds true. A second
                    // click only asks, and answering No sends nothing, so exactly one .eml file
                    // must exist afterwards.
                    KlikniBunku(Seznam(program), 4, 0);
                }
                string mail = File.ReadAllText(Assert.Single(Directory.GetFiles(server.Slozka)));
                Assert.Contains("To: starosta@example.cz", mail);
                Assert.Contains("filename=1.pdf", mail);
                Assert.Equal(new[] { "Zpráva byla úspěšně odeslána!", "Zpráva již byla odeslána, odeslat znovu?" }, hlaseni);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void OdeslaniBezNastavenychNeboVybranychAdresNeboSNeplatnymOdesilatelemNicNeposle()
        {
            UlozKonfiguraci(new List<string>());
            VytvorZpravu("1");
            using (HlavniProgram program = Spust())
            {
                Ocekavej(Odpoved());
                KlikniBunku(Seznam(program), 4, 0);
                Assert.Null(Seznam(program).Rows[0].Cells[4].Value);
            }
            // The configuration is changed directly in the database between runs. Each using block
            // closes the database before the next window opens it.
            using (IOdb odb = OdbFactory.Open(HlavniProgram.dbname))
            {
                Konfigurator konfigurace = odb.Query<Konfigurator>().Execute<Konfigurator>().Single();
                konfigurace.EmailyProOdeslani = new List<string> { "velitel@example.cz" };
                odb.Store(konfigurace);
            }
            using (HlavniProgram program = Spust())
            {
                Ocekavej(f =>
                {
                    // Odeslat with no address ticked produces the Nevybrán žádný e-mail message;
                    // Neodesílat then closes the form without sending.
                    Tlacitko(f, "Odeslat").PerformClick();
                    Tlacitko(f, "Neodesílat").PerformClick();
                }, Odpoved());
                KlikniBunku(Seznam(program), 4, 0);
                Assert.Null(Seznam(program).Rows[0].Cells[4].Value);
            }
            using (IOdb odb = OdbFactory.Open(HlavniProgram.dbname))
            {
                Konfigurator konfigurace = odb.Query<Konfigurator>().Execute<Konfigurator>().Single();
                // An address without the at sign makes sending fail. The failure message lists
                // each recipient that was not reached, and the sent cell stays null.
                konfigurace.Email = "jpo zavináč example.cz";
                odb.Store(konfigurace);
            }
            using (HlavniProgram program = Spust())
            {
                Ocekavej(f =>
                {
                    Prvek<CheckedListBox>(f, "checkedListBox_emaily").SetItemChecked(0, true);
                    Tlacitko(f, "Odeslat").PerformClick();
                }, Odpoved());
                KlikniBunku(Seznam(program), 4, 0);
                Assert.Null(Seznam(program).Rows[0].Cells[4].Value);
            }
            Assert.Equal(new[] { "Nebyly nastaveny e-maily pro odeslání!", "Nevybrán žádný e-mail",
                "Zpravu se nepodařilo odeslat na tyto adresy:\nvelitel@example.cz" }, hlaseni);
        }

        [Fact]
        public void KonecZavreHlavniOkno()
        {
            UlozKonfiguraci(new List<string>());
            HlavniProgram program = Spust();
            Tlacitko(program, "Konec").PerformClick();
            Assert.True(program.IsDisposed);
        }
    }
}
