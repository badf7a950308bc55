using System;

namespace quaridex.interfaces.Synchro.Exceptions {
    /// <summary>
    /// Derives straight from Exception with no shared base, so catching it never catches the other
    /// two.
    /// </summary>
    public class AmadeusSynchroGetValueFieldUnkownException : Exception {
        public AmadeusSynchroGetValueFieldUnkownException() { }

        public AmadeusSynchroGetValueFieldUnkownException(string message)
            : base(message) { }

        public AmadeusSynchroGetValueFieldUnkownException(string message, Exception inner)
            : base(message, inner) { }
    }
}
