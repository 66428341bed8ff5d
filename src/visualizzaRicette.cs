/*
 * Builds a printable HTML table of every recipe returned by the selRicette query and shows it in
 * the embedded browser. For each recipe row, the Load handler writes four text columns. It then
 * runs a second query on v_rel_Ric_der for that recipe's ingredients and nests them as a
 * sub-table, and copies seven more columns by position. Data values are escaped by getHtml, and
 * each row tag gets its attribute text from getTipoRiga. The page is written to a timestamped file
 * in getCurrentFolder's temp folder before the browser navigates to it.
 */
using System;  
using System.Data;
using System.IO;
using System.Linq;  
using System.Text;  
using System.Windows.Forms;  

namespace CreazioneOfferta
{
    public partial class visualizzaRicette : Form
    {
        public visualizzaRicette()
        {
            InitializeComponent();
        }
        

        private void visualizzaRicette_Load(object sender, EventArgs e)
        {
            accesso_ai_dati oggettoAccesso = new accesso_ai_dati();
            // Sorting by categoriaRicetta and then nomeRicetta fixes the row order on the page;
            // only Tables[0] of the returned DataSet is read.
            DataSet ds = oggettoAccesso.EseguiComandoSQL("select * from selRicette order by categoriaRicetta,nomeRicetta");
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<div align='center' style='padding:20px;'><a href='javascript:window.print();' style='color:silver;font-family:Trebuchet MS;font-size:12px;'>stampa</a></div>");
            // .subtitle styles the ingredient sub-table headers. The td rule gives 12px text to
            // cells without an inline size, including cells in the nested tables.
            sb.AppendLine("<style>td{font-size:12px;}.subtitle{text-align:center;font-weight:bold;background-color:#f1f1f1;}</style><table border='1' style='border:solid silver 1px;border-collapse: collapse;'>");
            sb.AppendLine("<tr>");
            // Twelve header cells follow. Their order must match the cells written for each row:
            // four named columns, the ingredient sub-table, then columns 5 through 11 by index.
            sb.AppendLine("<td style='text-align:center;padding:20px;font-family:Trebuchet MS;font-size:12px;font-weight:bold;background-color:silver;color:white'>Codice");
            sb.AppendLine("</td>");
            sb.AppendLine("<td style='text-align:center;padding:20px;font-family:Trebuchet MS;font-size:12px;font-weight:bold;background-color:silver;color:white'>Categoria");
            sb.AppendLine("</td>");
            sb.AppendLine("<td style='text-align:center;padding:20px;font-family:Trebuchet MS;font-size:12px;font-weight:bold;background-color:silver;color:white'>Nome Ricetta");
            sb.AppendLine("</td>");
            sb.AppendLine("<td style='text-align:center;padding:20px;font-family:Trebuchet MS;font-size:12px;font-weight:bold;background-color:silver;color:white'>Classificazione");
            sb.AppendLine("</td>");          
            sb.AppendLine("<td style='text-align:center;padding:20px;font-family:Trebuchet MS;font-size:12px;font-weight:bold;background-color:silver;color:white'>Ingredienti");
            sb.AppendLine("</td>");
            sb.AppendLine("<td style='text-align:center;padding:20px;font-family:Trebuchet MS;font-size:12px;font-weight:bold;background-color:silver;color:white'>Idonea per celiaci");
            sb.AppendLine("</td>");
            sb.AppendLine("<td style='text-align:center;padding:20px;font-family:Trebuchet MS;font-size:12px;font-weight:bold;background-color:silver;color:white'>Idonea per Vegetariani");
            sb.AppendLine("</td>");
            sb.AppendLine("<td style='text-align:center;padding:20px;font-family:Trebuchet MS;font-size:12px;font-weight:bold;background-color:silver;color:white'>Idonea per Vegani");
            sb.AppendLine("</td>");
            // Accented letters are written here as HTML entities, because these literals do not
            // pass through getHtml.
            sb.AppendLine("<td style='text-align:center;padding:20px;font-family:Trebuchet MS;font-size:12px;font-weight:bold;background-color:silver;color:white'>Conforme Hal&agrave;l");
            sb.AppendLine("</td>");
            sb.AppendLine("<td style='text-align:center;padding:20px;font-family:Trebuchet MS;font-size:12px;font-weight:bold;background-color:silver;color:white'>Conforme Kash&egrave;r");
            sb.AppendLine("</td>");
            sb.AppendLine("<td style='text-align:center;padding:20px;font-family:Trebuchet MS;font-size:12px;font-weight:bold;background-color:silver;color:white'>Presenza carne di BOVINO");
            sb.AppendLine("</td>");
            sb.AppendLine("<td style='text-align:center;padding:20px;font-family:Trebuchet MS;font-size:12px;font-weight:bold;background-color:silver;color:white'>Presenza carne di SUINO");
            sb.AppendLine("</td>");           
            sb.AppendLine("</tr>");
            // Both attribute strings are empty, so getTipoRiga adds nothing to the tr tag and
            // every row renders alike, even though tipoRiga alternates.
            string rigaDispari = "";
            string rigaPari = "";
            string tipoRiga = "dispari";
            foreach(DataRow riga in ds.Tables[0].Rows)
            {
                sb.AppendLine("<tr " + getTipoRiga(tipoRiga,rigaDispari,rigaPari)+ ">");
                sb.AppendLine("<td style='text-align:center;padding:8px;font-family:Trebuchet MS;font-size:12px;'>");
                sb.AppendLine(getHtml(riga["codice"].ToString()));
                sb.AppendLine("</td>");
                sb.AppendLine("<td style='text-align:center;padding:8px;font-family:Trebuchet MS;font-size:12px;'>");
                sb.AppendLine(getHtml(riga["categoriaRicetta"].ToString()));
                sb.AppendLine("</td>");
                sb.AppendLine("<td style='text-align:center;padding:8px;font-family:Trebuchet MS;font-size:12px;'>");
                sb.AppendLine(getHtml(riga["nomeRicetta"].ToString()));
                sb.AppendLine("</td>");
                sb.AppendLine("<td style='text-align:center;padding:8px;font-family:Trebuchet MS;font-size:12px;'>");
                // Escaping runs before the replace, so each '~' becomes a real line break while
                // other markup characters stay escaped: 'A~B' becomes 'A<br/>B'.
                sb.AppendLine(getHtml(riga["classificazione"].ToString()).Replace("~","<br/>"));
                sb.AppendLine("</td>");                            
                sb.AppendLine("<td style='text-align:center;padding:2px;font-family:Trebuchet MS;font-size:12px;'>");
                // Column 0 is taken as the recipe id. If it does not parse as a long, TryParse
                // leaves idNumerico at 0 and the query asks for idricetta = 0. Only the number's
                // invariant-culture digits are added to the SQL text.
                string idRicetta = riga[0].ToString();
                long idNumerico;
                long.TryParse(idRicetta, out idNumerico);
                // One extra query runs per recipe, so N recipes cause N+1 queries in total.
                DataSet dsIngredienti = new accesso_ai_dati().EseguiComandoSQL("select * from v_rel_Ric_der where idricetta =" + idNumerico.ToString(System.Globalization.CultureInfo.InvariantCulture));

                string tabIngredienti = "<table width='100%'  border='1' style='border:solid silver 1px;border-collapse: collapse;'>";
                tabIngredienti += "<tr><td class='subtitle' style='width:200px;'>Cod. Derrata</td><td class='subtitle' style='width:250px;' >Descrizione</td><td class='subtitle' style='width:80px;'>U.M.</td><td class='subtitle'  style='width:80px;'>Q.T&agrave;.</td></tr>";
                foreach(DataRow rigaIn in dsIngredienti.Tables[0].Rows)
                {
                    // Ingredient columns 2 to 5 of v_rel_Ric_der are read by position as code,
                    // description, unit and quantity. A recipe without ingredients shows only the
                    // sub-table header.
                    tabIngredienti += string.Format("<tr><td width='200'>{0}</td><td width='250'>{1}</td><td width='80' align='center'>{2}</td><td width='80' align='right'>{3}</td></tr>",getHtml(rigaIn[2].ToString()),getHtml(rigaIn[3].ToString()),getHtml(rigaIn[4].ToString()),getHtml(rigaIn[5].ToString()));
                }
                tabIngredienti += "</table>";
                sb.AppendLine(tabIngredienti);
                sb.AppendLine("</td>");
               
                // i runs from 5 to 11, giving seven cells for the seven headers from celiaci to
                // SUINO. This relies on selRicette's column order, not on column names.
                for (int i = 5; i < 12; i++)
                {
                    sb.AppendLine("<td style='text-align:center;padding:8px;font-family:Trebuchet MS;font-size:12px;'>");
                    sb.AppendLine(getHtml(riga[i].ToString()));
                    sb.AppendLine("</td>");
                }
                sb.AppendLine("</tr>");
                // Parity flips after each row, so the next call to getTipoRiga picks the other
                // string.
                if (tipoRiga.Equals("dispari"))
                {
                    tipoRiga = "pari";
                }
                else
                {
                    tipoRiga = "dispari";
                }
             }
            sb.AppendLine("</table><div align='center' style='padding:20px;'><a href='javascript:window.print();' style='color:silver;font-family:Trebuchet MS;font-size:12px;'>stampa</a></div>");
            
            // Uses the same naming scheme as the menu page, with a 17-digit timestamp down to the
            // millisecond. The file is written before Navigate loads it.
            string file = getCurrentFolder() + "\\temp\\Estrazione_Ricette_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".html";
            File.WriteAllText(file, sb.ToString());
            vb1.Navigate(file);
        }

         
        private string getHtml(string ingresso)
        {
           return System.Net.WebUtility.HtmlEncode(ingresso);
        }

 
        /// <summary>
        /// Returns rigaDispari when tipoRiga is exactly 'dispari' (case-sensitive) and rigaPari
        /// otherwise; the caller inserts the result unescaped inside the tr tag.
        /// </summary>
        private string getTipoRiga(string tipoRiga,string rigaDispari, string rigaPari)
        {
            string ritorno = "";
            if (tipoRiga.Equals("dispari"))
            {
              ritorno = rigaDispari;
            }
            else
            {
              ritorno = rigaPari;
            }
            return ritorno;
        }


        /// <summary>
        /// Same logic as vis_menu.getCurrentFolder: it returns the assembly's folder after making
        /// sure the temp subfolder exists.
        /// </summary>
        public static string getCurrentFolder()
        {
            string folder = System.Reflection.Assembly.GetExecutingAssembly().Location;
            string folderReturn = Path.GetDirectoryName(folder);
            if (Directory.Exists(folderReturn + "\\temp"))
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

        private void vb1_DocumentCompleted_1(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }

 
      

       
    }
}
