/*
 * Base for the Socket.IO event handlers: each subclass answers one request through DoRequest and
 * replies using the shared status strings below.
 */
using System.Threading.Tasks;
using SocketIOClient;

namespace quaridex.interfaces.Synchro.SocketIO.Operation
{
    public abstract class AbstractSyrotecSocketIOOperation
    {
        protected AbstractSyrotecSocketIOOperation()
        {
        }

        protected const string Success = "success";
        protected const string Failure = "error";

        public abstract Task DoRequest(SocketIOResponse callback);
    }
}
