/*
 * Routes a parsed GetValues request to the retriever for its table; only "article" is known, and
 * any other name, including null, throws an unknown-field exception that becomes an error reply.
 */
using quaridex.interfaces.Synchro.Exceptions;
using quaridex.interfaces.Synchro.SocketIO.Operation.Impl.ValueRetriever.Specific;

using quaridex.json_models.stammdaten;
namespace quaridex.interfaces.Synchro.SocketIO.Operation.Impl.ValueRetriever
{
    public class ValueRetriever
    {
        private static readonly ValueRetriever Instance = new ValueRetriever();

        public static ValueRetriever GetInstance()
        {
            return Instance;
        }

        public string RetrieveValue(getValues_json infos)
        {
            // The comparison is exact and case-sensitive, so "Article" is rejected.
            if (infos.table == "article")
            {
                return ArticleValueRetriever.GetInstance().Retrieve(infos.ids, infos.cols);
            }
            else
            {
                throw new AmadeusSynchroGetValueFieldUnknownException
                ("Tabelle " + infos.table + " kann nicht gelesen werden, da sie unbekannt ist!");
            }
        }
    }
}
