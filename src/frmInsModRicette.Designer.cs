namespace CreazioneOfferta
{
    partial class frmInsModRicette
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
            this.t1 = new System.Windows.Forms.ComboBox();
            this.t3 = new System.Windows.Forms.TextBox();
            this.t2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.elimina_b = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.salvaModifica = new System.Windows.Forms.Button();
            this.cb8 = new System.Windows.Forms.ComboBox();
            this.cb7 = new System.Windows.Forms.ComboBox();
            this.cb6 = new System.Windows.Forms.ComboBox();
            this.cb5 = new System.Windows.Forms.ComboBox();
            this.cb9 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cb10 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cb11 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.indiceTabella = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codiceDerrata = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.um = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modifica = new System.Windows.Forms.DataGridViewButtonColumn();
            this.elimina = new System.Windows.Forms.DataGridViewButtonColumn();
            this.idDerrata = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clas1 = new System.Windows.Forms.ComboBox();
            this.lclas1 = new System.Windows.Forms.Label();
            this.clas2 = new System.Windows.Forms.ComboBox();
            this.lclas2 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // t1
            // 
            this.t1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.t1.FormattingEnabled = true;
            this.t1.Location = new System.Drawing.Point(119, 96);
            this.t1.Name = "t1";
            this.t1.Size = new System.Drawing.Size(321, 21);
            this.t1.TabIndex = 2;
            this.t1.Tag = "2";
            this.t1.SelectedIndexChanged += new System.EventHandler(this.t1_SelectedIndexChanged);
            // 
            // t3
            // 
            this.t3.Location = new System.Drawing.Point(119, 59);
            this.t3.Name = "t3";
            this.t3.Size = new System.Drawing.Size(321, 20);
            this.t3.TabIndex = 1;
            this.t3.Tag = "3";
            // 
            // t2
            // 
            this.t2.Location = new System.Drawing.Point(119, 28);
            this.t2.Name = "t2";
            this.t2.Size = new System.Drawing.Size(321, 20);
            this.t2.TabIndex = 0;
            this.t2.Tag = "1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(28, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Nome ricetta *";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Categoria *";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Codice *";
            // 
            // elimina_b
            // 
            this.elimina_b.Location = new System.Drawing.Point(735, 296);
            this.elimina_b.Name = "elimina_b";
            this.elimina_b.Size = new System.Drawing.Size(125, 34);
            this.elimina_b.TabIndex = 13;
            this.elimina_b.Text = "Elimina Ricetta";
            this.elimina_b.UseVisualStyleBackColor = true;
            this.elimina_b.Visible = false;
            this.elimina_b.Click += new System.EventHandler(this.elimina_b_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(735, 421);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(125, 34);
            this.button2.TabIndex = 15;
            this.button2.Text = "Annulla";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // salvaModifica
            // 
            this.salvaModifica.Location = new System.Drawing.Point(735, 381);
            this.salvaModifica.Name = "salvaModifica";
            this.salvaModifica.Size = new System.Drawing.Size(125, 34);
            this.salvaModifica.TabIndex = 14;
            this.salvaModifica.Text = "Salva Modifiche";
            this.salvaModifica.UseVisualStyleBackColor = true;
            this.salvaModifica.Click += new System.EventHandler(this.salvaModifica_Click);
            // 
            // cb8
            // 
            this.cb8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb8.FormattingEnabled = true;
            this.cb8.Items.AddRange(new object[] {
            "no",
            "si"});
            this.cb8.Location = new System.Drawing.Point(793, 27);
            this.cb8.Name = "cb8";
            this.cb8.Size = new System.Drawing.Size(67, 21);
            this.cb8.TabIndex = 8;
            this.cb8.Tag = "8";
            // 
            // cb7
            // 
            this.cb7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb7.FormattingEnabled = true;
            this.cb7.Items.AddRange(new object[] {
            "no",
            "si"});
            this.cb7.Location = new System.Drawing.Point(582, 93);
            this.cb7.Name = "cb7";
            this.cb7.Size = new System.Drawing.Size(67, 21);
            this.cb7.TabIndex = 7;
            this.cb7.Tag = "7";
            // 
            // cb6
            // 
            this.cb6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6.FormattingEnabled = true;
            this.cb6.Items.AddRange(new object[] {
            "no",
            "si"});
            this.cb6.Location = new System.Drawing.Point(582, 60);
            this.cb6.Name = "cb6";
            this.cb6.Size = new System.Drawing.Size(67, 21);
            this.cb6.TabIndex = 6;
            this.cb6.Tag = "6";
            // 
            // cb5
            // 
            this.cb5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb5.FormattingEnabled = true;
            this.cb5.Items.AddRange(new object[] {
            "no",
            "si"});
            this.cb5.Location = new System.Drawing.Point(582, 28);
            this.cb5.Name = "cb5";
            this.cb5.Size = new System.Drawing.Size(67, 21);
            this.cb5.TabIndex = 5;
            this.cb5.Tag = "5";
            // 
            // cb9
            // 
            this.cb9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb9.FormattingEnabled = true;
            this.cb9.Items.AddRange(new object[] {
            "no",
            "si"});
            this.cb9.Location = new System.Drawing.Point(793, 60);
            this.cb9.Name = "cb9";
            this.cb9.Size = new System.Drawing.Size(67, 21);
            this.cb9.TabIndex = 9;
            this.cb9.Tag = "9";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(680, 63);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 13);
            this.label11.TabIndex = 35;
            this.label11.Text = "Conforme Kashèr *";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(677, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 13);
            this.label5.TabIndex = 34;
            this.label5.Text = "Conforme Halàl *";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(460, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 13);
            this.label6.TabIndex = 33;
            this.label6.Text = "Idoneo per Vegani *";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(460, 63);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(121, 13);
            this.label7.TabIndex = 32;
            this.label7.Text = "Idoneo per Vegetariani *";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(460, 31);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(99, 13);
            this.label8.TabIndex = 31;
            this.label8.Text = "Idoneo per Celiaci *";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // cb10
            // 
            this.cb10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb10.FormattingEnabled = true;
            this.cb10.Items.AddRange(new object[] {
            "no",
            "si"});
            this.cb10.Location = new System.Drawing.Point(793, 93);
            this.cb10.Name = "cb10";
            this.cb10.Size = new System.Drawing.Size(67, 21);
            this.cb10.TabIndex = 10;
            this.cb10.Tag = "9";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(680, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(109, 13);
            this.label3.TabIndex = 41;
            this.label3.Text = "Con carne di mucca *";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // cb11
            // 
            this.cb11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb11.FormattingEnabled = true;
            this.cb11.Items.AddRange(new object[] {
            "no",
            "si"});
            this.cb11.Location = new System.Drawing.Point(793, 125);
            this.cb11.Name = "cb11";
            this.cb11.Size = new System.Drawing.Size(67, 21);
            this.cb11.TabIndex = 11;
            this.cb11.Tag = "9";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(680, 132);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(107, 13);
            this.label9.TabIndex = 43;
            this.label9.Text = "Con carne di maiale *";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(735, 211);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(125, 34);
            this.button1.TabIndex = 12;
            this.button1.Text = "Aggiungi Ingrediente";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.indiceTabella,
            this.codiceDerrata,
            this.desc,
            this.um,
            this.quantita,
            this.modifica,
            this.elimina,
            this.idDerrata});
            this.dataGridView1.Location = new System.Drawing.Point(27, 211);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(691, 244);
            this.dataGridView1.TabIndex = 45;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // indiceTabella
            // 
            this.indiceTabella.HeaderText = "indiceTabella";
            this.indiceTabella.Name = "indiceTabella";
            this.indiceTabella.ReadOnly = true;
            this.indiceTabella.Visible = false;
            // 
            // codiceDerrata
            // 
            this.codiceDerrata.HeaderText = "Cod. Derrata";
            this.codiceDerrata.Name = "codiceDerrata";
            this.codiceDerrata.ReadOnly = true;
            // 
            // desc
            // 
            this.desc.HeaderText = "Descrizione Ingrediente";
            this.desc.Name = "desc";
            this.desc.ReadOnly = true;
            this.desc.Width = 200;
            // 
            // um
            // 
            this.um.HeaderText = "U.M.";
            this.um.Name = "um";
            this.um.ReadOnly = true;
            this.um.Width = 50;
            // 
            // quantita
            // 
            this.quantita.HeaderText = "Q.tà";
            this.quantita.Name = "quantita";
            this.quantita.ReadOnly = true;
            this.quantita.Width = 50;
            // 
            // modifica
            // 
            this.modifica.HeaderText = "Modifica";
            this.modifica.Name = "modifica";
            this.modifica.ReadOnly = true;
            // 
            // elimina
            // 
            this.elimina.HeaderText = "Elimina";
            this.elimina.Name = "elimina";
            this.elimina.ReadOnly = true;
            // 
            // idDerrata
            // 
            this.idDerrata.HeaderText = "idDerrata";
            this.idDerrata.Name = "idDerrata";
            this.idDerrata.ReadOnly = true;
            this.idDerrata.Visible = false;
            // 
            // clas1
            // 
            this.clas1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.clas1.FormattingEnabled = true;
            this.clas1.Location = new System.Drawing.Point(119, 127);
            this.clas1.Name = "clas1";
            this.clas1.Size = new System.Drawing.Size(530, 21);
            this.clas1.TabIndex = 3;
            this.clas1.Tag = "2";
            this.clas1.Visible = false;
            // 
            // lclas1
            // 
            this.lclas1.AutoSize = true;
            this.lclas1.Location = new System.Drawing.Point(28, 130);
            this.lclas1.Name = "lclas1";
            this.lclas1.Size = new System.Drawing.Size(89, 13);
            this.lclas1.TabIndex = 47;
            this.lclas1.Text = "Classificazione1 *";
            this.lclas1.Visible = false;
            // 
            // clas2
            // 
            this.clas2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.clas2.FormattingEnabled = true;
            this.clas2.Location = new System.Drawing.Point(119, 160);
            this.clas2.Name = "clas2";
            this.clas2.Size = new System.Drawing.Size(530, 21);
            this.clas2.TabIndex = 4;
            this.clas2.Tag = "2";
            this.clas2.Visible = false;
            // 
            // lclas2
            // 
            this.lclas2.AutoSize = true;
            this.lclas2.Location = new System.Drawing.Point(28, 163);
            this.lclas2.Name = "lclas2";
            this.lclas2.Size = new System.Drawing.Size(89, 13);
            this.lclas2.TabIndex = 49;
            this.lclas2.Text = "Classificazione2 *";
            this.lclas2.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(660, 472);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(200, 13);
            this.label19.TabIndex = 50;
            this.label19.Text = "i campi con l'asterisco (*) sono obbligatori";
            // 
            // frmInsModRicette
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 494);
            this.ControlBox = false;
            this.Controls.Add(this.label19);
            this.Controls.Add(this.clas2);
            this.Controls.Add(this.lclas2);
            this.Controls.Add(this.clas1);
            this.Controls.Add(this.lclas1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cb11);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cb10);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cb8);
            this.Controls.Add(this.cb7);
            this.Controls.Add(this.cb6);
            this.Controls.Add(this.cb5);
            this.Controls.Add(this.cb9);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.elimina_b);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.salvaModifica);
            this.Controls.Add(this.t1);
            this.Controls.Add(this.t3);
            this.Controls.Add(this.t2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "frmInsModRicette";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dettaglio Ricette";
            this.Load += new System.EventHandler(this.frmInsModRicette_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox t1;
        private System.Windows.Forms.TextBox t3;
        private System.Windows.Forms.TextBox t2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button elimina_b;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button salvaModifica;
        private System.Windows.Forms.ComboBox cb8;
        private System.Windows.Forms.ComboBox cb7;
        private System.Windows.Forms.ComboBox cb6;
        private System.Windows.Forms.ComboBox cb5;
        private System.Windows.Forms.ComboBox cb9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cb10;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cb11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn indiceTabella;
        private System.Windows.Forms.DataGridViewTextBoxColumn codiceDerrata;
        private System.Windows.Forms.DataGridViewTextBoxColumn desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn um;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantita;
        private System.Windows.Forms.DataGridViewButtonColumn modifica;
        private System.Windows.Forms.DataGridViewButtonColumn elimina;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDerrata;
        private System.Windows.Forms.ComboBox clas1;
        private System.Windows.Forms.Label lclas1;
        private System.Windows.Forms.ComboBox clas2;
        private System.Windows.Forms.Label lclas2;
        private System.Windows.Forms.Label label19;
    }
}
