/*
 * A dialog that lets the user tick recipient addresses and emails one report's RTF and PDF files
 * over SMTP, then records on that report whether sending succeeded. setZprava must be called
 * before either button is clicked, because both click handlers and posliMail use Ozp. The Odeslat
 * button stores the result of posliMail and the Neodesílat button stores false, and both then
 * close the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;


namespace Zpravy
{
    public class OdeslatNaMail : Form
    {
        private Label label_odeslat_na_mail;
        private CheckedListBox checkedListBox_emaily;
        private Button button_odeslat;
        private Button button_neodesilat;
        private IContainer components = null;

        public Zprava Ozp; 

        public OdeslatNaMail()
        {
            InitializeComponent();
        }
        //nastaví zprávu, která se bude odesílat
        public void setZprava(Zprava zp)
        {
            Ozp = zp;
        }

        //posle mail přes SMTP server, vrátí, zda se odeslal
        public bool posliMail()
        {
            string smtpServer = "smtp.gmail.com";
            string email = "odesilatel@mail.example";
            string pass = "PASSWORD_PLACEHOLDER";

            // bez vybrané adresy se nic neodešle a zpráva zůstane neodeslaná
            if (checkedListBox_emaily.CheckedItems.Count == 0)
            {
                MessageBox.Show("Nevybrán žádný e-mail");
                return false;
            }
            try
            {
                // Each checked address gets its own message and client, and both are disposed
                // after each send. If one send throws, earlier recipients have already received
                // their mail but the method still returns false.
                foreach(String adresat in checkedListBox_emaily.CheckedItems)
                using (MailMessage msg = new MailMessage())
                using (SmtpClient client = new SmtpClient(smtpServer))
                {
                    msg.From = new MailAddress(email);
                    msg.To.Add(adresat);

                    msg.Subject = "";
                    msg.Body = "Zprávy o zásahu";
                    // For a report named "Z1" this builds Documents\ZpravyOZasahu\Zpravy\Z1.rtf
                    // and the same path ending in .pdf. If either file is missing, the Attachment
                    // constructor throws and the catch below returns false.
                    String appdata = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    appdata += @"\ZpravyOZasahu";
                    appdata += "\\Zpravy\\";
                    appdata += Ozp.getNazev();
                    string priponaPdf = appdata;
                    priponaPdf += ".pdf";
                    appdata += ".rtf";
                    msg.Attachments.Add(new Attachment(appdata));
                    msg.Attachments.Add(new Attachment(priponaPdf));

                    // Port 587 with EnableSsl makes the client switch the connection to TLS before
                    // it logs in with the sender's credentials.
                    client.Port = 587;
                    client.Credentials = new NetworkCredential(email, pass);
                    client.EnableSsl = true;
                    client.Send(msg);
                }
                MessageBox.Show("E-maily odeslány!");
                return true;
            }
            catch(Exception e)
            {
                // Shows the full exception text to the user, including the stack trace.
                MessageBox.Show(e.ToString());
                return false;
            }
        }

        //event pro button odeslat
        private void button_odeslat_click(object sender, EventArgs e)
        {
            // The form closes whether or not sending succeeded.
            Ozp.setOdeslana(posliMail());
            this.Close();
        }

        //event pro button neodesílat
        private void button_neodesilat_click(object sender, EventArgs e)
        {
            Ozp.setOdeslana(false);
            this.Close();
        }

        //  zahození veškerých prostředků použitých oknem, inicializovaných v InitializeComponent
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        // nastavení pozice prvků na načteném okně windows form

        private void InitializeComponent()
        {
            this.label_odeslat_na_mail = new System.Windows.Forms.Label();
            this.checkedListBox_emaily = new System.Windows.Forms.CheckedListBox();
            this.button_odeslat = new System.Windows.Forms.Button();
            this.button_neodesilat = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_odeslat_na_mail
            // 
            this.label_odeslat_na_mail.AutoSize = true;
            this.label_odeslat_na_mail.Location = new System.Drawing.Point(96, 22);
            this.label_odeslat_na_mail.Name = "label_odeslat_na_mail";
            this.label_odeslat_na_mail.Size = new System.Drawing.Size(94, 13);
            this.label_odeslat_na_mail.TabIndex = 0;
            this.label_odeslat_na_mail.Text = "Odeslat na e-mail?";
            this.label_odeslat_na_mail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkedListBox_emaily
            // 
            this.checkedListBox_emaily.FormattingEnabled = true;
            this.checkedListBox_emaily.Location = new System.Drawing.Point(12, 49);
            this.checkedListBox_emaily.Name = "checkedListBox_emaily";
            this.checkedListBox_emaily.Size = new System.Drawing.Size(260, 169);
            this.checkedListBox_emaily.TabIndex = 1;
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
            // OdeslatNaMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.button_neodesilat);
            this.Controls.Add(this.button_odeslat);
            this.Controls.Add(this.checkedListBox_emaily);
            this.Controls.Add(this.label_odeslat_na_mail);
            this.Name = "OdeslatNaMail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Odeslat na e-mail";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
