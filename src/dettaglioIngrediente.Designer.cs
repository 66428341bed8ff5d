namespace CreazioneOfferta
{
    partial class dettaglioIngrediente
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
            this.derrata = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.quantita_t = new System.Windows.Forms.TextBox();
            this.unitaDiMisura_l = new System.Windows.Forms.Label();
            this.salva_b = new System.Windows.Forms.Button();
            this.annulla_b = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Derrata *";
            // 
            // derrata
            // 
            this.derrata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.derrata.FormattingEnabled = true;
            this.derrata.Location = new System.Drawing.Point(100, 25);
            this.derrata.Name = "derrata";
            this.derrata.Size = new System.Drawing.Size(321, 21);
            this.derrata.TabIndex = 0;
            this.derrata.SelectedIndexChanged += new System.EventHandler(this.derrata_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Quantità *";
            // 
            // quantita_t
            // 
            this.quantita_t.Location = new System.Drawing.Point(100, 59);
            this.quantita_t.Name = "quantita_t";
            this.quantita_t.Size = new System.Drawing.Size(100, 20);
            this.quantita_t.TabIndex = 1;
            // 
            // unitaDiMisura_l
            // 
            this.unitaDiMisura_l.AutoSize = true;
            this.unitaDiMisura_l.Location = new System.Drawing.Point(210, 62);
            this.unitaDiMisura_l.Name = "unitaDiMisura_l";
            this.unitaDiMisura_l.Size = new System.Drawing.Size(0, 13);
            this.unitaDiMisura_l.TabIndex = 4;
            // 
            // salva_b
            // 
            this.salva_b.Location = new System.Drawing.Point(165, 100);
            this.salva_b.Name = "salva_b";
            this.salva_b.Size = new System.Drawing.Size(125, 34);
            this.salva_b.TabIndex = 2;
            this.salva_b.Text = "Salva";
            this.salva_b.UseVisualStyleBackColor = true;
            this.salva_b.Click += new System.EventHandler(this.salva_b_Click);
            // 
            // annulla_b
            // 
            this.annulla_b.Location = new System.Drawing.Point(296, 100);
            this.annulla_b.Name = "annulla_b";
            this.annulla_b.Size = new System.Drawing.Size(125, 34);
            this.annulla_b.TabIndex = 3;
            this.annulla_b.Text = "Annulla";
            this.annulla_b.UseVisualStyleBackColor = true;
            this.annulla_b.Click += new System.EventHandler(this.annulla_b_Click);
            // 
            // dettaglioIngrediente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 150);
            this.ControlBox = false;
            this.Controls.Add(this.annulla_b);
            this.Controls.Add(this.salva_b);
            this.Controls.Add(this.unitaDiMisura_l);
            this.Controls.Add(this.quantita_t);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.derrata);
            this.Controls.Add(this.label1);
            this.Name = "dettaglioIngrediente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dettaglio Ingrediente";
            this.Load += new System.EventHandler(this.dettaglioIngrediente_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox derrata;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox quantita_t;
        private System.Windows.Forms.Label unitaDiMisura_l;
        private System.Windows.Forms.Button salva_b;
        private System.Windows.Forms.Button annulla_b;
    }
}
