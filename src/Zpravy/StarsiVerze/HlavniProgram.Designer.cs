namespace Zpravy
{
    partial class HlavniProgram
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
            this.button_vytvoritZpravu = new System.Windows.Forms.Button();
            this.button_upravit_hodnoty = new System.Windows.Forms.Button();
            this.dataGridView_lide = new System.Windows.Forms.DataGridView();
            this.Column_Jmeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_adresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_typUdalosti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_odeslana = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_upravit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column_odstranit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.button_konec = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_lide)).BeginInit();
            this.SuspendLayout();
            // 
            // button_vytvoritZpravu
            // 
            this.button_vytvoritZpravu.Location = new System.Drawing.Point(4, 34);
            this.button_vytvoritZpravu.Name = "button_vytvoritZpravu";
            this.button_vytvoritZpravu.Size = new System.Drawing.Size(83, 72);
            this.button_vytvoritZpravu.TabIndex = 0;
            this.button_vytvoritZpravu.Text = "Vytvořit zprávu";
            this.button_vytvoritZpravu.UseVisualStyleBackColor = true;
            this.button_vytvoritZpravu.Click += new System.EventHandler(this.but_vytvor_zpravu_click);
            // 
            // button_upravit_hodnoty
            // 
            this.button_upravit_hodnoty.Location = new System.Drawing.Point(4, 123);
            this.button_upravit_hodnoty.Name = "button_upravit_hodnoty";
            this.button_upravit_hodnoty.Size = new System.Drawing.Size(83, 72);
            this.button_upravit_hodnoty.TabIndex = 4;
            this.button_upravit_hodnoty.Text = "Upravit hodnoty";
            this.button_upravit_hodnoty.UseVisualStyleBackColor = true;
            this.button_upravit_hodnoty.Click += new System.EventHandler(this.button_upravit_click);
            // 
            // dataGridView_lide
            // 
            this.dataGridView_lide.AllowUserToDeleteRows = false;
            this.dataGridView_lide.AllowUserToResizeColumns = false;
            this.dataGridView_lide.AllowUserToResizeRows = false;
            this.dataGridView_lide.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridView_lide.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_lide.CausesValidation = false;
            this.dataGridView_lide.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_lide.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Jmeno,
            this.Column_adresa,
            this.Column_typUdalosti,
            this.Column_odeslana,
            this.Column_upravit,
            this.Column_odstranit});
            this.dataGridView_lide.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_lide.Location = new System.Drawing.Point(103, 34);
            this.dataGridView_lide.Name = "dataGridView_lide";
            this.dataGridView_lide.RowHeadersVisible = false;
            this.dataGridView_lide.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView_lide.Size = new System.Drawing.Size(671, 427);
            this.dataGridView_lide.TabIndex = 5;
            // 
            // Column_Jmeno
            // 
            this.Column_Jmeno.HeaderText = "Zpráva";
            this.Column_Jmeno.Name = "Column_Jmeno";
            this.Column_Jmeno.ReadOnly = true;
            this.Column_Jmeno.ToolTipText = "Přidat";
            this.Column_Jmeno.Width = 150;
            // 
            // Column_adresa
            // 
            this.Column_adresa.HeaderText = "Adresa";
            this.Column_adresa.Name = "Column_adresa";
            this.Column_adresa.ReadOnly = true;
            this.Column_adresa.Width = 150;
            // 
            // Column_typUdalosti
            // 
            this.Column_typUdalosti.HeaderText = "Typ Události";
            this.Column_typUdalosti.Name = "Column_typUdalosti";
            this.Column_typUdalosti.ReadOnly = true;
            // 
            // Column_odeslana
            // 
            this.Column_odeslana.HeaderText = "Odeslána";
            this.Column_odeslana.Name = "Column_odeslana";
            this.Column_odeslana.ReadOnly = true;
            this.Column_odeslana.Width = 70;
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
            // button_konec
            // 
            this.button_konec.Location = new System.Drawing.Point(4, 212);
            this.button_konec.Name = "button_konec";
            this.button_konec.Size = new System.Drawing.Size(83, 72);
            this.button_konec.TabIndex = 6;
            this.button_konec.Text = "Konec";
            this.button_konec.UseVisualStyleBackColor = true;
            this.button_konec.Click += new System.EventHandler(this.button_konec_click);
            // 
            // HlavniProgram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 473);
            this.Controls.Add(this.button_konec);
            this.Controls.Add(this.dataGridView_lide);
            this.Controls.Add(this.button_upravit_hodnoty);
            this.Controls.Add(this.button_vytvoritZpravu);
            this.Name = "HlavniProgram";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zprávy o zásahu";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_lide)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button_vytvoritZpravu;
        private System.Windows.Forms.Button button_upravit_hodnoty;
        private System.Windows.Forms.DataGridView dataGridView_lide;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Jmeno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_adresa;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_typUdalosti;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_odeslana;
        private System.Windows.Forms.DataGridViewButtonColumn Column_upravit;
        private System.Windows.Forms.DataGridViewButtonColumn Column_odstranit;
        private System.Windows.Forms.Button button_konec;
    }
}
