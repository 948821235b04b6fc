/*
 * Shows a dialog that emails the PDF of one report to addresses picked from the stored
 * configuration, and records in the report whether the send succeeded. The caller builds the form
 * with the report, then calls nactiMaily to fill the checklist from the first Konfigurator object
 * in the NDatabase file. If that returns true, the form is shown. Clicking Odeslat runs posliMail,
 * which reads the SMTP account from the same configuration object and sends one message per
 * checked address. Every outcome, including cancelling, sets Ozp.Odeslana, so the caller can read
 * the result after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using NDatabase;
using NDatabase.Api;
using System.Linq;

using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Fonts;
using System.Net.Mail;
using System.Net;

using PdfSharp.Drawing.Layout;


namespace Zpravy
{
    public class OdeslatNaMail : Form
    {
        // v této proměnné je předaná konkrétní zpráva, pokud je true, odeslala se, pokud false, nebyla odeslána
        // podle toho je nastaven stav
        public Zprava Ozp;

        public OdeslatNaMail(Zprava zp)
        {
            InitializeComponent();
            Ozp = zp;
        }

        // v metodě se z databáze přečtou všechny ruzné maily, do kterých se mohou posílat zprávy
        public bool nactiMaily()
        {
            // The database is opened only for the read and is disposed before any controls are
            // filled or messages are shown.
            using (IOdb databaze = OdbFactory.Open(HlavniProgram.dbname))
            {
                // díky tomuto se načtou jenom emaily pro posílaní
                IList<Konfigurator> konfigurace = databaze.Query<Konfigurator>().Execute<Konfigurator>().ToList();

                // Only the first stored Konfigurator is used; a null or empty address list shows a
                // warning and returns false instead of adding nothing.
                if (konfigurace[0].EmailyProOdeslani != null && konfigurace[0].EmailyProOdeslani.Count != 0)
                {
                    foreach (String text in konfigurace[0].EmailyProOdeslani)
                    {
                        checkedListBox_emaily.Items.Add(text);
                    }
                }
                else
                {
                    MessageBox.Show("Nebyly nastaveny e-maily pro odeslání!", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Ozp.Odeslana = false;
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Returns nothing; the result reaches the caller only through Ozp.Odeslana and the message
        /// box shown at the end.
        /// </summary>
        public void posliMail()
        {
            // pomocí účtu, který je uložený v konfiguraci, se odesílají e-maily na dané adresy

            string smtp = "", email = "", heslo = ""; // údaje e-mailové adresy
            int rPort = -1; // číslo Portu na kterém se bude komunikovat se SMTP serverem


            using (IOdb databaze = OdbFactory.Open(HlavniProgram.dbname))
            {
                // díky tomuto se z konfigurace načtou odesílací informace
                IList<Konfigurator> konfigurace = databaze.Query<Konfigurator>().Execute<Konfigurator>().ToList();

                smtp = konfigurace[0].Smtp;
                email = konfigurace[0].Email;
                heslo = konfigurace[0].Heslo;
                // Convert.ToInt32 parses the stored port string; a null string gives 0 rather than
                // throwing.
                rPort = Convert.ToInt32(konfigurace[0].Port);
            }


            // pokud se informace načetli správně
            if (heslo != "" && email != "" && smtp != "" && rPort != -1)
            {
                // pokud není zaškrtnutý ani jeden email do kterého by se zpráva odeslala, tak se zpráva neodesílá
                if (checkedListBox_emaily.CheckedItems.Count == 0)
                {
                    Ozp.Odeslana = false;
                    Close();
                }
                else
                {

                    // Collects every address whose message could not be delivered, after both
                    // attempts.
                    List<String> vratnePosty = new List<String>();
                    // Any exception that escapes the per-address handling is swallowed by the
                    // empty catch below, so the summary message is still shown.
                    try
                    {
                        // pro každý zaškrtnutý email se odešle zpráva
                        // pokud při odesílání nastane chyba, aplikace se pokusí odeslat zprávu znovu s opačným nastavením SSL
                        // a pokud ani poté nebude zpráva odeslaná, tak si uloží danou adrasu a zobrazí se, na které adresy
                        // se zpáva neodeslala
                        foreach (String adresa in checkedListBox_emaily.CheckedItems)
                        using (MailMessage mail = new MailMessage())
                        using (SmtpClient smtpKlient = new SmtpClient(smtp))
                        {
                            try
                            {
                                mail.From = new MailAddress(email);
                                mail.To.Add(adresa);
                                mail.Subject = "Zpráva o zásahu (" + Ozp.Datumy.Vyjezd.ToString("dd.MM.yyyy") + ")";
                                mail.Body = "Zprávy o zásahu";

                                // The attachment is the report's PDF, named after the report
                                // inside cestaZOZ; for example, NazevZpravy "Z12" gives Z12.pdf in
                                // that folder.
                                String cesta = Path.Combine(HlavniProgram.cestaZOZ, Ozp.NazevZpravy);
                                cesta += ".pdf";

                                mail.Attachments.Add(new System.Net.Mail.Attachment(cesta));

                                smtpKlient.Port = rPort;
                                smtpKlient.Credentials = new System.Net.NetworkCredential(email, heslo);
                                // The first attempt always uses SSL with the stored credentials.
                                smtpKlient.EnableSsl = true;

                                smtpKlient.Send(mail);
                            }
                            catch (SmtpException)
                            {
                                // pokud odeslání selhalo na straně serveru, zkusí se odeslat s opačným nastavením SSL, pokud selže
                                // i to, tak se email již neodesílá a přidá se do seznamu vracených e-mail adres
                                // heslo se nešifrovaným spojením neposílá, proto se bez SSL odesílá bez přihlášení
                                if (smtpKlient.EnableSsl)
                                {
                                    // The retry goes without SSL and with no credentials, so the
                                    // password is not sent over an unencrypted connection.
                                    smtpKlient.EnableSsl = false;
                                    smtpKlient.Credentials = null;
                                }
                                else
                                {
                                    smtpKlient.EnableSsl = true;
                                }
                                try
                                {
                                    smtpKlient.Send(mail);
                                }
                                catch
                                {
                                    vratnePosty.Add(adresa);
                                }

                            }
                            catch
                            {
                                // Errors other than SmtpException, such as a missing PDF file, get
                                // no retry and mark the address as failed at once.
                                vratnePosty.Add(adresa);
                            }


                        }
                    }
                    catch { }

                    // pokud se nějaký e-mail nepodaří odeslat, tak se vypíšou e-mailové adresy, na které se odeslání nezdařilo
                    String chyby;
                    MessageBoxIcon ico = MessageBoxIcon.Information;

                    // With, say, two failed addresses, the text becomes the heading plus each
                    // address on its own line, the icon is Hand, and the report stays unsent.
                    if (vratnePosty.Count != 0)
                    {
                        ico = MessageBoxIcon.Hand;
                        chyby = "Zpravu se nepodařilo odeslat na tyto adresy:";
                        foreach (String text in vratnePosty)
                        {
                            chyby += "\n" + text;
                        }
                        Ozp.Odeslana = false;
                    }
                    else
                    {
                        chyby = "Zpráva byla úspěšně odeslána!";
                        // The report counts as sent only when every checked address succeeded.
                        Ozp.Odeslana = true;
                    }

                    // nakonec se vypíše, zda bylo odeslání úspěšné, pokud ne, tak je vypsáno, na které adresy selhání nastalo
                    MessageBox.Show(chyby, "Upozornění", MessageBoxButtons.OK, ico);
                }
            }
            else
            {
                MessageBox.Show("Parametry pro odesílání zprávy nebyly nastaveny!", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Ozp.Odeslana = false;
                Close();
            }
        }


        private void button_odeslat_click(object sender, EventArgs e)
        {
            // pokud není vybraný e-mail, tak vypíše varování
            if (checkedListBox_emaily.CheckedItems.Count == 0)
            {
                MessageBox.Show("Nevybrán žádný e-mail", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // jinak odešle e-mail a zavře okno
            else
            {

                // posliMail may already have closed the form; Close is called again here whatever
                // the result was.
                posliMail();

                Close();
            }
        }

        private void button_neodesilat_click(object sender, EventArgs e)
        {
            // Cancelling leaves the report marked as not sent.
            Ozp.Odeslana = false;
            Close();
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. label_odeslat_na_mail is placed at the same point as the
        /// checklist, while label1 above it carries the same text.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_odeslat_na_mail = new System.Windows.Forms.Label();
            this.button_odeslat = new System.Windows.Forms.Button();
            this.button_neodesilat = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.checkedListBox_emaily = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_odeslat_na_mail
            // 
            this.label_odeslat_na_mail.AutoSize = true;
            this.label_odeslat_na_mail.Location = new System.Drawing.Point(12, 32);
            this.label_odeslat_na_mail.Name = "label_odeslat_na_mail";
            this.label_odeslat_na_mail.Size = new System.Drawing.Size(81, 13);
            this.label_odeslat_na_mail.TabIndex = 0;
            this.label_odeslat_na_mail.Text = "Vyberte e-maily:";
            this.label_odeslat_na_mail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_odeslat
            // 
            this.button_odeslat.Location = new System.Drawing.Point(197, 226);
            this.button_odeslat.Name = "button_odeslat";
            this.button_odeslat.Size = new System.Drawing.Size(75, 23);
            this.button_odeslat.TabIndex = 2;
            this.button_odeslat.Text = "Odeslat";
            this.button_odeslat.UseVisualStyleBackColor = true;
            this.button_odeslat.Click += new System.EventHandler(this.button_odeslat_click);
            // 
            // button_neodesilat
            // 
            this.button_neodesilat.Location = new System.Drawing.Point(115, 226);
            this.button_neodesilat.Name = "button_neodesilat";
            this.button_neodesilat.Size = new System.Drawing.Size(75, 23);
            this.button_neodesilat.TabIndex = 3;
            this.button_neodesilat.Text = "Neodesílat";
            this.button_neodesilat.UseVisualStyleBackColor = true;
            this.button_neodesilat.Click += new System.EventHandler(this.button_neodesilat_click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Vyberte e-maily:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkedListBox_emaily
            // 
            this.checkedListBox_emaily.CheckOnClick = true;
            this.checkedListBox_emaily.FormattingEnabled = true;
            this.checkedListBox_emaily.Location = new System.Drawing.Point(12, 32);
            this.checkedListBox_emaily.Name = "checkedListBox_emaily";
            this.checkedListBox_emaily.Size = new System.Drawing.Size(260, 169);
            this.checkedListBox_emaily.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 207);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(213, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Odesílání zprávy může trvat i několik minut.";
            // 
            // OdeslatNaMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button_neodesilat);
            this.Controls.Add(this.button_odeslat);
            this.Controls.Add(this.checkedListBox_emaily);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_odeslat_na_mail);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OdeslatNaMail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Odeslat na e-mail";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label label_odeslat_na_mail;
        private System.Windows.Forms.Button button_odeslat;
        private System.Windows.Forms.Button button_neodesilat;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// CheckOnClick is set, so a single click toggles an address; posliMail iterates over
        /// CheckedItems.
        /// </summary>
        private System.Windows.Forms.CheckedListBox checkedListBox_emaily;
        private System.Windows.Forms.Label label2;
        private System.ComponentModel.IContainer components = null;
    }

    internal static class Program
    {
        /// <summary>
        /// Hlavní vstupní bod aplikace
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before any control is created, so this comes first.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the main HlavniProgram window closes; this email dialog is opened from
            // there.
            Application.Run(new HlavniProgram());
        }
    }

}
