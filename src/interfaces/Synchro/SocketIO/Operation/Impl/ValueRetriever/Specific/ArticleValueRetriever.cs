/*
 * Builds the GetValues answer for the article table: the requested ids are loaded in one call,
 * each article becomes a dictionary of the requested columns, and the list is serialized to JSON.
 * Missing ids and unknown column names throw, and the operation turns that into an error reply.
 */
using System.Collections.Generic;
using System.Linq;

using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using quaridex.interfaces.Synchro.Exceptions;

using Newtonsoft.Json;

namespace quaridex.interfaces.Synchro.SocketIO.Operation.Impl.ValueRetriever.Specific
{
    public class ArticleValueRetriever
    {
        private static readonly ArticleValueRetriever
            Instance = new ArticleValueRetriever();

        public static ArticleValueRetriever GetInstance()
        {
            return Instance;
        }

        public string Retrieve(List<long> ids, List<string> cols)
        {
            List<SalesArticleDTO> articles = SalesArticleDAO.GetInstance().ReadByIds(ids);
            // A count mismatch means some id had no article; the message lists the requested and
            // the found ids. Duplicate ids in the request also trigger it if ReadByIds returns
            // each row once.
            if (articles.Count != ids.Count)
            {
                throw new AmadeusSynchroSetGetValueNoEntryException
                    ("Nicht alle Artikel für Ids: " + string.Join(",", ids.ToArray())
                              + " gefunden! Gefundenen Ids: " + string.Join(",", articles.Select(a => a.Id).ToArray()));
            }

            List<Dictionary<string, object>> result = new List<Dictionary<string, object>>();
            // Result order follows the list ReadByIds returns, not the order of the requested ids.
            foreach (SalesArticleDTO article in articles)
            {
                Dictionary<string, object> dict = new Dictionary<string, object>();
                result.Add(dict);
                FillDictionary(dict, article, cols);
            }

            // Example: ids [3, 7] and cols ["id", "blocked"] give
            // [{"id":3,"blocked":...},{"id":7,"blocked":...}].
            return JsonConvert.SerializeObject(result, Formatting.None,
                new JsonSerializerSettings {ReferenceLoopHandling = ReferenceLoopHandling.Ignore});
        }

        private void FillDictionary(Dictionary<string, object> dict,
            SalesArticleDTO article, List<string> cols)
        {
            // Keys are the column names as requested; a column listed twice makes Dictionary.Add
            // throw ArgumentException.
            foreach (string col in cols)
            {
                switch (col)
                {
                    case "id":
                        dict.Add(col, article.Id);
                        break;
                    case "currentquantity":
                        dict.Add(col, MathImpl.Convert(article.CurrentQuantity));
                        break;
                    case "blocked":
                        dict.Add(col, article.Locked);
                        break;
                    default:
                        throw new AmadeusSynchroGetValueFieldUnknownException
                            ("Feld " + col + " kann nicht gelesen werden, da es unbekannt ist!");
                }
            }
        }
    }
}
