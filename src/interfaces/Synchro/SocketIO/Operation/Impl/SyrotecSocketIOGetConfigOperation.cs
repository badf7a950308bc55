/*
 * Answers a GetConfig request by reading the whole config file and returning its text as the
 * message. ProcessRequest turns read errors into an error reply, while DoRequest only logs
 * failures that escape it, such as a failed reply.
 */
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;

using NLog;

using quaridex.interfaces.Synchro.SocketIO.Operation.Impl.Response;

using SocketIOClient;

namespace quaridex.interfaces.Synchro.SocketIO.Operation.Impl
{
    public class SyrotecSocketIOGetConfigOperation : AbstractSyrotecSocketIOOperation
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
            Logger.Log(LogLevel.Trace, "SocketIO-GetConfigInfoRequest");
            SyrotecSocketIOGenericResponse response;
            try
            {
                // The path comes from Cloud.GetConfig() on every request, so a file rewritten by
                // SetConfig is read fresh; the bytes are decoded as UTF-8.
                var file = await File.ReadAllBytesAsync(Cloud.GetConfig().FilePath);
                response = new SyrotecSocketIOGenericResponse
                {
                    Status = Success,
                    Message = Encoding.UTF8.GetString(file)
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

            // The reply is sent after both the success and the error branch, so a failed read
            // still produces an ack carrying the exception text.
            await callback.CallbackAsync(response);
            Logger.Log(LogLevel.Trace, "SocketIO-GetConfigInfoRequest bearbeitet");
        }
    }
}
