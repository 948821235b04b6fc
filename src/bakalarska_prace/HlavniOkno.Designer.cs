namespace bakalarska_prace
{
    //Hlavní okno aplikace: strom topologie kontroleru a podrobnosti o vybraném switchi
    partial class HlavniOkno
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
            this.treeViewTopologie = new System.Windows.Forms.TreeView();
            this.tBPodrobnosti = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // treeViewTopologie
            // 
            this.treeViewTopologie.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeViewTopologie.HideSelection = false;
            this.treeViewTopologie.Location = new System.Drawing.Point(0, 0);
            this.treeViewTopologie.Name = "treeViewTopologie";
            this.treeViewTopologie.Size = new System.Drawing.Size(420, 461);
            this.treeViewTopologie.TabIndex = 0;
            this.treeViewTopologie.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewTopologie_AfterSelect);
            // 
            // tBPodrobnosti
            // 
            this.tBPodrobnosti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBPodrobnosti.Location = new System.Drawing.Point(420, 0);
            this.tBPodrobnosti.Multiline = true;
            this.tBPodrobnosti.Name = "tBPodrobnosti";
            this.tBPodrobnosti.ReadOnly = true;
            this.tBPodrobnosti.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tBPodrobnosti.Size = new System.Drawing.Size(464, 461);
            this.tBPodrobnosti.TabIndex = 1;
            this.tBPodrobnosti.WordWrap = false;
            // 
            // HlavniOkno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.tBPodrobnosti);
            this.Controls.Add(this.treeViewTopologie);
            this.Name = "HlavniOkno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Floodlight monitor";
            this.Shown += new System.EventHandler(this.HlavniOkno_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
