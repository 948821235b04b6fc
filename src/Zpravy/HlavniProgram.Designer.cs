namespace Zpravy
{
    partial class HlavniProgram
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.button_vytvoritZpravu = new System.Windows.Forms.Button();
            this.button_upravit_hodnoty = new System.Windows.Forms.Button();
            this.dataGridView_seznamZprav = new System.Windows.Forms.DataGridView();
            this.button_konec = new System.Windows.Forms.Button();
            this.Column_datum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Jmeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_typUdalosti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_adresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_odeslana = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_nahled = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column_upravit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column_odstranit = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_seznamZprav)).BeginInit();
            this.SuspendLayout();
            // 
            // button_vytvoritZpravu
            // 
            this.button_vytvoritZpravu.Location = new System.Drawing.Point(8, 13);
            this.button_vytvoritZpravu.Name = "button_vytvoritZpravu";
            this.button_vytvoritZpravu.Size = new System.Drawing.Size(83, 72);
            this.button_vytvoritZpravu.TabIndex = 0;
            this.button_vytvoritZpravu.Text = "Vytvořit zprávu";
            this.button_vytvoritZpravu.UseVisualStyleBackColor = true;
            this.button_vytvoritZpravu.Click += new System.EventHandler(this.but_vytvor_zpravu_click);
            // 
            // button_upravit_hodnoty
            // 
            this.button_upravit_hodnoty.Location = new System.Drawing.Point(8, 102);
            this.button_upravit_hodnoty.Name = "button_upravit_hodnoty";
            this.button_upravit_hodnoty.Size = new System.Drawing.Size(83, 72);
            this.button_upravit_hodnoty.TabIndex = 4;
            this.button_upravit_hodnoty.Text = "Upravit hodnoty";
            this.button_upravit_hodnoty.UseVisualStyleBackColor = true;
            this.button_upravit_hodnoty.Click += new System.EventHandler(this.button_upravit_click);
            // 
            // dataGridView_seznamZprav
            // 
            this.dataGridView_seznamZprav.AllowUserToAddRows = false;
            this.dataGridView_seznamZprav.AllowUserToDeleteRows = false;
            this.dataGridView_seznamZprav.AllowUserToResizeColumns = false;
            this.dataGridView_seznamZprav.AllowUserToResizeRows = false;
            this.dataGridView_seznamZprav.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridView_seznamZprav.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_seznamZprav.CausesValidation = false;
            this.dataGridView_seznamZprav.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_seznamZprav.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_datum,
            this.Column_Jmeno,
            this.Column_typUdalosti,
            this.Column_adresa,
            this.Column_odeslana,
            this.Column_nahled,
            this.Column_upravit,
            this.Column_odstranit});
            this.dataGridView_seznamZprav.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_seznamZprav.Location = new System.Drawing.Point(103, 12);
            this.dataGridView_seznamZprav.Name = "dataGridView_seznamZprav";
            this.dataGridView_seznamZprav.RowHeadersVisible = false;
            this.dataGridView_seznamZprav.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView_seznamZprav.Size = new System.Drawing.Size(874, 449);
            this.dataGridView_seznamZprav.TabIndex = 5;
            this.dataGridView_seznamZprav.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_seznamZprav_click);
            // 
            // button_konec
            // 
            this.button_konec.Location = new System.Drawing.Point(8, 190);
            this.button_konec.Name = "button_konec";
            this.button_konec.Size = new System.Drawing.Size(83, 72);
            this.button_konec.TabIndex = 6;
            this.button_konec.Text = "Konec";
            this.button_konec.UseVisualStyleBackColor = true;
            this.button_konec.Click += new System.EventHandler(this.button_konec_click);
            // 
            // Column_datum
            // 
            dataGridViewCellStyle1.Format = "dd.MM.yyyy";
            this.Column_datum.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column_datum.HeaderText = "Datum Zprávy";
            this.Column_datum.Name = "Column_datum";
            this.Column_datum.ReadOnly = true;
            this.Column_datum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Column_datum.CellTemplate.ValueType = typeof(System.DateTime);
            // 
            // Column_Jmeno
            // 
            this.Column_Jmeno.HeaderText = "ECUD";
            this.Column_Jmeno.Name = "Column_Jmeno";
            this.Column_Jmeno.ReadOnly = true;
            this.Column_Jmeno.ToolTipText = "Přidat";
            // 
            // Column_typUdalosti
            // 
            this.Column_typUdalosti.HeaderText = "Typ Události";
            this.Column_typUdalosti.Name = "Column_typUdalosti";
            this.Column_typUdalosti.ReadOnly = true;
            this.Column_typUdalosti.Width = 150;
            // 
            // Column_adresa
            // 
            this.Column_adresa.HeaderText = "Adresa";
            this.Column_adresa.Name = "Column_adresa";
            this.Column_adresa.ReadOnly = true;
            this.Column_adresa.Width = 150;
            // 
            // Column_odeslana
            // 
            this.Column_odeslana.HeaderText = "Odeslána";
            this.Column_odeslana.Name = "Column_odeslana";
            this.Column_odeslana.ReadOnly = true;
            this.Column_odeslana.Width = 70;
            // 
            // Column_nahled
            // 
            this.Column_nahled.HeaderText = "Náhled";
            this.Column_nahled.Name = "Column_nahled";
            this.Column_nahled.Text = "Náhled";
            this.Column_nahled.UseColumnTextForButtonValue = true;
            // 
            // Column_upravit
            // 
            this.Column_upravit.HeaderText = "Upravit";
            this.Column_upravit.Name = "Column_upravit";
            this.Column_upravit.Text = "Upravit";
            this.Column_upravit.UseColumnTextForButtonValue = true;
            // 
            // Column_odstranit
            // 
            this.Column_odstranit.HeaderText = "Odstranit";
            this.Column_odstranit.Name = "Column_odstranit";
            this.Column_odstranit.Text = "Odstranit";
            this.Column_odstranit.UseColumnTextForButtonValue = true;
            // 
            // HlavniProgram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 473);
            this.Controls.Add(this.button_konec);
            this.Controls.Add(this.dataGridView_seznamZprav);
            this.Controls.Add(this.button_upravit_hodnoty);
            this.Controls.Add(this.button_vytvoritZpravu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HlavniProgram";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zprávy o zásahu";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_seznamZprav)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button button_vytvoritZpravu;
        private System.Windows.Forms.Button button_upravit_hodnoty;
        private System.Windows.Forms.DataGridView dataGridView_seznamZprav;
        private System.Windows.Forms.Button button_konec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_datum;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Jmeno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_typUdalosti;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_adresa;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_odeslana;
        private System.Windows.Forms.DataGridViewButtonColumn Column_nahled;
        private System.Windows.Forms.DataGridViewButtonColumn Column_upravit;
        private System.Windows.Forms.DataGridViewButtonColumn Column_odstranit;
    }
}
