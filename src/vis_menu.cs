/*
 * Renders one named menu from a canteen XML document as a printable HTML page and shows it in the
 * embedded browser. The constructor stores the document and the menu name. The Load handler then
 * walks menu, week, day and meal nodes, writing a header row for each meal and five side-by-side
 * recipe tables, one per course category, and escapes the XML text values through getHtml. The
 * finished markup is written to a timestamped file in the temp folder ensured by getCurrentFolder,
 * and the browser navigates to that file.
 */
using System;  
using System.Linq;  
using System.Text;  
using System.Windows.Forms;  
using System.Xml;
using System.IO;

namespace CreazioneOfferta
{
    public partial class vis_menu : Form
    {
       
       /// <summary>
       /// Parsed canteen data; the constructor replaces this empty instance with the caller's
       /// document.
       /// </summary>
       private XmlDocument xdoc = new XmlDocument();
       /// <summary>
       /// Name of the menu to show; it is compared with each menu's descrizioneMenu, ignoring case
       /// and surrounding spaces.
       /// </summary>
       private string tipoMenuDaVisualizzare = "";
        public vis_menu(System.Xml.XmlDocument Xdoc, string TipoMenuDaVisualizzare)
        {
            

            // Both fields are set here, and the Load event that reads them fires only when the
            // form is shown, so vis_menu_Load sees the caller's values.
            tipoMenuDaVisualizzare= TipoMenuDaVisualizzare;
            xdoc = Xdoc;
            InitializeComponent();
        }

        private void vis_menu_Load(object sender, EventArgs e)
        {
            // All markup goes into one StringBuilder. The style block comes first so that the
            // class names used by later rows (testata1 to testata6, campoDettaglio,
            // campoDettaglio2) are defined.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<style>");
            sb.AppendLine(".testata1{text-align:center;font-weight:bold;font-size:24px;background-color:silver;color:white;font-family:'Arial Narrow',Arial; }");
            sb.AppendLine(".testata2{text-align:left;font-weight:bold;font-size:20px;background-color:yellow;color:black;font-family:'Arial Narrow',Arial; padding:15px;margin-top:5px;}");
            sb.AppendLine(".testata3{text-align:center;font-weight:bold;font-size:18px;background-color:silver;color:white;font-family:'Arial Narrow',Arial; }");
            sb.AppendLine(".testata4{text-align:center;font-weight:bold;font-size:16px;background-color:#ADD8E6;color:black;font-family:'Arial Narrow',Arial; }");
            sb.AppendLine(".testata5{text-align:center;font-weight:bold;font-size:14px;background-color:silver;color:white;font-family:'Arial Narrow',Arial; }");
            sb.AppendLine(".testata6{text-align:left;font-weight:bold;font-size:16px;background-color:#ADD8E6;color:black;font-family:'Arial Narrow',Arial; padding-left:15px;padding-top:2px;padding-bottom:2px;}");
            sb.AppendLine(".campoDettaglio{text-align:left;font-weight:normal;font-size:14px;background-color:white;color:black;font-family:'Arial Narrow',Arial; padding-left:5px;padding-right;5px}");
            sb.AppendLine(".campoDettaglio2{text-align:left;font-weight:normal;font-size:14px;background-color:white;color:black;font-family:'Arial Narrow',Arial; padding-left:5px;padding-right;5px;width:20%}");
            sb.AppendLine("</style>");
            // The stampa link calls window.print() in the browser; the same link is repeated after
            // the table so it appears at both ends of the page.
            sb.AppendLine("<div align='center' style='padding:20px;'><a href='javascript:window.print();' style='color:silver;font-family:'Arial Narrow',Arial; font-size:12px;'>stampa</a></div>");
            // The outer table has six columns: a label column for day and meal, then one column
            // per course category. Full-width rows use colspan='6'.
            sb.Append("<table width='100%' border='1' style='border:solid silver 1px;border-collapse: collapse;'>");
            // The first struttura element anywhere in the document supplies the canteen name for
            // the window title; if that element or its nomeMensa attribute is absent, this line
            // throws before anything is written.
            string nomeMensa = xdoc.SelectSingleNode("//struttura").Attributes["nomeMensa"].Value;
            this.Text = "Visualizzazione menu' mensa della facoltà di " + nomeMensa;
            // Every menu element in the document is visited, but only those whose name matches
            // tipoMenuDaVisualizzare produce content rows.
            XmlNodeList nodi = xdoc.SelectNodes("//menu");
            foreach (XmlNode singoloMenu in nodi)
            {
                string nomeMenu = singoloMenu.Attributes["descrizioneMenu"].Value;
                // The match ignores case and leading or trailing spaces: a stored ' estate ' and a
                // requested 'ESTATE' both become 'ESTATE'. If several menus match, they are
                // rendered one after another.
                if(nomeMenu.Trim().ToUpper().Equals(tipoMenuDaVisualizzare.Trim().ToUpper()))
                {
                sb.AppendLine("<tr><td colspan='6' class='testata1'>Menu' " + getHtml(nomeMenu) + "</td></tr>");
               
                // The XPath is relative to the current menu node, so weeks from other menus are
                // not mixed in. Weeks, days and meals keep their document order.
                XmlNodeList settimane = singoloMenu.SelectNodes("settimane/settimana");
                foreach (XmlNode singolaSettimana in settimane)
                {
                    string nomeSettimana = singolaSettimana.Attributes["nomeSettimana"].Value;
                    sb.AppendLine("<tr><td colspan='6' class='testata2'>" + getHtml(nomeSettimana) + " Settimana" + "</td></tr>");
                    XmlNodeList giorni = singolaSettimana.SelectNodes("giorni/giorno");
                    foreach (XmlNode singoloGiorno in giorni)
                    {
                        // A missing nomeGiorno, nomePasto, codiceRicetta or descrizioneRicetta
                        // attribute makes Attributes[...] return null, and the .Value access then
                        // throws, aborting the whole page.
                        string nomeGiorno = singoloGiorno.Attributes["nomeGiorno"].Value;
                        XmlNodeList pasti = singoloGiorno.SelectNodes("pasti/pasto");
                        foreach (XmlNode singoloPasto in pasti)
                        {
                            string nomePasto = singoloPasto.Attributes["nomePasto"].Value;
                            // getNomeIntero returns only a fixed uppercase day name or an empty
                            // string, so its output goes in without escaping. An unknown
                            // abbreviation leaves only the meal name visible below the line break.
                            sb.AppendLine("<tr><td class='testata6'>" + getNomeIntero(nomeGiorno) + "<br/>" + getHtml(nomePasto) + "</td><td class='testata4'>PRIMI</td><td class='testata4'>SECONDI</td><td class='testata4'>CONTORNI</td><td class='testata4'>FRUTTA</td><td class='testata4'>DESSERT</td></tr>");
                            // Each category is picked by an exact, case-sensitive XPath match on
                            // nomeCategoriaPortata. Only PRIMO, SECONDO, CONTORNO, FRUTTA and
                            // DESSERT are shown; any other category under the meal is not
                            // rendered.
                            XmlNodeList nodoRicetta_PRIMI = singoloPasto.SelectNodes("categoriePortata/categoriaPortata[@nomeCategoriaPortata='PRIMO']/ricette/ricetta");
                            XmlNodeList nodoRicetta_SECONDI = singoloPasto.SelectNodes("categoriePortata/categoriaPortata[@nomeCategoriaPortata='SECONDO']/ricette/ricetta");
                            XmlNodeList nodoRicetta_CONTORNI = singoloPasto.SelectNodes("categoriePortata/categoriaPortata[@nomeCategoriaPortata='CONTORNO']/ricette/ricetta");
                            XmlNodeList nodoRicetta_FRUTTA = singoloPasto.SelectNodes("categoriePortata/categoriaPortata[@nomeCategoriaPortata='FRUTTA']/ricette/ricetta");
                            XmlNodeList nodoRicetta_DESSERT = singoloPasto.SelectNodes("categoriePortata/categoriaPortata[@nomeCategoriaPortata='DESSERT']/ricette/ricetta");
                            sb.AppendLine("<tr>");
                            // An empty cell sits under the day and meal label so that the five
                            // category cells line up beneath their headers.
                            sb.AppendLine(" <td>&#160;</td>");
                            // Each category cell holds its own nested two-column table. A category
                            // with no recipes still gets this table, with only its Codice/Ricetta
                            // header.
                            sb.AppendLine("<td width='20%'>");
                            sb.AppendLine("<table border='1' width='100%' style='border:solid silver 1px;border-collapse: collapse;'>");
                            sb.AppendLine("<tr><td class='testata5' >Codice</td><td class='testata5' >Ricetta</td></tr>");
                            foreach (XmlNode r1 in nodoRicetta_PRIMI)
                            {
                                // Code and description are both escaped. The trailing &#160; keeps
                                // a cell from collapsing when the attribute value is empty.
                                sb.AppendLine("<tr><td class='campoDettaglio2'>" + getHtml(r1.Attributes["codiceRicetta"].Value) + "&#160;</td><td class='campoDettaglio'>" + getHtml(r1.Attributes["descrizioneRicetta"].Value) + "&#160;</td></tr>");
                            }
                            sb.AppendLine("</table>");
                            sb.AppendLine("</td>");
                            sb.AppendLine("<td width='20%'>");
                            sb.AppendLine("<table border='1' width='100%' style='border:solid silver 1px;border-collapse: collapse;'>");
                            sb.AppendLine("<tr><td class='testata5'>Codice</td><td class='testata5'>Ricetta</td></tr>");
                            foreach (XmlNode r2 in nodoRicetta_SECONDI)
                            {

                                sb.AppendLine("<tr><td class='campoDettaglio2'>" + getHtml(r2.Attributes["codiceRicetta"].Value) + "&#160;</td><td class='campoDettaglio'>" + getHtml(r2.Attributes["descrizioneRicetta"].Value) + "&#160;</td></tr>");
                            }
                            sb.AppendLine("</table>");
                            sb.AppendLine("</td>");
                            sb.AppendLine("<td width='20%'>");
                            sb.AppendLine("<table border='1' width='100%' style='border:solid silver 1px;border-collapse: collapse;'>");
                            sb.AppendLine("<tr><td class='testata5'>Codice</td><td class='testata5'>Ricetta</td></tr>");
                            foreach (XmlNode r3 in nodoRicetta_CONTORNI)
                            {
                                sb.AppendLine("<tr><td class='campoDettaglio2'>" + getHtml(r3.Attributes["codiceRicetta"].Value) + "&#160;</td><td class='campoDettaglio'>" + getHtml(r3.Attributes["descrizioneRicetta"].Value) + "&#160;</td></tr>");
                            }
                            sb.AppendLine("</table>");
                            sb.AppendLine("</td>");
                            sb.AppendLine("<td width='20%'>");
                            sb.AppendLine("<table border='1' width='100%' style='border:solid silver 1px;border-collapse: collapse;'>");
                            sb.AppendLine("<tr><td class='testata5'>Codice</td><td class='testata5'>Ricetta</td></tr>");
                            foreach (XmlNode r4 in nodoRicetta_FRUTTA)
                            {
                                sb.AppendLine("<tr><td class='campoDettaglio2'>" + getHtml(r4.Attributes["codiceRicetta"].Value) + "&#160;</td><td class='campoDettaglio'>" + getHtml(r4.Attributes["descrizioneRicetta"].Value) + "&#160;</td></tr>");
                            }
                            sb.AppendLine("</table>");
                            sb.AppendLine("</td>");
                            sb.AppendLine("<td width='20%'>");
                            sb.AppendLine("<table border='1' width='100%' style='border:solid silver 1px;border-collapse: collapse;'>");
                            sb.AppendLine("<tr><td class='testata5'>Codice</td><td class='testata5'>Ricetta</td></tr>");
                            foreach (XmlNode r5 in nodoRicetta_DESSERT)
                            {
                                sb.AppendLine("<tr><td class='campoDettaglio2'>" + getHtml(r5.Attributes["codiceRicetta"].Value) + "&#160;</td><td class='campoDettaglio'>" + getHtml(r5.Attributes["descrizioneRicetta"].Value) + "&#160;</td></tr>");
                            }
                            sb.AppendLine("</table>");
                            sb.AppendLine("</td>");
                            sb.AppendLine("</tr>");
                            // A 40px spacer row with no side borders separates consecutive meals.
                            sb.AppendLine("<tr><td colspan='6' style='height:40px;border-left:none;border-right:none'>&#160;</td></tr>");
                        }
                    }
                }
                }
                // This 60px spacer sits outside the name check, so it is added once for every menu
                // element, matching or not; three menus with one match give three spacers.
                sb.AppendLine("<tr><td colspan='6' style='height:60px;border-left:none;border-right:none'>&#160;</td></tr>");
            }

            sb.AppendLine("</table>");
            sb.AppendLine("<div align='center' style='padding:20px;'><a href='javascript:window.print();' style='color:silver;font-family:'Arial Narrow',Arial; font-size:12px;'>stampa</a></div>");
            // The file name ends in a 17-digit timestamp (year, month, day, hour, minute, second,
            // millisecond), so each opening of the form normally gets a new file. getCurrentFolder
            // creates the temp folder if needed before the write.
            string file = getCurrentFolder() + "\\temp\\Estrazione_menu_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".html";
            // WriteAllText creates or overwrites the file. It must finish before Navigate, which
            // loads the page from disk.
            File.WriteAllText(file, sb.ToString());
            vb1.Navigate(file);
        }


        /// <summary>
        /// Trims and upper-cases a three-letter Italian day abbreviation and maps it to the full
        /// uppercase name, so ' gio' gives 'GIOVEDI'. Any other input returns an empty string. All
        /// seven checks run, but at most one can match.
        /// </summary>
        private string getNomeIntero(string ingresso)
        {
            string ritorno = "";
            if (ingresso.ToUpper().Trim().Equals("LUN"))
                ritorno = "LUNEDI";
            if (ingresso.ToUpper().Trim().Equals("MAR"))
                ritorno = "MARTEDI";
            if (ingresso.ToUpper().Trim().Equals("MER"))
                ritorno = "MERCOLEDI";
            if (ingresso.ToUpper().Trim().Equals("GIO"))
                ritorno = "GIOVEDI";
            if (ingresso.ToUpper().Trim().Equals("VEN"))
                ritorno = "VENERDI";
            if (ingresso.ToUpper().Trim().Equals("SAB"))
                ritorno = "SABATO";
            if (ingresso.ToUpper().Trim().Equals("DOM"))
                ritorno = "DOMENICA";
            return ritorno;
        }

        /// <summary>
        /// Escapes text with WebUtility.HtmlEncode, so 'Pasta &amp; ceci' becomes 'Pasta &amp;amp;
        /// ceci' and angle brackets in the data cannot open tags.
        /// </summary>
        private string getHtml(string ingresso)
        {
            return System.Net.WebUtility.HtmlEncode(ingresso);
        }

        /// <summary>
        /// Returns the folder holding the running assembly and first creates its temp subfolder if
        /// missing. Callers append '\\temp\\' themselves, because the returned path is the parent
        /// folder, not temp.
        /// </summary>
        public static string getCurrentFolder()
        {
            string folder = System.Reflection.Assembly.GetExecutingAssembly().Location;
            string folderReturn = Path.GetDirectoryName(folder);
            if(Directory.Exists(folderReturn + "\\temp"))
            {
            }
            else
            {
            Directory.CreateDirectory(folderReturn + "\\temp");
            }
            return folderReturn;
        }

        private void vb1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }

    }
}
