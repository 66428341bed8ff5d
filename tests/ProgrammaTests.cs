/*
 * xUnit tests drive the real forms inside the test process against a database file that each test
 * deletes, so the data layer recreates it from the schema script with its seeded derrate. A
 * Windows Forms timer watches for modal windows while a test is blocked inside ShowDialog or
 * MessageBox.Show: the text of each message box is kept in messaggi, and other dialogs are handed
 * to compila, which the test sets before the click that opens them. Parallel runs are turned off
 * because the tests share that file, the static Form1.XMENU and Application.OpenForms. Results are
 * read back through named controls, the generated HTML pages and SQL queries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CreazioneOfferta.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test and calls Dispose after it, so the timer and open
    /// forms never outlive one test.
    /// </summary>
    public class ProgrammaTests : IDisposable
    {
        readonly accesso_ai_dati db = new accesso_ai_dati();
        /// <summary>
        /// A System.Windows.Forms.Timer ticks on the UI thread, including inside the message loop
        /// of a modal dialog, which is what lets it answer windows that block the test.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 50 };
        /// <summary>
        /// HashSet.Add returns false for a form already seen, so the filter below lets each modal
        /// form through on one tick only.
        /// </summary>
        readonly HashSet<Form> gestiti = new HashSet<Form>();
        readonly List<string> messaggi = new List<string>();
        /// <summary>
        /// Yes by default, so confirmation boxes let deletions go ahead.
        /// </summary>
        DialogResult risposta = DialogResult.Yes;
        Action<Form> compila;

        // Every test starts from a new database. Modal windows are answered from a timer: a
        // message box is recorded and closed with risposta, any other modal form goes to compila.
        public ProgrammaTests()
        {
            // File.Delete does nothing when the file is absent; the next query recreates the
            // database. XMENU is static and would otherwise carry a menu into the next test.
            File.Delete(Path.Combine(visualizzaRicette.getCurrentFolder(), "CreazioneOfferta.db"));
            Form1.XMENU = new XmlDocument();
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot, since handling a form can close it and change OpenForms
                // during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && gestiti.Add(f)).ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        // The text sits in a non-public field and is read by reflection; setting
                        // DialogResult closes the modal box and makes MessageBox.Show return
                        // risposta.
                        messaggi.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.DialogResult = risposta;
                    }
                    else
                    {
                        // Posted, not called: a message box that compila opens needs this timer again.
                        f.BeginInvoke(compila, f);
                    }
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
            // Copied first because disposing a form takes it out of OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Dispose();
            }
        }

        static T c<T>(Form f, string nome) where T : Control
        {
            // Searches nested controls too; an unknown name leaves the array empty and indexing it
            // fails the test.
            return (T)f.Controls.Find(nome, true)[0];
        }

        string ricettaSalvata(string codice)
        {
            db.EseguiComandoSQL("insert into Ricette (categoriaRicetta,codice,nomeRicetta,perCeliaci,perVegetariani,perVegani,conformeHALAL,conformeKASHER,presenzaCarneMucca,presenzaCarneMaiale,clas1,clas2) values ('PRIMO',@p0,'Pasta al pomodoro','no','si','si','si','si','no','no','A) Primo asciutto','1) A base di pasta')", codice);
            // Each test starts with an empty Ricette table, so max(id) is the row just inserted.
            string id = db.EseguiComandoSQL("select max(id) from Ricette").Tables[0].Rows[0][0].ToString();
            // Two ingredient rows share @p0: derrata 1 with 80 and derrata 3 with 50, which the
            // assertions see as D001 80 and D003 50.
            db.EseguiComandoSQL("insert into relazioneRicettaDerrate (idRicetta,idDerrata,quantita) values (@p0,1,'80'),(@p0,3,'50')", id);
            return id;
        }

        List<string> ingredientiSalvati(string idRicetta)
        {
            // Each row becomes "codice quantita", for example "D001 80", sorted by codice so
            // assertions do not depend on insertion order.
            return db.EseguiComandoSQL("select codice, quantita from v_rel_Ric_der where idRicetta = @p0 order by codice", idRicetta)
                .Tables[0].Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]).ToList();
        }

        frmInsModRicette apri(string idRicetta)
        {
            frmInsModRicette f = idRicetta == null ? new frmInsModRicette() : new frmInsModRicette(idRicetta);
            // Show rather than ShowDialog keeps the test running; only dialogs opened from this
            // form block, until the timer deals with them.
            f.Show();
            return f;
        }

        static List<string> griglia(frmInsModRicette f)
        {
            // Cells 1 to 4 joined with bars, for example "D001|Pasta di semola|g|80".
            return c<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[1].Value + "|" + r.Cells[2].Value + "|" + r.Cells[3].Value + "|" + r.Cells[4].Value).ToList();
        }

        static void clicGriglia(frmInsModRicette f, int colonna, int riga)
        {
            // OnCellContentClick is protected, so it is invoked by reflection to raise
            // CellContentClick as a click on that cell would; the tests use column 5 to edit and
            // column 6 to delete.
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c<DataGridView>(f, "dataGridView1"), new object[] { new DataGridViewCellEventArgs(colonna, riga) });
        }

        void aggiungiIngrediente(frmInsModRicette f, int derrata, string quantita)
        {
            // compila must be set before the click, because PerformClick blocks in ShowDialog
            // until the timer passes the dialog to it.
            compila = d =>
            {
                // The index counts combo items in codice order; in the test below 4 selects D005.
                c<ComboBox>(d, "derrata").SelectedIndex = derrata;
                c<TextBox>(d, "quantita_t").Text = quantita;
                c<Button>(d, "salva_b").PerformClick();
            };
            c<Button>(f, "button1").PerformClick();
        }

        static string ultimaPagina(string prefisso)
        {
            // Takes the path that sorts last among files with that prefix as the page just
            // written.
            return File.ReadAllText(Directory.GetFiles(Path.Combine(visualizzaRicette.getCurrentFolder(), "temp"), prefisso + "*.html").OrderBy(p => p).Last());
        }

        [Fact]
        public void avvio_elencaLeRicetteEAggiornaDopoLaModifica()
        {
            ricettaSalvata("R1");
            Form1 f = new Form1();
            f.Show();
            ListBox elenco = c<ListBox>(f, "elencoRicette");
            // GetItemText applies the DisplayMember, giving the joined code and name.
            Assert.Equal(new[] { "R1 - Pasta al pomodoro" }, elenco.Items.Cast<object>().Select(elenco.GetItemText));

            compila = r =>
            {
                c<TextBox>(r, "t3").Text = "Pasta al sugo";
                c<Button>(r, "salvaModifica").PerformClick();
            };
            // The bound list selects its only row, so the editor opens for R1; when it closes the
            // list is reloaded with the new name.
            c<Button>(f, "modificaRicetta_b").PerformClick();
            Assert.Equal(new[] { "R1 - Pasta al sugo" }, elenco.Items.Cast<object>().Select(elenco.GetItemText));
        }

        [Fact]
        public void nuovaRicetta_salvataConIngredienti()
        {
            frmInsModRicette f = apri(null);
            c<TextBox>(f, "t2").Text = "S1";
            c<TextBox>(f, "t3").Text = "Pollo alla griglia";
            c<ComboBox>(f, "t1").Text = "SECONDO";
            // Index 1 of clas1 is stored as "A) Carne~", as the assertion below expects.
            c<ComboBox>(f, "clas1").SelectedIndex = 1;
            c<ComboBox>(f, "cb6").Text = "si";
            aggiungiIngrediente(f, 4, "150");
            Assert.Equal(new[] { "D005|Petto di pollo|g|150" }, griglia(f));

            c<Button>(f, "salvaModifica").PerformClick();
            Assert.Equal(new[] { "Ricetta inserita con successo" }, messaggi);
            DataRow r = db.EseguiComandoSQL("select * from selRicette").Tables[0].Rows[0];
            // Skip(1) drops the id column; the rest is compared in column order.
            Assert.Equal("S1|SECONDO|Pollo alla griglia|A) Carne~|no|si|no|no|no|no|no", string.Join("|", r.ItemArray.Skip(1)));
            Assert.Equal(new[] { "D005 150" }, ingredientiSalvati(r["id"].ToString()));
        }

        [Fact]
        public void nuovaRicetta_campiMancanti_tuttiIMessaggiInsiemeSecondoLaCategoria()
        {
            frmInsModRicette f = apri(null);
            string comuni = "Inserire almeno un ingrediente!\r\n";
            string fine = "Indicare un codice ricetta\r\nAssegnare un nome alla ricetta\r\n";
            // All saves hit the same form, and each box shows which checks change with the
            // category: an empty one asks for it, PRIMO needs both classifications, SECONDO and
            // CONTORNO only the first, FRUTTA neither.
            foreach (string categoria in new[] { "", "PRIMO", "SECONDO", "CONTORNO", "FRUTTA" })
            {
                c<ComboBox>(f, "t1").Text = categoria;
                c<Button>(f, "salvaModifica").PerformClick();
            }
            Assert.Equal(new[] {
                comuni + "Selezionare una Categoria ricetta!\r\n" + fine,
                comuni + "Selezionare la Classificazione1!\r\nSelezionare la Classificazione2!\r\n" + fine,
                comuni + "Selezionare la Classificazione1!\r\n" + fine,
                comuni + "Selezionare la Classificazione1!\r\n" + fine,
                comuni + fine }, messaggi);
            // None of the five attempts stored a row.
            Assert.Empty(db.EseguiComandoSQL("select * from Ricette").Tables[0].Rows);
        }

        [Fact]
        public void nuovaRicetta_codiceGiaPresenteRifiutato()
        {
            ricettaSalvata("R1");
            frmInsModRicette f = apri(null);
            c<TextBox>(f, "t2").Text = "R1";
            c<TextBox>(f, "t3").Text = "Mela";
            c<ComboBox>(f, "t1").Text = "FRUTTA";
            aggiungiIngrediente(f, 5, "100");
            c<Button>(f, "salvaModifica").PerformClick();
            // Only the duplicate message appears and no success box, and R1 stays the only recipe.
            Assert.Equal(new[] { "Il codice ricetta inserito risulta già presente in memoria!\r\n" }, messaggi);
            Assert.Single(db.EseguiComandoSQL("select * from Ricette").Tables[0].Rows);
        }

        [Fact]
        public void modificaRicetta_riportaIValoriESalvaConLoStessoCodice()
        {
            string id = ricettaSalvata("R1");
            frmInsModRicette f = apri(id);
            // Edit mode fills each control from the stored row.
            Assert.Equal("R1|Pasta al pomodoro|PRIMO|A) Primo asciutto|1) A base di pasta|no|si|no",
                string.Join("|", new[] { "t2", "t3", "t1", "clas1", "clas2", "cb5", "cb6", "cb11" }.Select(n => f.Controls.Find(n, true)[0].Text)));
            Assert.Equal(new[] { "D001|Pasta di semola|g|80", "D003|Pomodoro pelato|g|50" }, griglia(f));

            c<TextBox>(f, "t3").Text = "Pasta al sugo";
            // Index 2 of clas2 is saved as "2) A base di riso".
            c<ComboBox>(f, "clas2").SelectedIndex = 2;
            c<Button>(f, "salvaModifica").PerformClick();
            Assert.Equal(new[] { "Ricetta modificata con successo" }, messaggi);
            DataRow r = db.EseguiComandoSQL("select * from Ricette").Tables[0].Rows[0];
            Assert.Equal("Pasta al sugo|2) A base di riso", r["nomeRicetta"] + "|" + r["clas2"]);
            // Saving the recipe rewrites its ingredients with the same values.
            Assert.Equal(new[] { "D001 80", "D003 50" }, ingredientiSalvati(id));
        }

        [Fact]
        public void eliminaRicetta_rifiutataSeNeiMenuAltrimentiConIngredienti()
        {
            string id = ricettaSalvata("R1");
            string altra = ricettaSalvata("R2");
            // A menu referencing the recipe by idRicetta makes the editor refuse deletion with a
            // single message and no confirmation.
            Form1.XMENU.LoadXml("<struttura><menu><ricette><ricetta idRicetta='" + id + "'/></ricette></menu></struttura>");
            frmInsModRicette f = apri(id);
            c<Button>(f, "elimina_b").PerformClick();
            Assert.StartsWith("Non è possibile eliminare la ricetta", messaggi.Single());
            Assert.Equal(2, db.EseguiComandoSQL("select * from Ricette").Tables[0].Rows.Count);

            // With the menu gone the confirmation appears, risposta Yes lets it through, and only
            // R1 and its ingredients are removed.
            Form1.XMENU = new XmlDocument();
            c<Button>(f, "elimina_b").PerformClick();
            Assert.Equal("Vuoi veramente eliminare questa ricetta?", messaggi.Last());
            Assert.Equal(altra, db.EseguiComandoSQL("select id from Ricette").Tables[0].Rows.Cast<DataRow>().Single()[0].ToString());
            Assert.Empty(ingredientiSalvati(id));
            Assert.Equal(2, ingredientiSalvati(altra).Count);
        }

        [Fact]
        public void paginaRicette_conClassificazioniIngredientiEIndicazioni()
        {
            ricettaSalvata("R1");
            Form1 f = new Form1();
            f.Show();
            c<Button>(f, "visualizzaRicette_b").PerformClick();
            string p = ultimaPagina("Estrazione_Ricette_");
            foreach (string atteso in new[] { "R1", "PRIMO", "Pasta al pomodoro", "A) Primo asciutto<br/>1) A base di pasta",
                "<td width='200'>D001</td><td width='250'>Pasta di semola</td><td width='80' align='center'>g</td><td width='80' align='right'>80</td>",
                "<td width='200'>D003</td><td width='250'>Pomodoro pelato</td>" })
            {
                Assert.Contains(atteso, p);
            }
            // The seven si/no cells appear in the order of the flags ricettaSalvata stores: no,
            // si, si, si, si, no, no.
            Assert.Equal(new[] { "no", "si", "si", "si", "si", "no", "no" },
                Regex.Matches(p, @"<td[^>]*>\s*(si|no)\s*</td>").Cast<Match>().Select(m => m.Groups[1].Value));
        }

        [Fact]
        public void apriMenu_paginaDelSoloMenuScelto()
        {
            string file = Path.Combine(visualizzaRicette.getCurrentFolder(), "temp", "menu.xml");
            // Two menus with one week, day and meal each; the escaped ampersand checks that the
            // page keeps it escaped.
            File.WriteAllText(file, @"<struttura nomeMensa='Ingegneria'>
  <menu descrizioneMenu='Invernale'><settimane><settimana nomeSettimana='Prima'><giorni><giorno nomeGiorno='mer'><pasti><pasto nomePasto='Pranzo'>
    <categoriePortata><categoriaPortata nomeCategoriaPortata='PRIMO'><ricette><ricetta idRicetta='1' codiceRicetta='P01' descrizioneRicetta='Pasta &amp; ceci'/></ricette></categoriaPortata>
    <categoriaPortata nomeCategoriaPortata='DESSERT'><ricette><ricetta idRicetta='2' codiceRicetta='D01' descrizioneRicetta='Crostata'/></ricette></categoriaPortata></categoriePortata>
  </pasto></pasti></giorno></giorni></settimana></settimane></menu>
  <menu descrizioneMenu='Estivo'><settimane><settimana nomeSettimana='Prima'><giorni><giorno nomeGiorno='LUN'><pasti><pasto nomePasto='Cena'>
    <categoriePortata><categoriaPortata nomeCategoriaPortata='PRIMO'><ricette><ricetta idRicetta='3' codiceRicetta='E01' descrizioneRicetta='Insalata di riso'/></ricette></categoriaPortata></categoriePortata>
  </pasto></pasti></giorno></giorni></settimana></settimane></menu>
</struttura>");
            Form1 f = new Form1();
            f.Show();
            compila = d =>
            {
                // Fills the open-file dialog through its second combo box and its Open button,
                // which ties the test to that dialog's own layout.
                d.Controls.OfType<ComboBox>().ElementAt(1).Text = file;
                d.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            };
            c<Button>(f, "apriMenu_b").PerformClick();
            ComboBox elencoMenu = c<ComboBox>(f, "elencoMenu");
            // Descriptions come in document order.
            Assert.Equal(new[] { "Invernale", "Estivo" }, elencoMenu.Items.Cast<string>());
            elencoMenu.SelectedIndex = 0;
            c<Button>(f, "visualizzaMenu_b").PerformClick();
            vis_menu v = Application.OpenForms.OfType<vis_menu>().Single();
            string p = ultimaPagina("Estrazione_menu_");
            Assert.Equal("Visualizzazione menu' mensa della facoltà di Ingegneria", v.Text);
            // Expected parts include the day mer shown as MERCOLEDI and the ampersand still
            // written as &amp;.
            foreach (string atteso in new[] { "Menu' Invernale", "Prima Settimana", "MERCOLEDI<br/>Pranzo", "P01&#160;</td><td class='campoDettaglio'>Pasta &amp; ceci", "D01", "Crostata", "style='height:40px;", "style='height:60px;" })
            {
                Assert.Contains(atteso, p);
            }
            // Nothing from the Estivo menu may reach the page.
            foreach (string escluso in new[] { "Estivo", "Cena", "E01" })
            {
                Assert.DoesNotContain(escluso, p);
            }
        }

        [Fact]
        public void modificaIngrediente_dallaGriglia()
        {
            string id = ricettaSalvata("R1");
            frmInsModRicette f = apri(id);
            string aperto = "";
            compila = d =>
            {
                // Records what the dialog shows on opening before changing derrata to D002 and
                // quantity to 90.
                aperto = c<ComboBox>(d, "derrata").Text + "|" + c<TextBox>(d, "quantita_t").Text + "|" + c<Label>(d, "unitaDiMisura_l").Text;
                c<ComboBox>(d, "derrata").SelectedIndex = 1;
                c<TextBox>(d, "quantita_t").Text = "90";
                c<Button>(d, "salva_b").PerformClick();
            };
            clicGriglia(f, 5, 0);
            Assert.Equal("D001 - Pasta di semola|80|g", aperto);
            // The edited row replaces the first one in place rather than being appended.
            Assert.Equal(new[] { "D002|Riso|g|90", "D003|Pomodoro pelato|g|50" }, griglia(f));
            c<Button>(f, "salvaModifica").PerformClick();
            Assert.Equal(new[] { "D002 90", "D003 50" }, ingredientiSalvati(id));
        }

        [Fact]
        public void eliminaIngrediente_dallaGriglia()
        {
            string id = ricettaSalvata("R1");
            frmInsModRicette f = apri(id);
            // Column 6 on row 0 asks for confirmation; risposta Yes removes the D001 row.
            clicGriglia(f, 6, 0);
            Assert.Equal("Vuoi veramente eliminare questo ingrediente?", messaggi.Single());
            Assert.Equal(new[] { "D003|Pomodoro pelato|g|50" }, griglia(f));
            c<Button>(f, "salvaModifica").PerformClick();
            Assert.Equal(new[] { "D003 50" }, ingredientiSalvati(id));
        }

        [Fact]
        public void dettaglioIngrediente_quantitaVuotaRifiutataEAnnullaNonCambiaNulla()
        {
            string id = ricettaSalvata("R1");
            frmInsModRicette f = apri(id);
            compila = d =>
            {
                c<ComboBox>(d, "derrata").SelectedIndex = 1;
                c<Button>(d, "salva_b").PerformClick();
                // The rejected save leaves the dialog open, so Annulla can still close it without
                // touching the list.
                c<Button>(d, "annulla_b").PerformClick();
            };
            c<Button>(f, "button1").PerformClick();
            Assert.Equal(new[] { "Indicare la quantità!\r\n" }, messaggi);
            Assert.Equal(new[] { "D001|Pasta di semola|g|80", "D003|Pomodoro pelato|g|50" }, griglia(f));
        }

        [Fact]
        public void salvaIngredienti_iRigheSalvateDiventanoLElenco()
        {
            string id = ricettaSalvata("R1");
            string altra = ricettaSalvata("R2");
            List<ingrediente> elenco = ingrediente.getElencoIngredienti(id);
            // After the first row goes, elenco[0] is the D003 row; the added entry needs only
            // idDerrata and quantita, the fields salvaIngredienti writes.
            elenco = ingrediente.eliminaIngrediente(elenco[0].idRigaTabella, elenco);
            elenco[0].quantita = "70";
            elenco.Add(new ingrediente { idDerrata = "6", quantita = "30" });
            ingrediente.salvaIngredienti(elenco, id);
            Assert.Equal(new[] { "D003 70", "D006 30" }, ingredientiSalvati(id));
            // The other recipe's rows survive because the delete is limited to its idRicetta.
            Assert.Equal(new[] { "D001 80", "D003 50" }, ingredientiSalvati(altra));
        }

        [Fact]
        public void eseguiComandoSQL_esitoVuotoSoloSeRiuscito()
        {
            string esito;
            // Only codice is given and the insert succeeds, leaving esito empty.
            db.EseguiComandoSQL("insert into Ricette (codice) values ('R1')", out esito);
            Assert.Equal("", esito);
            // An unknown column makes SQLite fail; the message lands in esito instead of being
            // thrown.
            db.EseguiComandoSQL("insert into Ricette (colonnaInesistente) values ('R1')", out esito);
            Assert.NotEqual("", esito);
        }
    }
}
