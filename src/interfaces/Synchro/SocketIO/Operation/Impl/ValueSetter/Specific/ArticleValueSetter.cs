/*
 * Applies a SetValue request to one sales article: it is loaded by id, each key in the data
 * dictionary sets one field, and the article is saved through CreateUpdate.
 */
using System.Collections.Generic;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using quaridex.interfaces.Synchro.Exceptions;

namespace quaridex.interfaces.Synchro.SocketIO.Operation.Impl.ValueSetter.Specific
{
    public class ArticleValueSetter
    {
        private static readonly ArticleValueSetter
            Instance = new ArticleValueSetter();

        public static ArticleValueSetter GetInstance()
        {
            return Instance;
        }

        public void SetArticleInformation(long id, Dictionary<string, object> dict)
        {
            SalesArticleDTO article = SalesArticleDAO.GetInstance().ReadById(id);
            if (article == null)
            {
                throw new AmadeusSynchroSetGetValueNoEntryException
                    ("Keinen Artikel für Id: " + id + " gefunden!");
            }

            // An unknown key throws inside UpdateArticle before CreateUpdate runs, so the keys
            // applied earlier in the same request are not saved.
            UpdateArticle(dict, article);
            SalesArticleDAO.GetInstance().CreateUpdate(article);
        }

        private void UpdateArticle(Dictionary<string, object> dict, SalesArticleDTO article)
        {
            foreach (var (key, value) in dict)
            {
                switch (key)
                {
                    case "currentquantity":
                        article.CurrentQuantity = MathImpl.Convert(System.Convert.ToDouble(value));
                        break;
                    case "blocked":
                        // This is a direct cast: a non-string value such as a JSON boolean or
                        // number throws InvalidCastException, while null is accepted.
                        article.Locked = (string) value;
                        break;
                    default:
                        throw new AmadeusSynchroSetValueFieldUnknownException
                            ("Feld " + key + " kann nicht gesetzt werden, da es unbekannt ist!");
                }
            }
        }
    }
}
