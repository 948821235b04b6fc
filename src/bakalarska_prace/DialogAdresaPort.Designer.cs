namespace bakalarska_prace
{
    //Dialog pro zadání Ip adresy serveru a portu pro komunikaci s kontrolerem
    partial class DialogAdresaPort
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonOK = new System.Windows.Forms.Button();
            this.tBPort = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tBIp = new System.Windows.Forms.TextBox();
            this.cBStandardniPorty = new System.Windows.Forms.ComboBox();
            this.checkBoxStandard = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonOK.Location = new System.Drawing.Point(50, 188);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(143, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // tBPort
            // 
            this.tBPort.Location = new System.Drawing.Point(50, 90);
            this.tBPort.Name = "tBPort";
            this.tBPort.Size = new System.Drawing.Size(140, 20);
            this.tBPort.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(50, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "IP Adresa:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(50, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Port:";
            // 
            // tBIp
            // 
            this.tBIp.Location = new System.Drawing.Point(50, 51);
            this.tBIp.Name = "tBIp";
            this.tBIp.Size = new System.Drawing.Size(140, 20);
            this.tBIp.TabIndex = 5;
            // 
            // cBStandardniPorty
            // 
            this.cBStandardniPorty.FormattingEnabled = true;
            this.cBStandardniPorty.Items.AddRange(new object[] {
            "8080",
            "8181"});
            this.cBStandardniPorty.Location = new System.Drawing.Point(50, 138);
            this.cBStandardniPorty.Name = "cBStandardniPorty";
            this.cBStandardniPorty.Size = new System.Drawing.Size(140, 21);
            this.cBStandardniPorty.TabIndex = 6;
            this.cBStandardniPorty.SelectedIndexChanged += new System.EventHandler(this.cBStandardniPorty_SelectedIndexChanged);
            // 
            // checkBoxStandard
            // 
            this.checkBoxStandard.AutoSize = true;
            this.checkBoxStandard.Location = new System.Drawing.Point(53, 116);
            this.checkBoxStandard.Name = "checkBoxStandard";
            this.checkBoxStandard.Size = new System.Drawing.Size(105, 17);
            this.checkBoxStandard.TabIndex = 7;
            this.checkBoxStandard.Text = "Standardní porty";
            this.checkBoxStandard.UseVisualStyleBackColor = true;
            this.checkBoxStandard.CheckedChanged += new System.EventHandler(this.checkBoxStandard_CheckedChanged);
            // 
            // DialogAdresaPort
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(243, 261);
            this.Controls.Add(this.checkBoxStandard);
            this.Controls.Add(this.cBStandardniPorty);
            this.Controls.Add(this.tBIp);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tBPort);
            this.Controls.Add(this.buttonOK);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogAdresaPort";
            this.Padding = new System.Windows.Forms.Padding(50);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zadejte port a adresu";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DialogAdresaPort_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
