/*
 * Declares an exception that adds no fields or behaviour to Exception, with the usual three
 * constructors.
 */
using System;

namespace quaridex.interfaces.Synchro.Exceptions {
    public class AmadeusSynchroSetValueFieldUnknownException : Exception {
        public AmadeusSynchroSetValueFieldUnknownException() { }

        public AmadeusSynchroSetValueFieldUnknownException(string message)
            : base(message) { }

        /// <summary>
        /// Passing inner keeps the underlying failure reachable through InnerException next to this
        /// message.
        /// </summary>
        public AmadeusSynchroSetValueFieldUnknownException(string message, Exception inner)
            : base(message, inner) { }
    }
}
