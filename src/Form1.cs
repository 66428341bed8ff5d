/*
 * Main window: lists recipes from the database bound to their id and display text, opens the
 * recipe editor modally for a new or the selected recipe and reloads the list once it closes,
 * loads a menus XML file into the shared XMENU document and lists its menu descriptions, then
 * opens a view of the menu picked by description.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace CreazioneOfferta
{
    public partial class Form1 : Form
    {
        // frmInsModRicette hands its ingredient list to dettaglioIngrediente through this field
        // and reads it back when the dialog closes.
        public static List<ingrediente> elencoIngredientiDiPassaggio;
        // The opened menus file: an empty document until one is opened.
        public static XmlDocument XMENU = new XmlDocument();

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            caricaElencoRicette();
        }

        void caricaElencoRicette()
        {
            // The query joins codice and nomeRicetta with SQLite's || into one column, so codice
            // R1 and name Pasta al pomodoro show as "R1 - Pasta al pomodoro", while SelectedValue
            // carries the row's id.
            DataSet ds = new accesso_ai_dati().EseguiComandoSQL("select id, codice || ' - ' || nomeRicetta as ricetta from Ricette order by codice");
            elencoRicette.DisplayMember = "ricetta";
            elencoRicette.ValueMember = "id";
            elencoRicette.DataSource = ds.Tables[0];
        }

        private void nuovaRicetta_b_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the editor closes, so the reload that follows picks up
            // whatever it saved.
            new frmInsModRicette().ShowDialog();
            caricaElencoRicette();
        }

        private void modificaRicetta_b_Click(object sender, EventArgs e)
        {
            // With no row selected nothing opens.
            if (elencoRicette.SelectedValue != null)
            {
                new frmInsModRicette(elencoRicette.SelectedValue.ToString()).ShowDialog();
                caricaElencoRicette();
            }
        }

        private void visualizzaRicette_b_Click(object sender, EventArgs e)
        {
            new visualizzaRicette().Show();
        }

        private void apriMenu_b_Click(object sender, EventArgs e)
        {
            if (apriMenuDialog.ShowDialog() == DialogResult.OK)
            {
                XMENU.Load(apriMenuDialog.FileName);
                // Cleared first so opening another file replaces the previous descriptions instead
                // of appending to them.
                elencoMenu.Items.Clear();
                foreach (XmlNode m in XMENU.SelectNodes("//menu"))
                {
                    elencoMenu.Items.Add(m.Attributes["descrizioneMenu"].Value);
                }
            }
        }

        private void visualizzaMenu_b_Click(object sender, EventArgs e)
        {
            if (!elencoMenu.Text.Equals(""))
            {
                new vis_menu(XMENU, elencoMenu.Text).Show();
            }
        }
    }
}
