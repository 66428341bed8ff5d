/*
 * Holds one recipe ingredient as plain strings, with static helpers for the round trip the editor
 * uses: read a recipe's ingredients from the view v_rel_Ric_der, change the list in memory, then
 * write it back by replacing the stored rows.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CreazioneOfferta
{
    /// <summary>
    /// One ingredient of a recipe: a derrata and its quantity. idRigaTabella tells the rows of the
    /// ingredients grid apart.
    /// </summary>
    public class ingrediente
    {
        public string idRigaTabella;
        public string idDerrata;
        public string codiceDerrata;
        public string descrizioneDerrata;
        public string unitaDiMisura;
        public string quantita;

        public static List<ingrediente> getElencoIngredienti(string idRicetta)
        {
            List<ingrediente> elenco = new List<ingrediente>();
            // Ordered by the view's id, which also becomes each entry's idRigaTabella; idRicetta
            // is bound as @p0.
            DataSet ds = new accesso_ai_dati().EseguiComandoSQL("select * from v_rel_Ric_der where idRicetta = @p0 order by id", idRicetta);
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                ingrediente i = new ingrediente();
                i.idRigaTabella = r["id"].ToString();
                i.idDerrata = r["idDerrata"].ToString();
                i.codiceDerrata = r["codice"].ToString();
                i.descrizioneDerrata = r["descrizione"].ToString();
                i.unitaDiMisura = r["unitaDiMisura"].ToString();
                i.quantita = r["quantita"].ToString();
                elenco.Add(i);
            }
            return elenco;
        }

        /// <summary>
        /// Afterwards the recipe's stored ingredients are exactly the rows of elenco.
        /// </summary>
        public static void salvaIngredienti(List<ingrediente> elenco, string idRicetta)
        {
            accesso_ai_dati a = new accesso_ai_dati();
            // All rows are deleted first and one insert runs per entry, so an empty list leaves
            // the recipe with no ingredients and a repeated entry is stored twice; only idDerrata
            // and quantita are written.
            a.EseguiComandoSQL("delete from relazioneRicettaDerrate where idRicetta = @p0", idRicetta);
            foreach (ingrediente i in elenco)
            {
                a.EseguiComandoSQL("insert into relazioneRicettaDerrate (idRicetta, idDerrata, quantita) values (@p0, @p1, @p2)", idRicetta, i.idDerrata, i.quantita);
            }
        }

        public static List<ingrediente> eliminaIngrediente(string idRigaTabella, List<ingrediente> elenco)
        {
            // Returns a new list without any entry of that row id; the input is not changed, and
            // an unknown id yields a full copy.
            return elenco.Where(i => i.idRigaTabella != idRigaTabella).ToList();
        }
    }
}
