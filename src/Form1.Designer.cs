namespace CreazioneOfferta
{
    partial class Form1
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
            this.label1 = new System.Windows.Forms.Label();
            this.elencoRicette = new System.Windows.Forms.ListBox();
            this.nuovaRicetta_b = new System.Windows.Forms.Button();
            this.modificaRicetta_b = new System.Windows.Forms.Button();
            this.visualizzaRicette_b = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.elencoMenu = new System.Windows.Forms.ComboBox();
            this.apriMenu_b = new System.Windows.Forms.Button();
            this.visualizzaMenu_b = new System.Windows.Forms.Button();
            this.apriMenuDialog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Ricette";
            // 
            // elencoRicette
            // 
            this.elencoRicette.FormattingEnabled = true;
            this.elencoRicette.Location = new System.Drawing.Point(27, 40);
            this.elencoRicette.Name = "elencoRicette";
            this.elencoRicette.Size = new System.Drawing.Size(400, 303);
            this.elencoRicette.TabIndex = 1;
            // 
            // nuovaRicetta_b
            // 
            this.nuovaRicetta_b.Location = new System.Drawing.Point(450, 40);
            this.nuovaRicetta_b.Name = "nuovaRicetta_b";
            this.nuovaRicetta_b.Size = new System.Drawing.Size(125, 34);
            this.nuovaRicetta_b.TabIndex = 2;
            this.nuovaRicetta_b.Text = "Nuova Ricetta";
            this.nuovaRicetta_b.UseVisualStyleBackColor = true;
            this.nuovaRicetta_b.Click += new System.EventHandler(this.nuovaRicetta_b_Click);
            // 
            // modificaRicetta_b
            // 
            this.modificaRicetta_b.Location = new System.Drawing.Point(450, 80);
            this.modificaRicetta_b.Name = "modificaRicetta_b";
            this.modificaRicetta_b.Size = new System.Drawing.Size(125, 34);
            this.modificaRicetta_b.TabIndex = 3;
            this.modificaRicetta_b.Text = "Modifica Ricetta";
            this.modificaRicetta_b.UseVisualStyleBackColor = true;
            this.modificaRicetta_b.Click += new System.EventHandler(this.modificaRicetta_b_Click);
            // 
            // visualizzaRicette_b
            // 
            this.visualizzaRicette_b.Location = new System.Drawing.Point(450, 120);
            this.visualizzaRicette_b.Name = "visualizzaRicette_b";
            this.visualizzaRicette_b.Size = new System.Drawing.Size(125, 34);
            this.visualizzaRicette_b.TabIndex = 4;
            this.visualizzaRicette_b.Text = "Visualizza Ricette";
            this.visualizzaRicette_b.UseVisualStyleBackColor = true;
            this.visualizzaRicette_b.Click += new System.EventHandler(this.visualizzaRicette_b_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 365);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Menu";
            // 
            // elencoMenu
            // 
            this.elencoMenu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.elencoMenu.FormattingEnabled = true;
            this.elencoMenu.Location = new System.Drawing.Point(27, 385);
            this.elencoMenu.Name = "elencoMenu";
            this.elencoMenu.Size = new System.Drawing.Size(400, 21);
            this.elencoMenu.TabIndex = 6;
            // 
            // apriMenu_b
            // 
            this.apriMenu_b.Location = new System.Drawing.Point(450, 365);
            this.apriMenu_b.Name = "apriMenu_b";
            this.apriMenu_b.Size = new System.Drawing.Size(125, 34);
            this.apriMenu_b.TabIndex = 7;
            this.apriMenu_b.Text = "Apri Menu";
            this.apriMenu_b.UseVisualStyleBackColor = true;
            this.apriMenu_b.Click += new System.EventHandler(this.apriMenu_b_Click);
            // 
            // visualizzaMenu_b
            // 
            this.visualizzaMenu_b.Location = new System.Drawing.Point(450, 405);
            this.visualizzaMenu_b.Name = "visualizzaMenu_b";
            this.visualizzaMenu_b.Size = new System.Drawing.Size(125, 34);
            this.visualizzaMenu_b.TabIndex = 8;
            this.visualizzaMenu_b.Text = "Visualizza Menu";
            this.visualizzaMenu_b.UseVisualStyleBackColor = true;
            this.visualizzaMenu_b.Click += new System.EventHandler(this.visualizzaMenu_b_Click);
            // 
            // apriMenuDialog
            // 
            this.apriMenuDialog.Filter = "File XML|*.xml";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 460);
            this.Controls.Add(this.visualizzaMenu_b);
            this.Controls.Add(this.apriMenu_b);
            this.Controls.Add(this.elencoMenu);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.visualizzaRicette_b);
            this.Controls.Add(this.modificaRicetta_b);
            this.Controls.Add(this.nuovaRicetta_b);
            this.Controls.Add(this.elencoRicette);
            this.Controls.Add(this.label1);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Creazione Offerta";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox elencoRicette;
        private System.Windows.Forms.Button nuovaRicetta_b;
        private System.Windows.Forms.Button modificaRicetta_b;
        private System.Windows.Forms.Button visualizzaRicette_b;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox elencoMenu;
        private System.Windows.Forms.Button apriMenu_b;
        private System.Windows.Forms.Button visualizzaMenu_b;
        private System.Windows.Forms.OpenFileDialog apriMenuDialog;
    }
}
