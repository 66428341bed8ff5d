/*
 * Fills a drop-down with every derrata ordered by codice, in edit mode preselects the ingredient's
 * derrata and quantity, and on save checks both fields, builds an ingrediente from the chosen row
 * and either appends it with a new row id or puts it in place of the entry with the same id. The
 * combo items and the rows of derrate are kept in the same order, so one index serves both.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CreazioneOfferta
{
    /// <summary>
    /// Adds or changes one ingredient in Form1.elencoIngredientiDiPassaggio, the list that
    /// frmInsModRicette hands over and reads back when this dialog closes.
    /// </summary>
    public partial class dettaglioIngrediente : Form
    {
        DataTable derrate;
        /// <summary>
        /// Empty means a new ingredient; otherwise it is the row id of the entry being changed.
        /// </summary>
        string idRigaTabella;
        ingrediente ingredienteDaModificare;

        public dettaglioIngrediente(string idRicetta)
        {
            idRigaTabella = "";
            InitializeComponent();
        }

        public dettaglioIngrediente(string idRicetta, string idrigatabella, ingrediente i)
        {
            idRigaTabella = idrigatabella;
            ingredienteDaModificare = i;
            InitializeComponent();
        }

        private void dettaglioIngrediente_Load(object sender, EventArgs e)
        {
            derrate = new accesso_ai_dati().EseguiComandoSQL("select * from derrate order by codice").Tables[0];
            foreach (DataRow r in derrate.Rows)
            {
                derrata.Items.Add(r["codice"].ToString() + " - " + r["descrizione"].ToString());
                // Ids are compared as text because ingrediente stores them as strings; on a match
                // the item just added is selected, which raises SelectedIndexChanged and fills the
                // unit label.
                if (ingredienteDaModificare != null && r["id"].ToString().Equals(ingredienteDaModificare.idDerrata))
                {
                    derrata.SelectedIndex = derrata.Items.Count - 1;
                }
            }
            if (ingredienteDaModificare != null)
            {
                quantita_t.Text = ingredienteDaModificare.quantita;
            }
        }

        private void derrata_SelectedIndexChanged(object sender, EventArgs e)
        {
            unitaDiMisura_l.Text = derrate.Rows[derrata.SelectedIndex]["unitaDiMisura"].ToString();
        }

        private void salva_b_Click(object sender, EventArgs e)
        {
            // Messages are collected so one box lists every missing field; with no derrata and a
            // blank quantity both lines appear together.
            string testo = "";
            if (derrata.SelectedIndex < 0)
            {
                testo = testo + "Selezionare una derrata!\r\n";
            }
            if (quantita_t.Text.Trim().Equals(""))
            {
                testo = testo + "Indicare la quantità!\r\n";
            }
            if (!testo.Equals(""))
            {
                MessageBox.Show(testo, "Attenzione!");
                return;
            }

            DataRow r = derrate.Rows[derrata.SelectedIndex];
            ingrediente i = new ingrediente();
            i.idDerrata = r["id"].ToString();
            i.codiceDerrata = r["codice"].ToString();
            i.descrizioneDerrata = r["descrizione"].ToString();
            i.unitaDiMisura = r["unitaDiMisura"].ToString();
            // The quantity is kept as trimmed text and never parsed, so " 90 " is stored as "90".
            i.quantita = quantita_t.Text.Trim();
            // A new row gets an id that no other row of the list has; an edited row keeps its own
            // and replaces the old one in place.
            if (idRigaTabella.Equals(""))
            {
                // A Guid string cannot equal the numeric ids that rows loaded from the database
                // carry.
                i.idRigaTabella = Guid.NewGuid().ToString();
                Form1.elencoIngredientiDiPassaggio.Add(i);
            }
            else
            {
                i.idRigaTabella = idRigaTabella;
                int posizione = Form1.elencoIngredientiDiPassaggio.FindIndex(x => x.idRigaTabella == idRigaTabella);
                Form1.elencoIngredientiDiPassaggio[posizione] = i;
            }
            this.Close();
        }

        private void annulla_b_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
