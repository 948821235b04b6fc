/*
 * A dialog that edits three timestamps in a caller's DateTime array in place. Each timestamp is
 * shown split across a date picker and a time-format picker. Pressing the save button recombines
 * each pair, writes the results back into the same array, and closes the form. Closing the form
 * any other way leaves the array unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zpravy
{
    public class DatumBox : Form
    {
        /// <summary>
        /// Refers to the caller's own array, so writes here are visible to the caller. The array
        /// must hold at least three elements (indices 0 to 2).
        /// </summary>
        DateTime[] data;
        private System.Windows.Forms.Label label_povolana;
        private System.Windows.Forms.DateTimePicker dateTimePicker_datum_povolana;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker_cas_povolana;
        private System.Windows.Forms.DateTimePicker dateTimePicker_cas_prijezd;
        private System.Windows.Forms.DateTimePicker dateTimePicker_datum_prijezd;
        private System.Windows.Forms.DateTimePicker dateTimePicker_cas_navrat;
        private System.Windows.Forms.DateTimePicker dateTimePicker_datum_navrat;
        private System.Windows.Forms.Button button_ulozit;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Leaves data null and does not call nactiData, so the pickers keep their default values.
        /// </summary>
        public DatumBox()
        {
            InitializeComponent();
        }
        
        public DatumBox(DateTime[] d)
        {
            InitializeComponent();
            data = d;
            // Runs after InitializeComponent because the pickers are created there.
            nactiData();
        }

        private void nactiData()
        {
            // Both pickers in a pair get the same full value. The date picker shows only the date
            // part, and the time picker (Format Time) shows only the clock part.
            dateTimePicker_datum_povolana.Value = data[0];
            dateTimePicker_cas_povolana.Value = data[0];
            dateTimePicker_datum_prijezd.Value = data[1];
            dateTimePicker_cas_prijezd.Value = data[1];
            dateTimePicker_datum_navrat.Value = data[2];
            dateTimePicker_cas_navrat.Value = data[2];
        }

        private void button_ulozit_click(object sender, EventArgs e)
        {
            // Takes the date from one picker and the hour, minute and second from the other. For
            // example, a date of 5 March and a time of 14:20:07 give 5 March 14:20:07.
            // Milliseconds are dropped.
            data[0] = new DateTime(
                dateTimePicker_datum_povolana.Value.Year,
                dateTimePicker_datum_povolana.Value.Month,
                dateTimePicker_datum_povolana.Value.Day,
                dateTimePicker_cas_povolana.Value.Hour,
                dateTimePicker_cas_povolana.Value.Minute,
                dateTimePicker_cas_povolana.Value.Second
            );
            data[1] = new DateTime(
                dateTimePicker_datum_prijezd.Value.Year,
                dateTimePicker_datum_prijezd.Value.Month,
                dateTimePicker_datum_prijezd.Value.Day,
                dateTimePicker_cas_prijezd.Value.Hour,
                dateTimePicker_cas_prijezd.Value.Minute,
                dateTimePicker_cas_prijezd.Value.Second
            );
            data[2] = new DateTime(
                dateTimePicker_datum_navrat.Value.Year,
                dateTimePicker_datum_navrat.Value.Month,
                dateTimePicker_datum_navrat.Value.Day,
                dateTimePicker_cas_navrat.Value.Hour,
                dateTimePicker_cas_navrat.Value.Minute,
                dateTimePicker_cas_navrat.Value.Second
            );
            // Closes only after all three entries are written.
            Close();
        }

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
            this.label_povolana = new System.Windows.Forms.Label();
            this.dateTimePicker_datum_povolana = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker_cas_povolana = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_cas_prijezd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_datum_prijezd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_cas_navrat = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_datum_navrat = new System.Windows.Forms.DateTimePicker();
            this.button_ulozit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // label_povolana
            this.label_povolana.AutoSize = true;
            this.label_povolana.Location = new System.Drawing.Point(13, 13);
            this.label_povolana.Name = "label_povolana";
            this.label_povolana.Size = new System.Drawing.Size(52, 13);
            this.label_povolana.TabIndex = 0;
            this.label_povolana.Text = "Povolána";
            // dateTimePicker_datum_povolana
            this.dateTimePicker_datum_povolana.Location = new System.Drawing.Point(71, 10);
            this.dateTimePicker_datum_povolana.Name = "dateTimePicker_datum_povolana";
            this.dateTimePicker_datum_povolana.Size = new System.Drawing.Size(127, 20);
            this.dateTimePicker_datum_povolana.TabIndex = 1;
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Příjezd";
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Návrat";
            // dateTimePicker_cas_povolana
            this.dateTimePicker_cas_povolana.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_cas_povolana.Location = new System.Drawing.Point(213, 10);
            this.dateTimePicker_cas_povolana.Name = "dateTimePicker_cas_povolana";
            this.dateTimePicker_cas_povolana.ShowUpDown = true;
            this.dateTimePicker_cas_povolana.Size = new System.Drawing.Size(83, 20);
            this.dateTimePicker_cas_povolana.TabIndex = 4;
            // dateTimePicker_cas_prijezd
            this.dateTimePicker_cas_prijezd.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_cas_prijezd.Location = new System.Drawing.Point(213, 36);
            this.dateTimePicker_cas_prijezd.Name = "dateTimePicker_cas_prijezd";
            this.dateTimePicker_cas_prijezd.ShowUpDown = true;
            this.dateTimePicker_cas_prijezd.Size = new System.Drawing.Size(83, 20);
            this.dateTimePicker_cas_prijezd.TabIndex = 6;
            // dateTimePicker_datum_prijezd
            this.dateTimePicker_datum_prijezd.Location = new System.Drawing.Point(71, 36);
            this.dateTimePicker_datum_prijezd.Name = "dateTimePicker_datum_prijezd";
            this.dateTimePicker_datum_prijezd.Size = new System.Drawing.Size(127, 20);
            this.dateTimePicker_datum_prijezd.TabIndex = 5;
            // dateTimePicker_cas_navrat
            this.dateTimePicker_cas_navrat.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_cas_navrat.Location = new System.Drawing.Point(213, 62);
            this.dateTimePicker_cas_navrat.Name = "dateTimePicker_cas_navrat";
            this.dateTimePicker_cas_navrat.ShowUpDown = true;
            this.dateTimePicker_cas_navrat.Size = new System.Drawing.Size(83, 20);
            this.dateTimePicker_cas_navrat.TabIndex = 8;
            // dateTimePicker_datum_navrat
            this.dateTimePicker_datum_navrat.Location = new System.Drawing.Point(71, 62);
            this.dateTimePicker_datum_navrat.Name = "dateTimePicker_datum_navrat";
            this.dateTimePicker_datum_navrat.Size = new System.Drawing.Size(127, 20);
            this.dateTimePicker_datum_navrat.TabIndex = 7;
            // button_ulozit
            this.button_ulozit.Location = new System.Drawing.Point(221, 92);
            this.button_ulozit.Name = "button_ulozit";
            this.button_ulozit.Size = new System.Drawing.Size(75, 23);
            this.button_ulozit.TabIndex = 9;
            this.button_ulozit.Text = "Uložit";
            this.button_ulozit.UseVisualStyleBackColor = true;
            this.button_ulozit.Click += new System.EventHandler(this.button_ulozit_click);
            // DatumBox
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(303, 126);
            this.Controls.Add(this.button_ulozit);
            this.Controls.Add(this.dateTimePicker_cas_navrat);
            this.Controls.Add(this.dateTimePicker_datum_navrat);
            this.Controls.Add(this.dateTimePicker_cas_prijezd);
            this.Controls.Add(this.dateTimePicker_datum_prijezd);
            this.Controls.Add(this.dateTimePicker_cas_povolana);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateTimePicker_datum_povolana);
            this.Controls.Add(this.label_povolana);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DatumBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Datum a čas";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
