/*
 * Declares an exception with no state of its own; each of its three constructors forwards to the
 * matching Exception constructor.
 */
using System;

namespace quaridex.interfaces.Synchro.Exceptions {
    public class AmadeusSynchroGetValueFieldUnknownException : Exception {
        public AmadeusSynchroGetValueFieldUnknownException() { }

        public AmadeusSynchroGetValueFieldUnknownException(string message)
            : base(message) { }

        /// <summary>
        /// The inner exception is kept as InnerException, so the cause that led to this one can
        /// still be read.
        /// </summary>
        public AmadeusSynchroGetValueFieldUnknownException(string message, Exception inner)
            : base(message, inner) { }
    }
}
