/*
 * Tests the report form NovaZprava, both opened from the main window and created directly. One
 * test checks the defaults the form fills in from the stored configuration, saving with a vehicle
 * time entered through DatumBox, and the generated PDF. Others check that editing replaces the
 * stored report and its PDF, and that invalid input keeps the form open with a message naming the
 * field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Zpravy.Tests
{
    public class NovaZpravaTests : TestZprav
    {
        /// <summary>
        /// The vehicle call-out time is five minutes after the 8:00 alarm, so it can be told apart
        /// from the alarm time in the stored report.
        /// </summary>
        static readonly DateTime povolana = new DateTime(2026, 12, 1, 8, 5, 0);

        [Fact]
        public void VytvoreniZpravyUlozVseVcetneCasuVozidlaAVytvoriPdf()
        {
            UlozKonfiguraci(new List<string>());
            using (HlavniProgram program = new HlavniProgram())
            {
                program.Show();
                List<object> predvyplneno = null;
                Ocekavej(f =>
                {
                    // The first handler is meant for NovaZprava and the second for DatumBox, which
                    // opens when the Časy button cell in column 6 of the vehicle grid is clicked.
                    NovaZprava formular = (NovaZprava)f;
                    predvyplneno = new List<object> { Prvek<TextBox>(f, "textBox_nazevJPO").Text, Prvek<TextBox>(f, "textBox_evidCislo").Text };
                    predvyplneno.AddRange(new[] { "dataGridView_hasici", "dataGridView_automobily", "dataGridView_pomocnaTechnika", "dataGridView_hasiva", "dataGridView_ochranneProstredky" }
                        .Select(n => Prvek<DataGridView>(f, n).Rows[0].Cells[0].Value));
                    Prvek<DateTimePicker>(f, "dateTimePicker_poplach").Value = new DateTime(2026, 12, 1, 8, 0, 0);
                    Prvek<TextBox>(f, "textBox_pocetZasahujicich").Text = "4";
                    DataGridView automobily = Prvek<DataGridView>(f, "dataGridView_automobily");
                    automobily.Rows[0].Cells[1].Value = "3";
                    // tlačítko Časy otevře DatumBox
                    KlikniBunku(automobily, 6, 0);
                    Prvek<TextBox>(f, "textBox_popis").Text = "Hořel komín.";
                    VyplnAUloz(formular, "2026-15");
                }, f =>
                {
                    // The same value is given to both the date picker and the time picker. The
                    // stored vehicle time is expected as the text 01.12.2026 08:05:00.
                    Prvek<DateTimePicker>(f, "dateTimePicker_datum_povolana").Value = povolana;
                    Prvek<DateTimePicker>(f, "dateTimePicker_cas_povolana").Value = povolana;
                    Tlacitko(f, "Uložit").PerformClick();
                });
                Tlacitko(program, "Vytvořit zprávu").PerformClick();

                Assert.Equal(new object[] { "JSDH Třebíč", "123456", "Jan Novák", "CAS 20", "Pila", "Voda", "Dýchací přístroj" }, predvyplneno);
                Assert.Equal("2026-15", Prvek<DataGridView>(program, "dataGridView_seznamZprav").Rows[0].Cells[1].Value);
            }
            Zprava zprava = Assert.Single(Ulozene<Zprava>());
            // PocetZasahu comes from the typed "4". The vehicle hours "3" are stored as the number
            // 3, and DatumZpravy must be within a minute of saving.
            Assert.Equal(new object[] { "2026-15", "Požár", "Náměstí 1, Třebíč", 4, new DateTime(2026, 12, 1, 8, 0, 0), "Hořel komín.", 1 },
                new object[] { zprava.NazevZpravy, zprava.ZakladniI.TypUdalosti, zprava.ZakladniI.Adresa, zprava.ZakladniI.PocetZasahu,
                    zprava.Datumy.Poplach, zprava.Ostatni.Popis, zprava.HasiciUZ.PocetOsob });
            Auto auto = Assert.Single(zprava.Technika.Automobily);
            Assert.Equal(3, auto.Motohodiny);
            Assert.Equal("01.12.2026 08:05:00", auto.Povolana);
            Assert.True((DateTime.Now - zprava.DatumZpravy).TotalMinutes < 1);
            Assert.StartsWith("%PDF", File.ReadAllText(Pdf("2026-15")));
        }

        [Fact]
        public void UpravaZpravyNahradiUlozenouAPrepisePdfNenalezenaSeChovaJakoNova()
        {
            UlozKonfiguraci(new List<string>());
            VytvorZpravu("1");
            // The PDF is replaced with plain text first. The %PDF check after the edit then proves
            // the file was written again, not left over.
            File.WriteAllText(Pdf("1"), "stará");
            using (HlavniProgram program = new HlavniProgram())
            {
                program.Show();
                string ecud = null;
                Ocekavej(f =>
                {
                    ecud = Prvek<TextBox>(f, "textBox_ecud").Text;
                    VyplnAUloz((NovaZprava)f, "1", "Nádražní 5");
                });
                // Column 6 of the report list opens the stored report for editing. Its ECUD field
                // shows the report name "1".
                KlikniBunku(Prvek<DataGridView>(program, "dataGridView_seznamZprav"), 6, 0);
                Assert.Equal("1", ecud);
            }
            Assert.Equal("Nádražní 5", Assert.Single(Ulozene<Zprava>()).ZakladniI.Adresa);
            Assert.StartsWith("%PDF", File.ReadAllText(Pdf("1")));

            // A form created with null behaves like a new one. It has the configured JPO name
            // before Show, and saving "2" adds a second report instead of replacing "1".
            using (NovaZprava formular = new NovaZprava(null))
            {
                Assert.Equal("JSDH Třebíč", Prvek<TextBox>(formular, "textBox_nazevJPO").Text);
                formular.Show();
                VyplnAUloz(formular, "2");
            }
            Assert.Equal(new[] { "1", "2" }, Ulozene<Zprava>().Select(z => z.NazevZpravy));
        }

        [Fact]
        public void BezEcudNeboSNecislemSeZpravaNeulozAReknePole()
        {
            UlozKonfiguraci(new List<string>());
            using (NovaZprava formular = new NovaZprava())
            {
                formular.Show();
                // One reply is prepared for each of the three failed saves: a blank ECUD,
                // non-numeric kilometres and non-numeric vehicle hours. Each is fixed before the
                // next save, so each message names exactly one field.
                Ocekavej(Odpoved(), Odpoved(), Odpoved());
                VyplnAUloz(formular, " ");
                Prvek<TextBox>(formular, "textBox_ujeteKm").Text = "dvanáct";
                VyplnAUloz(formular, "1");
                Prvek<TextBox>(formular, "textBox_ujeteKm").Text = "12";
                Prvek<DataGridView>(formular, "dataGridView_automobily").Rows[0].Cells[1].Value = "x";
                VyplnAUloz(formular, "1");
                Assert.False(formular.IsDisposed);
            }
            Assert.Equal(new[] { "Vyplňte ECUD, podle něj se zpráva jmenuje.", "Ujeté km musí být číslo.", "Motohodiny vozidla CAS 20 musí být číslo." }, hlaseni);
            Assert.Empty(Ulozene<Zprava>());
            Assert.False(File.Exists(Pdf("1")));
        }
    }
}
