/*
 * Answers a SetValue request: the JSON payload is parsed strictly into setValue_json and passed to
 * ValueSetter, which updates one row. Success replies carry an empty message; any parse, lookup or
 * save error becomes an error reply with the exception text, and DoRequest only logs failures of
 * sending it.
 */
using System;
using System.Threading.Tasks;

using Newtonsoft.Json;

using NLog;

using quaridex.interfaces.Synchro.SocketIO.Operation.Impl.Response;
using quaridex.interfaces.Synchro.SocketIO.Operation.Impl.ValueRetriever;
using quaridex.interfaces.Synchro.SocketIO.Operation.Impl.ValueSetter;

using quaridex.json_models.stammdaten;

using SocketIOClient;

namespace quaridex.interfaces.Synchro.SocketIO.Operation.Impl
{
    public class SyrotecSocketIOSetValueOperation : AbstractSyrotecSocketIOOperation
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        
        public override async Task DoRequest(SocketIOResponse callback)
        {
            try
            {
                await ProcessRequest(callback);
            }
            catch (Exception e)
            {
                Logger.Log(LogLevel.Error, e.Message);
            }
        }

        private async Task ProcessRequest(SocketIOResponse callback)
        {
            Logger.Log(LogLevel.Trace, "SocketIO-SetValue");
            SyrotecSocketIOGenericResponse response;
            try
            {
                // Success is set only if SetValue returns without throwing, so any exception from
                // parsing, lookup or saving turns the reply into an error.
                SetValue(callback.GetValue<String>());
                response = new SyrotecSocketIOGenericResponse
                {
                    Status = Success,
                    Message = "" 
                };
            }
            catch (Exception e)
            {
                response = new SyrotecSocketIOGenericResponse
                {
                    Status = Failure,
                    Message = e.Message 
                };
            }
            
            await callback.CallbackAsync(response);
            Logger.Log(LogLevel.Trace, "SocketIO-SetValue bearbeitet");
        }

        private void SetValue(String request)
        {
            // Extra JSON members make deserialization throw, so a misspelled key is rejected
            // before the database is touched; these settings match those of the GetValues handler.
            JsonSerializerSettings settings = new JsonSerializerSettings
            {
                MissingMemberHandling = MissingMemberHandling.Error,
                ContractResolver = new Cloud.RequireObjectPropertiesContractResolver()
            };
            // An empty request string deserializes to null, and the setter then fails on
            // infos.table, which also ends in an error reply.
            var infos = JsonConvert.DeserializeObject<setValue_json>(request, settings);
            ValueSetter.ValueSetter.GetInstance().SetValue(infos);
        }
    }
}
