/*
 * Routes a parsed SetValue request to the setter for its table; only "article" is handled, passing
 * the single id and its data dictionary, and any other table name throws.
 */
using quaridex.interfaces.Synchro.Exceptions;
using quaridex.interfaces.Synchro.SocketIO.Operation.Impl.ValueSetter.Specific;

using quaridex.json_models.stammdaten;

namespace quaridex.interfaces.Synchro.SocketIO.Operation.Impl.ValueSetter
{
    public class ValueSetter
    {
        private static readonly ValueSetter _instance = new ValueSetter();

        public static ValueSetter GetInstance()
        {
            return _instance;
        }

        public void SetValue(setValue_json infos)
        {
            if (infos.table == "article")
            {
                ArticleValueSetter.GetInstance().SetArticleInformation(infos.id, infos.data);
            }
            else
            {
                // The thrown message ends up as the error reply text of the SetValue operation.
                throw new AmadeusSynchroSetValueFieldUnknownException
                ("Tabelle " + infos.table + " kann nicht upgedated werden, da sie unbekannt ist!");
            }
        }
    }
}
