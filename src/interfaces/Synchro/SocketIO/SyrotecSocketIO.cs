/*
 * Keeps a Socket.IO client connection to the remote synchro service. The constructor puts the
 * token in the query string and hooks the connection events; Connect starts connecting without
 * waiting. On each connect the token is sent again in an auth event, and every operation from
 * SyrotecSocketIOOperationFactory is bound to its event name and calls DoRequest.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using NLog;

using quaridex.interfaces.Synchro.SocketIO.Operation;
using quaridex.interfaces.Synchro.SocketIO.Operation.Impl.Response;

using Newtonsoft.Json.Linq;
using SocketIOClient;

namespace quaridex.interfaces.Synchro.SocketIO
{
    public class SyrotecSocketIO
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        private readonly SocketIOClient.SocketIO _socket;
        private readonly string _token;

        public SyrotecSocketIO(string token, string uriString)
        {
            _token = token;

            // ip and port, where the SIO server is listening for connections
            var uri = new Uri(uriString);
            // The connection attempt gives up after five seconds.
            _socket = new SocketIOClient.SocketIO(uri, new SocketIOOptions
            {
                Query = new Dictionary<string, string>
                {
                    {"token", token}
                },
                ConnectionTimeout = TimeSpan.FromSeconds(5)
            });
            _socket.OnConnected += Socket_OnConnected;
            _socket.OnPing += Socket_OnPing;
            _socket.OnPong += Socket_OnPong;
            _socket.OnDisconnected += Socket_OnDisconnected;
        }

        public void Connect()
        {
            // This is not awaited: Connect returns at once, and the continuation only logs a
            // failed attempt.
            Task t = _socket.ConnectAsync();
            t.ContinueWith(task =>
            {
                if (task.Exception != null)
                {
                    Logger.Error(task.Exception);
                }
            });
        }

        public bool IsDisconnected()
        {
            return _socket.Disconnected;
        }

        private void Socket_OnDisconnected(object sender, string e)
        {
            Logger.Log(LogLevel.Trace, "SocketIO Disconnect: " + e);
        }

        /// <summary>
        /// The method is async void to fit the event signature, so callers cannot await the auth or
        /// the handler setup below.
        /// </summary>
        private async void Socket_OnConnected(object sender, EventArgs e)
        {
            Logger.Log(LogLevel.Trace, "Connected with SocketIO");
            await _socket.EmitAsync("auth", response =>
            {
                // The ack's first value is parsed as a generic response; a missing or non-success
                // status disconnects the socket, and the disconnect task is not awaited.
                String rawResponse = response.GetValue(0).ToString();
                var responseMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<SyrotecSocketIOGenericResponse>(rawResponse);
                if (String.IsNullOrEmpty(responseMessage.Status) || !responseMessage.Status.Equals("success"))
                {
                    Logger.Log(LogLevel.Trace, "SocketIO Auth failed: " + responseMessage.ToString());
                    _socket.DisconnectAsync();
                }
                else
                {
                    Logger.Log(LogLevel.Trace, "SocketIO Auth success");
                }
            }, _token);

            // Handlers are bound on every connect event; the factory returns the same shared map
            // each time, so the same operation objects serve every connection.
            foreach (var (operation, action) in SyrotecSocketIOOperationFactory.GetAllOperations())
            {
                _socket.On(operation, async response =>
                {
                    await action.DoRequest(response);
                });
            }
        }

        private void Socket_OnPing(object sender, EventArgs e)
        {
            Logger.Log(LogLevel.Trace, "SocketIO Ping");
        }

        private void Socket_OnPong(object sender, TimeSpan e)
        {
            Logger.Log(LogLevel.Trace, "SocketIO Pong : " + (long) e.TotalMilliseconds);
        }
    }
}
