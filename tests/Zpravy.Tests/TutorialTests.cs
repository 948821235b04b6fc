/*
 * Tests for the setup wizard (Tutorial) against a configuration written by UlozKonfiguraci. The
 * first test checks that stored values fill the text boxes and grids, edits them, and checks that
 * saving replaces the single stored configuration. The second test checks that a non-numeric SMTP
 * port stops the save, and that closing without saving leaves the stored data unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Zpravy.Tests
{
    public class TutorialTests : TestZprav
    {
        static List<object> Sloupec(Tutorial pruvodce, string tabulka, int sloupec = 0)
        {
            // Returns the cell values of one column, skipping the grid's empty new-row line.
            return Prvek<DataGridView>(pruvodce, tabulka).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[sloupec].Value).ToList();
        }

        [Fact]
        public void PruvodceUkazeUlozeneHodnotyAUlozSeDoJedineKonfigurace()
        {
            UlozKonfiguraci(new List<string> { "velitel@example.cz" });
            using (Tutorial pruvodce = new Tutorial())
            {
                pruvodce.Show();
                Assert.Equal(new[] { "JSDH Třebíč", "123456", "jpo@example.cz", "heslo", "127.0.0.1", "25" },
                    new[] { "textBox_jmenoJPO", "textBox_evidCislo", "textBox_mail", "textBox_heslo", "textBox_smtpServer", "textBox_smtpPort" }.Select(n => Prvek<TextBox>(pruvodce, n).Text));
                Assert.Equal(new object[] { "velitel@example.cz" }, Sloupec(pruvodce, "dataGridView_emaily"));
                Assert.Equal(new object[] { "CAS 20" }, Sloupec(pruvodce, "dataGridView_moto"));
                // Column 1 holds the technique type, so "řezací" is expected there, not the name
                // "Pila".
                Assert.Equal(new object[] { "řezací" }, Sloupec(pruvodce, "dataGridView_pomocnaTechnika", 1));
                Assert.Equal(new object[] { "Jan Novák" }, Sloupec(pruvodce, "dataGridView_lide"));

                Prvek<TextBox>(pruvodce, "textBox_jmenoJPO").Text = "JSDH Jihlava";
                Prvek<DataGridView>(pruvodce, "dataGridView_emaily").Rows.Add("starosta@example.cz");
                Prvek<DataGridView>(pruvodce, "dataGridView_pomocnaTechnika").Rows.Add("Čerpadlo", "plovoucí");
                // tlačítko Odstranit u automobilu
                KlikniBunku(Prvek<DataGridView>(pruvodce, "dataGridView_moto"), 1, 0);
                Tlacitko(pruvodce, "Uložit a zavřít").PerformClick();
                Assert.True(pruvodce.IsDisposed);
            }
            // Assert.Single checks that the save replaced the stored configuration instead of
            // adding a second one.
            Konfigurator konfigurace = Assert.Single(Ulozene<Konfigurator>());
            Assert.Equal("JSDH Jihlava", konfigurace.NazevJPO);
            Assert.Equal(new[] { "velitel@example.cz", "starosta@example.cz" }, konfigurace.EmailyProOdeslani);
            Assert.Empty(konfigurace.KonfAutomobily);
            // The existing row "Pila řezací" keeps its place, and the row added in the grid
            // follows it.
            Assert.Equal(new[] { "Pila řezací", "Čerpadlo plovoucí" }, konfigurace.KonfPomTechnika.Select(t => t.Nazev + " " + t.TypTechniky));
            // Extinguishing agents were not touched in the wizard, so the stored "Voda" must
            // survive the save.
            Assert.Equal("Voda", Assert.Single(konfigurace.Hasiva).NazevHasiva);
        }

        [Fact]
        public void PortKteryNeniCislemSeNeulozZavritBezUlozeniNicNeulozi()
        {
            UlozKonfiguraci(new List<string>());
            using (Tutorial pruvodce = new Tutorial())
            {
                pruvodce.Show();
                Prvek<TextBox>(pruvodce, "textBox_jmenoJPO").Text = "JSDH Jihlava";
                Prvek<TextBox>(pruvodce, "textBox_smtpPort").Text = "smtp";
                // The handler is queued before the click, because the error message is modal and
                // PerformClick returns only after the handler presses OK.
                Ocekavej(Odpoved());
                Tlacitko(pruvodce, "Uložit a zavřít").PerformClick();
                // The failed check leaves the wizard open instead of disposing it.
                Assert.False(pruvodce.IsDisposed);
                Assert.Equal(new[] { "Port SMTP serveru musí být číslo." }, hlaseni);

                Tlacitko(pruvodce, "Zavřít bez uložení").PerformClick();
                Assert.True(pruvodce.IsDisposed);
            }
            // Nothing from the rejected attempt is saved: the name and port are still the values
            // written by UlozKonfiguraci.
            Konfigurator konfigurace = Assert.Single(Ulozene<Konfigurator>());
            Assert.Equal("JSDH Třebíč", konfigurace.NazevJPO);
            Assert.Equal("25", konfigurace.Port);
        }
    }
}
