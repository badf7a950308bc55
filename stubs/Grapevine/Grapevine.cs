// Stand-in for Grapevine 4 (a REST server library, not served here), built on System.Net.HttpListener:
// only what src/quaridex.cs and src/rest/*.cs use. Routes are the methods marked [RestRoute] in the
// classes marked [RestResource] of the loaded assemblies; a request no route answers gets 404.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using Grapevine.Interfaces.Server;
using Grapevine.Interfaces.Shared;
using Grapevine.Server.Attributes;
using Grapevine.Shared;

namespace Grapevine.Shared
{
    public enum HttpMethod { ALL, GET, POST, PUT, PATCH, DELETE, HEAD, OPTIONS }

    /// <summary>Query string parameters, with typed reads (null/default when absent).</summary>
    public class QueryStringCollection : NameValueCollection
    {
        public T GetValue<T>(string name)
        {
            var value = this[name];
            if (value == null) return default(T);
            return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(value);
        }
    }
}

namespace Grapevine.Interfaces.Shared
{
    public enum LogLevel { Trace, Debug, Info, Warn, Error, Fatal }
}

namespace Grapevine.Interfaces.Server
{
    public interface IHttpContext
    {
        IHttpRequest Request { get; }
        IHttpResponse Response { get; }
    }

    public interface IHttpRequest
    {
        Uri Url { get; }
        HttpMethod HttpMethod { get; }
        QueryStringCollection QueryString { get; }
        Dictionary<string, string> PathParameters { get; }
    }

    public interface IHttpResponse
    {
        bool ResponseSent { get; }
        void SendResponse(string response);
    }
}

namespace Grapevine.Server.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class RestResourceAttribute : Attribute
    {
        public string BasePath { get; set; } = "";
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class RestRouteAttribute : Attribute
    {
        public HttpMethod HttpMethod { get; set; } = HttpMethod.ALL;
        public string PathInfo { get; set; } = "";
    }
}

namespace Grapevine.Server
{
    public class ServerSettings
    {
        public string Host { get; set; } = "localhost";
        public string Port { get; set; } = "1234";
    }

    public class RestServer : IDisposable
    {
        private readonly ServerSettings settings;
        private HttpListener listener;
        private List<Route> routes;
        private LogLevel? consoleLevel;

        public RestServer(ServerSettings settings) { this.settings = settings; }

        public bool IsListening => listener?.IsListening ?? false;

        public RestServer LogToConsole(LogLevel level) { consoleLevel = level; return this; }

        public void Start()
        {
            routes = FindRoutes();
            listener = new HttpListener();
            listener.Prefixes.Add("http://" + settings.Host + ":" + settings.Port + "/");
            listener.Start();
            Log(LogLevel.Info, "Listening on port " + settings.Port + " with " + routes.Count + " routes");
            _ = AcceptLoop(listener);
        }

        public void Stop()
        {
            listener?.Close();
            listener = null;
            Log(LogLevel.Info, "Stopped");
        }

        public void Dispose() => Stop();

        private void Log(LogLevel level, string message)
        {
            if (consoleLevel.HasValue && level >= consoleLevel.Value)
                Console.WriteLine("[Grapevine " + level + "] " + message);
        }

        private async Task AcceptLoop(HttpListener l)
        {
            while (l.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = await l.GetContextAsync(); }
                catch (Exception) { return; } // listener stopped
                _ = Task.Run(() => Handle(ctx));
            }
        }

        private void Handle(HttpListenerContext raw)
        {
            var context = new HttpContext(raw);
            Log(LogLevel.Debug, raw.Request.HttpMethod + " " + raw.Request.Url);
            try
            {
                foreach (var route in routes)
                {
                    if (context.Response.ResponseSent) break;
                    if (route.Method != HttpMethod.ALL && route.Method != context.Request.HttpMethod) continue;
                    var match = route.Pattern.Match(raw.Request.Url.AbsolutePath);
                    if (!match.Success) continue;
                    context.Request.PathParameters.Clear();
                    foreach (var name in route.Pattern.GetGroupNames().Where(n => !int.TryParse(n, out _)))
                        context.Request.PathParameters[name] = Uri.UnescapeDataString(match.Groups[name].Value);
                    var target = route.Handler.IsStatic ? null : Activator.CreateInstance(route.Handler.DeclaringType, true);
                    route.Handler.Invoke(target, new object[] { context });
                }
                if (!context.Response.ResponseSent)
                    context.Send(HttpStatusCode.NotFound, "Not Found: " + raw.Request.HttpMethod + " " + raw.Request.Url.AbsolutePath);
            }
            catch (Exception ex)
            {
                var inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                Log(LogLevel.Error, inner.ToString());
                if (!context.Response.ResponseSent)
                    context.Send(HttpStatusCode.InternalServerError, inner.Message);
            }
        }

        private static List<Route> FindRoutes()
        {
            var stubs = typeof(RestResourceAttribute).Assembly.GetName().Name;
            var result = new List<Route>();
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies()
                         .Where(a => !a.IsDynamic && a.GetReferencedAssemblies().Any(r => r.Name == stubs)))
            {
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(t => t != null).ToArray(); }
                foreach (var type in types)
                {
                    var resource = type.GetCustomAttribute<RestResourceAttribute>();
                    if (resource == null) continue;
                    foreach (var method in type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static))
                        foreach (var route in method.GetCustomAttributes<RestRouteAttribute>())
                            result.Add(new Route(route.HttpMethod, ToPattern(resource.BasePath + route.PathInfo), method));
                }
            }
            return result;
        }

        // "/load/[profileId]" -> ^/load/(?<profileId>[^/]+)$
        private static Regex ToPattern(string path)
        {
            // An empty BasePath plus PathInfo gives a pattern that matches only "/", and a
            // PathInfo that begins with "^" is escaped and matched as literal text; Grapevine 4
            // instead lets a route with no PathInfo match every path and uses a PathInfo starting
            // with "^" as a regular expression as it stands.
            var pattern = Regex.Replace(Regex.Escape(path), @"\\\[(\w+)]", "(?<$1>[^/]+)");
            return new Regex("^" + pattern + "/?$", RegexOptions.IgnoreCase);
        }

        private record Route(HttpMethod Method, Regex Pattern, MethodInfo Handler);

        private class HttpContext : IHttpContext, IHttpRequest, IHttpResponse
        {
            private readonly HttpListenerContext raw;

            public HttpContext(HttpListenerContext raw)
            {
                this.raw = raw;
                QueryString.Add(HttpUtility.ParseQueryString(raw.Request.Url.Query));
                HttpMethod = Enum.TryParse(raw.Request.HttpMethod, true, out HttpMethod m) ? m : HttpMethod.ALL;
            }

            public IHttpRequest Request => this;
            public IHttpResponse Response => this;
            public Uri Url => raw.Request.Url;
            public HttpMethod HttpMethod { get; }
            public QueryStringCollection QueryString { get; } = new QueryStringCollection();
            public Dictionary<string, string> PathParameters { get; } = new Dictionary<string, string>();
            public bool ResponseSent { get; private set; }

            public void SendResponse(string response) => Send(HttpStatusCode.OK, response);

            public void Send(HttpStatusCode status, string text)
            {
                var bytes = Encoding.UTF8.GetBytes(text ?? "");
                raw.Response.StatusCode = (int)status;
                raw.Response.ContentType = "text/plain; charset=utf-8";
                raw.Response.ContentLength64 = bytes.Length;
                raw.Response.OutputStream.Write(bytes, 0, bytes.Length);
                raw.Response.Close();
                ResponseSent = true;
            }
        }
    }
}
