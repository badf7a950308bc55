/*
 * Writes every member of a Command to the log, one message each, under the calling method's name.
 * All the handlers call it first.
 */
using NLog;

namespace quaridex.asql
{
    using System.Collections.Generic;

    static class DebugUtil
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        public static void Debug_Command(string methodName, Command command)
        {
            // The body runs only when trace logging is enabled, which skips all the string
            // building otherwise. The messages themselves are written at Debug level.
            if (logger.IsTraceEnabled)
            {
                logger.Debug(methodName + ": command.action = {0}", command.action.ToString());
                logger.Debug(methodName + ": command.subject = {0}", command.subject.ToString());
                logger.Debug(methodName + ": command.id = {0}", command.id);
                // A null parameters field and an empty one produce the same single message.
                // Otherwise each pair is logged, with its value concatenated as text.
                if (command.parameters != null && command.parameters.Count > 0)
                {
                    foreach (KeyValuePair<string, object> pair in command.parameters)
                    {
                        logger.Debug(methodName + ": command.parameters(" + pair.Key + " , " + pair.Value + ")");
                    }
                }
                else
                {
                    logger.Debug(methodName + ": command.parameters == null or empty");
                }
                logger.Debug(methodName + ": command.deviceId = {0}", command.deviceId);
                logger.Debug(methodName + ": command.xmlData = {0}", command.xmlData);
                logger.Debug(methodName + ": command.messageId = {0}", command.messageId);
            }

        }

    }
}
