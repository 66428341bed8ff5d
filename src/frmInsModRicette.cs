/*
 * Lets the user create, edit or delete one recipe: its code, name and category, its optional
 * classifications, seven "no"/"si" flags, and its ingredient list. The constructor's recipe id
 * sets the mode: an empty id means a new recipe, and any other id makes Load read that row and its
 * ingredients. Ingredients are kept in ElencoIngredienti and redrawn into the grid by
 * caricaTabellaIngredienti. Before and after each modal ingredient dialog they pass through the
 * static Form1.elencoIngredientiDiPassaggio. Saving validates the form, writes the recipe with an
 * SQL insert or update, and then saves the ingredient list against the recipe id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CreazioneOfferta 
{
    public partial class frmInsModRicette : Form
    {

        /// <summary>
        /// Working copy of the recipe's ingredients. The grid is only a view of it, rebuilt from
        /// this list after every change.
        /// </summary>
        public List<ingrediente> ElencoIngredienti;
        string[] categoriaRicetta;
        /// <summary>
        /// Empty means a new recipe. It is also the key written into update, delete and
        /// ingredient-save calls, and nuovoInserimentoEffettuato replaces it with the new row's id.
        /// </summary>
        string idRicetta;
        public frmInsModRicette()
        {
            ElencoIngredienti = new List<ingrediente>();
            // The leading separator yields six entries, the first an empty string. The category
            // combo therefore starts with a blank choice, which formValido rejects.
            categoriaRicetta = ";PRIMO;SECONDO;CONTORNO;FRUTTA;DESSERT".Split(';');
            idRicetta = "";
            InitializeComponent();

        }
        /// <summary>
        /// Edit mode. It is the same as the parameterless constructor except that the given id
        /// makes Load fetch the existing recipe.
        /// </summary>
        public frmInsModRicette(string idricetta)
        {
            ElencoIngredienti = new List<ingrediente>();
            categoriaRicetta = ";PRIMO;SECONDO;CONTORNO;FRUTTA;DESSERT".Split(';');
            idRicetta = idricetta;
            
            InitializeComponent();
            

        }

        /// <summary>
        /// Returns the position of val in categoriaRicetta, ignoring case and surrounding spaces.
        /// For example " secondo " gives 2. A value that matches nothing returns 0, the same as the
        /// blank entry.
        /// </summary>
        private int getIndiceCategoriaRicetta(string val)
        {
            int i = 0;
           int indiceIn=0;
            foreach (string s in categoriaRicetta)
            {                
                if(s.Trim().ToUpper().Equals(val.Trim().ToUpper()))
                
                    indiceIn = i;
                i++;
                
            }

            return indiceIn;
        }

        void caricaElencoCategorieRicetta()
        {
            t1.Items.Clear();
            foreach (string s in categoriaRicetta)
            {
                t1.Items.Add(s);

            }


        }

        /// <summary>
        /// Doubles single quotes so text can sit inside a '...' SQL literal. For example "pasta
        /// all'uovo" becomes "pasta all''uovo".
        /// </summary>
        string VXdb(string valIn)
        {
            return valIn.Replace("'","''");

        }
        void caricaTabellaIngredienti() {

            dataGridView1.Rows.Clear();
            foreach (ingrediente d in ElencoIngredienti) {

                // Builds the eight cells in the grid's column order: row id, derrata code,
                // description, unit, quantity, the two button captions, and idDerrata. The click
                // handler reads cells back by these positions.
                string[] row = (d.idRigaTabella+ "~"+d.codiceDerrata
                + "~" + d.descrizioneDerrata + "~" + d.unitaDiMisura + "~" + d.quantita + "~Modifica~Elimina~"+d.idDerrata).Split('~');
                
                dataGridView1.Rows.Add(row);
            
            }
        
        
        }

        private void frmInsModRicette_Load(object sender, EventArgs e)
        {
            caricaElencoCategorieRicetta();
            // Any non-blank id switches the form into edit mode and fills every field from the
            // database.
            if (!idRicetta.Trim().Equals("")) {

                ElencoIngredienti = ingrediente.getElencoIngredienti(idRicetta);
                caricaTabellaIngredienti();
                // Deleting is offered only for a recipe that already exists.
                elimina_b.Visible = true;

                salvaModifica.Text = "Salva modifiche alla Ricetta";
                accesso_ai_dati a = new accesso_ai_dati();
                DataSet ds = a.EseguiComandoSQL("select * from ricette where id=" + idRicetta);
                // Assumes the query returned a row for this id. Fields are then read by column
                // position.
                DataRow d = ds.Tables[0].Rows[0];
                // Columns 5 to 11 feed cb5 to cb11 in the same order as the insert statement's
                // flag columns. A blank stored value falls back to index 0, which is "no".
                // Otherwise the combo selects the item whose text matches.
                if (d[5].ToString().Trim().Equals(""))
                    cb5.SelectedIndex = 0;
                else
                    cb5.Text = d[5].ToString();

                if (d[6].ToString().Trim().Equals(""))
                    cb6.SelectedIndex = 0;
                else
                    cb6.Text = d[6].ToString();

                if (d[7].ToString().Trim().Equals(""))
                    cb7.SelectedIndex = 0;
                else
                    cb7.Text = d[7].ToString();

                if (d[8].ToString().Trim().Equals(""))
                    cb8.SelectedIndex = 0;
                else
                    cb8.Text = d[8].ToString();

                if (d[9].ToString().Trim().Equals(""))
                    cb9.SelectedIndex = 0;
                else
                    cb9.Text = d[9].ToString();

                if (d[10].ToString().Trim().Equals(""))
                    cb10.SelectedIndex = 0;
                else
                    cb10.Text = d[10].ToString();

                if (d[11].ToString().Trim().Equals(""))
                    cb11.SelectedIndex = 0;
                else
                    cb11.Text = d[11].ToString();

                string cod = d[2].ToString();
                string cat = d[1].ToString();
                string nome = d[3].ToString();

                t2.Text= cod;
                t1.Text = cat;
                // The category must be set before this call so that the classification combos are
                // filled with the right items. Otherwise the clas1/clas2 text assigned just below
                // would have no item to match.
                verificaVisualizzazioneClassificazione();
                t3.Text = nome;
                // The stored classification is the full display text built by
                // popolaComboClassificazione, so it must match a current item exactly to be
                // selected.
                clas1.Text = d["clas1"].ToString();
                clas2.Text = d["clas2"].ToString();

            
            }
            else { 
            // A new recipe starts with every flag set to its first item, "no".
            salvaModifica.Text = "Salva nuova Ricetta";

                    cb5.SelectedIndex = 0;
                    cb6.SelectedIndex = 0;
                    cb7.SelectedIndex = 0;
                    cb8.SelectedIndex = 0;
                    cb10.SelectedIndex = 0;
                    cb9.SelectedIndex = 0;
                    cb11.SelectedIndex = 0;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
            
        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void salvaModifica_Click(object sender, EventArgs e)
        {



            // The mode comes from idRicetta. The form closes only when the save succeeds, so the
            // user keeps the data and can correct it after a failure.
            if (idRicetta.Equals(""))
            {
                if (nuovoInserimentoEffettuato())
                { 
                    this.Close();
                }

            }
            else {
                if (modificaEffettuata())
                { 
                            this.Close();
                }
            }
        }

        void inserisciIngreditenti() {
            
            // Uses whatever idRicetta holds at call time. On insert it must therefore run after
            // the new id has been read.
            ingrediente.salvaIngredienti(ElencoIngredienti,idRicetta);
        }

        //metodo per verificare che il codice non sia già stato inserito in banca dati
        bool codiceGiaPresente() {
            bool b = false;
            string sql = "";
            // For a new recipe any row with this code counts as a duplicate. When editing, the
            // recipe's own row is excluded by id, so re-saving an unchanged code is not reported.
            if (idRicetta.Trim().Equals(""))
            {
                 sql = "Select * from Ricette where codice='"+t2.Text.Replace("'", "''")+"'";
            }
            else { 
                sql="Select * from Ricette where codice='"+t2.Text.Replace("'", "''")+"' and id <>"+idRicetta+"";
            }
            DataSet ds = new accesso_ai_dati().EseguiComandoSQL(sql);
            if (ds.Tables[0].Rows.Count == 0)
            { b = false; }
            else
            {
                b = true;            
            }
                


            return b;
        }


        /// <summary>
        /// Collects every problem into one message. It returns false and shows a single warning if
        /// anything was added.
        /// </summary>
        bool formValido()
        {
            bool esito = true;
            string testo = "";
            // Counts grid rows, which mirror ElencoIngredienti after each redraw.
            if (dataGridView1.Rows.Count == 0)
            {
                testo = testo + "Inserire almeno un ingrediente!\r\n";
            }

            // Runs the duplicate query even when the code is blank. A blank code is also reported
            // below.
            if (codiceGiaPresente())
            {
                testo = testo + "Il codice ricetta inserito risulta già presente in memoria!\r\n";
            }

            if (t1.Text.Trim().Equals(""))
            {
                testo = testo + "Selezionare una Categoria ricetta!\r\n";             
            }

            // A classification is required only while its combo is visible, and
            // verificaVisualizzazioneClassificazione sets that from the category.
            if (clas1.Visible)
            {
                if (clas1.Text.Trim().Equals(""))
                {
                    testo = testo + "Selezionare la Classificazione1!\r\n";
                }
            }
            if (clas2.Visible)
            {
                if (clas2.Text.Trim().Equals(""))
                {
                    testo = testo + "Selezionare la Classificazione2!\r\n";
                }
            }

            if (t2.Text.Trim().Equals(""))
            {
                testo = testo + "Indicare un codice ricetta\r\n";
            }

            if (t3.Text.Trim().Equals(""))
            {
                testo = testo + "Assegnare un nome alla ricetta\r\n";
            }
            
            
            if (testo.Trim().Equals(""))
            {
                esito = true;
            }
            else {

                MessageBox.Show(testo, "Attenzione!");
                esito = false;            
            }

            return esito;
        
        }

        bool nuovoInserimentoEffettuato() {

            bool esito=false;
            // Nothing is written unless validation passes.
            if (!formValido())
            {
                return false;
            }
            else { 
            
            //creiamo la query ssql di inserimento di una ricetta            
                
            string query = string.Format("insert into Ricette (categoriaRicetta,codice,nomeRicetta,perCeliaci,perVegetariani,perVegani,conformeHALAL,conformeKASHER,presenzaCarneMucca,presenzaCarneMaiale,clas1,clas2)values('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}')",
                                                                                                                                                                   VXdb(t1.Text),                        VXdb(t2.Text), VXdb(t3.Text),     cb5.Text,      cb6.Text     , cb7.Text     , cb8.Text     , cb9.Text     , cb10.Text    , cb11.Text , VXdb(clas1.Text) , VXdb(clas2.Text) );
            // The flag combos are DropDownLists holding only "no" or "si", so unlike the text
            // fields they are inserted without quote doubling.
            string esitoquery = "";
            accesso_ai_dati a = new accesso_ai_dati();
            a.EseguiComandoSQL(query,out esitoquery);

            // An empty esitoquery is taken as success. The new recipe's id is read as the highest
            // id in Ricette and stored in idRicetta, so the ingredient save that follows and any
            // later delete use it.
            if (esitoquery.Equals("")) { esito = true;
            DataSet ds = new accesso_ai_dati().EseguiComandoSQL("select max(id) from Ricette");
            idRicetta = ds.Tables[0].Rows[0][0].ToString();
            inserisciIngreditenti();


            MessageBox.Show("Ricetta inserita con successo", "info");
            } else { esito = false; MessageBox.Show("errore in fase di inserimento", "Attenzione!"); }

            
            return esito;
            }
        }


        bool modificaEffettuata() {
            bool esito = false;
            // Same validation as an insert. The duplicate-code check here excludes this recipe's
            // own row.
            if (!formValido())
            {
                return false;
            }
            else { 
            //creiamo la query SQL di modifica
            string query = string.Format("update Ricette set categoriaRicetta='{0}',codice='{1}',nomeRicetta='{2}',perCeliaci='{3}',perVegetariani='{4}',perVegani='{5}',conformeHALAL='{6}',conformeKASHER='{7}',presenzaCarneMucca='{8}',presenzaCarneMaiale='{9}',clas1='{10}',clas2='{11}' where id={12}",
                                                                                                                                                                   VXdb(t1.Text),                        VXdb(t2.Text), VXdb(t3.Text),      cb5.Text,      cb6.Text     , cb7.Text     , cb8.Text     , cb9.Text     , cb10.Text    , cb11.Text,  VXdb(clas1.Text) , VXdb(clas2.Text), idRicetta );
            string esitoquery = "";
            accesso_ai_dati a = new accesso_ai_dati();
            a.EseguiComandoSQL(query,out esitoquery);

            // The ingredient list is saved only after the recipe update reports no error.
            if (esitoquery.Equals(""))
            { esito = true;
            inserisciIngreditenti();
            MessageBox.Show("Ricetta modificata con successo", "info");
            } else { esito= false; MessageBox.Show("errore in fase di salvataggio", "Attenzione!"); }


            return esito;
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for header clicks. The check also skips clicks on an empty grid.
            if(dataGridView1.Rows.Count>0 && e.RowIndex >= 0){
                // Column 0 is the hidden indiceTabella cell, which identifies the row inside
                // ElencoIngredienti.
                string idRigaIngrediente = dataGridView1[0, e.RowIndex].Value.ToString();

                // Column 6 is the Elimina button column. After confirmation, the list returned by
                // ingrediente.eliminaIngrediente replaces the working list and the grid is
                // redrawn.
                if (e.ColumnIndex.Equals(6))
                {
                    
                    DialogResult dr = MessageBox.Show("Vuoi veramente eliminare questo ingrediente?", "Conferma cancellazione", MessageBoxButtons.YesNo);
                    if (dr == System.Windows.Forms.DialogResult.Yes)
                    {
                         ElencoIngredienti = ingrediente.eliminaIngrediente(idRigaIngrediente, ElencoIngredienti);
                        caricaTabellaIngredienti();
                    }

                }

                // Column 5 is Modifica. The current list is published on Form1 before the modal
                // dialog opens and read back after it closes, because the dialog exchanges the
                // list only through that static field.
                if (e.ColumnIndex.Equals(5))
                {
                    Form1.elencoIngredientiDiPassaggio = ElencoIngredienti;

                    ingrediente i = new ingrediente();
                    // Rebuilds the ingredient from the grid cells by position. Column 7 is the
                    // hidden idDerrata.
                    i.idRigaTabella = dataGridView1[0, e.RowIndex].Value.ToString();
                    i.idDerrata = dataGridView1[7, e.RowIndex].Value.ToString();
                    i.codiceDerrata = dataGridView1[1, e.RowIndex].Value.ToString();
                    i.descrizioneDerrata = dataGridView1[2, e.RowIndex].Value.ToString();
                    i.unitaDiMisura = dataGridView1[3, e.RowIndex].Value.ToString();
                    i.quantita = dataGridView1[4, e.RowIndex].Value.ToString();
                    dettaglioIngrediente di = new dettaglioIngrediente(idRicetta, dataGridView1[0, e.RowIndex].Value.ToString(),i);
                    di.ShowDialog();

                    ElencoIngredienti = Form1.elencoIngredientiDiPassaggio;
                    caricaTabellaIngredienti();


                }

            }
        }

        /// <summary>
        /// Adds an ingredient using the same handoff as editing: publish the list, show the dialog
        /// modally, take the list back and redraw. With a new recipe, idRicetta is still empty
        /// here.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Form1.elencoIngredientiDiPassaggio = ElencoIngredienti;
            dettaglioIngrediente di = new dettaglioIngrediente(idRicetta);
            di.ShowDialog();
                ElencoIngredienti = Form1.elencoIngredientiDiPassaggio;
            caricaTabellaIngredienti();
        }

        /// <summary>
        /// Looks for any ricetta element with a matching idRicetta attribute under a ricette
        /// element anywhere in Form1.XMENU. One match is enough to report the recipe as used.
        /// </summary>
        bool ricettaUtilizzataNeiMenu(string idRicetta)
        {
            bool esito = false;
            
            System.Xml.XmlNodeList ndl = Form1.XMENU.SelectNodes("//ricette/ricetta[@idRicetta='" + idRicetta + "']");
            if (ndl.Count == 0) { esito = false; } else { esito = true; }
            return esito;
        }

        private void elimina_b_Click(object sender, EventArgs e)
        {
            

            // A recipe referenced by a menu cannot be deleted. The user must first remove it from
            // every menu.
            if (ricettaUtilizzataNeiMenu(idRicetta))
            {
                MessageBox.Show("Non è possibile eliminare la ricetta in quanto è stata assegnata ai menù.\r\nEliminare prima la ricetta dall'interno di tutti i menù e riprovare.", "Attenzione");
            }
            else {
                DialogResult dr = MessageBox.Show("Vuoi veramente eliminare questa ricetta?", "Conferma cancellazione", MessageBoxButtons.YesNo);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {

                    accesso_ai_dati a = new accesso_ai_dati();

                    // Ingredient links are deleted before the recipe row itself.
                    a.EseguiComandoSQL("delete * from relazioneRicettaDerrate where idRicetta =" + idRicetta);
                    a.EseguiComandoSQL("delete * from ricette where id=" + idRicetta);

                    this.Close();       //chiudiamo 
                }
            }
            
        }

        /// <summary>
        /// Fires when the category changes, including when Load sets t1.Text.
        /// </summary>
        private void t1_SelectedIndexChanged(object sender, EventArgs e)
        {
            verificaVisualizzazioneClassificazione();
        }
        //gestione visibilità label classificazione
        void verificaVisualizzazioneClassificazione()
        {
            // This runs on every category change and also once from Load. It decides which
            // classification combos are shown and therefore which of them formValido requires.
            // With no category, both combos are emptied. A leftover classification from the
            // previous category cannot be saved.
            if(t1.Text.Trim().Equals("")){
                lclas1.Visible = false;
                lclas2.Visible = false;
                clas1.Visible = false;
                clas2.Visible = false;
                clas1.Items.Clear();
                clas2.Items.Clear();
            
            }else{
                // For any non-blank category the combos are repopulated first, which drops any
                // earlier selection. Visibility is decided afterwards.
                popolaComboClassificazione();
                // PRIMO needs both classifications, SECONDO and CONTORNO need only the first, and
                // any other category needs none.
                if (t1.Text.Trim().ToUpper().Equals("PRIMO"))
                {
                    lclas1.Visible = true;
                    lclas2.Visible = true;
                    clas1.Visible = true;
                    clas2.Visible = true;
                
                }
                else {
                    if (t1.Text.Trim().ToUpper().Equals("SECONDO"))
                    {
                        lclas1.Visible = true;
                        lclas2.Visible = false;
                        clas1.Visible = true;
                        clas2.Visible = false;
                    }
                    else
                    {
                        if (t1.Text.Trim().ToUpper().Equals("CONTORNO"))
                        {
                            lclas1.Visible = true;
                            lclas2.Visible = false;
                            clas1.Visible = true;
                            clas2.Visible = false;
                        }
                        else
                        {

                            // FRUTTA and DESSERT end here. Their combos were cleared down to the
                            // single blank item and stay hidden, so formValido does not check
                            // them.
                            lclas1.Visible = false;
                            lclas2.Visible = false;
                            clas1.Visible = false;
                            clas2.Visible = false;
                        }
                    }
                

                }
            
            }
          
        
        }
        /// <summary>
        /// Fills clas1 and clas2 from classificazioneRicetta rows for the current category. The
        /// classificazione column selects the combo: 1 fills clas1 and 2 fills clas2.
        /// </summary>
        void popolaComboClassificazione()
        {
            clas1.Items.Clear();
            clas2.Items.Clear();
            // The blank first item lets a combo show "no choice", which formValido rejects while
            // the combo is visible.
            clas1.Items.Add("");
            clas2.Items.Add("");
            accesso_ai_dati a = new accesso_ai_dati();
            DataSet d;
            
            if (t1.Text.Trim().ToUpper().Equals("PRIMO"))
            {
                d = a.EseguiComandoSQL("select * from classificazioneRicetta where portata = '" + t1.Text.Trim().Replace("'", "''") + "' and classificazione =1");

                foreach (DataRow ff in d.Tables[0].Rows)
                {
                    // Each item joins columns 2 and 3 of the row. A row holding "4" and "X" shows
                    // as "4) X", and this whole text is what gets saved.
                    clas1.Items.Add(ff[2].ToString() + ") " + ff[3].ToString());

                }

                d = a.EseguiComandoSQL("select * from classificazioneRicetta where portata = '" + t1.Text.Trim().Replace("'", "''") + "' and classificazione =2");

                foreach (DataRow ff in d.Tables[0].Rows)
                {
                    clas2.Items.Add(ff[2].ToString() + ") " + ff[3].ToString());

                }
            
            }

            // SECONDO and CONTORNO fill only clas1, so clas2 keeps just its blank item.
            if (t1.Text.Trim().ToUpper().Equals("SECONDO"))
            {
                d = a.EseguiComandoSQL("select * from classificazioneRicetta where portata = '" + t1.Text.Trim().Replace("'", "''") + "' and classificazione =1");

                foreach (DataRow ff in d.Tables[0].Rows)
                {
                    clas1.Items.Add(ff[2].ToString() + ") " + ff[3].ToString());

                }
            }

            if (t1.Text.Trim().ToUpper().Equals("CONTORNO"))
            {
                d = a.EseguiComandoSQL("select * from classificazioneRicetta where portata = '" + t1.Text.Trim().Replace("'", "''") + "' and classificazione =1");

                foreach (DataRow ff in d.Tables[0].Rows)
                {
                    clas1.Items.Add(ff[2].ToString() + ") " + ff[3].ToString());

                }
            }
        }
    }







}
