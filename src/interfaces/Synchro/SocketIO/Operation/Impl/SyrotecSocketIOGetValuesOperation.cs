/*
 * Answers a GetValues request: the JSON payload is parsed strictly into getValues_json and handed
 * to ValueRetriever, whose JSON string becomes the reply message. Any parse or lookup error is
 * returned as an error reply with the exception text; DoRequest only logs what escapes that.
 */
using System;
using System.Threading.Tasks;

using Newtonsoft.Json;

using NLog;

using quaridex.interfaces.Synchro.SocketIO.Operation.Impl.Response;
using quaridex.interfaces.Synchro.SocketIO.Operation.Impl.ValueRetriever;

using quaridex.json_models.stammdaten;

using SocketIOClient;

namespace quaridex.interfaces.Synchro.SocketIO.Operation.Impl
{
    public class SyrotecSocketIOGetValuesOperation : AbstractSyrotecSocketIOOperation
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
            Logger.Log(LogLevel.Trace, "SocketIO-GetValue");
            SyrotecSocketIOGenericResponse response;
            try
            {
                // Only the first argument of the event is read, as a string holding the JSON
                // request.
                string values = GetValue(callback.GetValue<string>());
                response = new SyrotecSocketIOGenericResponse
                {
                    Status = Success,
                    Message = values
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
            Logger.Log(LogLevel.Trace, "SocketIO-GetValue bearbeitet");
        }

        private string GetValue(String request)
        {
            // Extra JSON members make deserialization throw, so a request with a misspelled key
            // fails before any database read; the same settings are used by the SetValue handler.
            JsonSerializerSettings settings = new JsonSerializerSettings
            {
                MissingMemberHandling = MissingMemberHandling.Error,
                ContractResolver = new Cloud.RequireObjectPropertiesContractResolver()
            };
            var infos = JsonConvert.DeserializeObject<getValues_json>(request, settings);

            // The retriever's JSON text is returned unchanged, so the reply message is a JSON
            // string nested inside the reply object.
            return ValueRetriever.ValueRetriever.GetInstance().RetrieveValue(infos);
        }
    }
}
