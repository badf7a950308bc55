/*
 * Carries one request, made up of an action, a subject, an id, optional parameters, a device id,
 * an XML payload and a message id, to the handlers. Those handlers and DebugUtil read its members.
 */
using System.Collections.Generic;

namespace quaridex.asql
{
    public class Command
    {
        public Actions action { get; set; }
        public Subjects subject { get; set; }
        public string id  { get; set; }
        public Dictionary<string, object> parameters;
        public string deviceId { get; set; }
        public string xmlData { get; set; }
        public string messageId { get; set; }

        /// <summary>
        /// Only action, subject and id are required. The other members default to null, so code
        /// that reads them has to handle null; DebugUtil checks parameters for this.
        /// </summary>
        public Command(Actions action
                       , Subjects subject
                       , string id
                       , Dictionary<string, object> parameters = null
                       , string deviceId = null
                       , string xmlData = null
                       , string messageId = null)
        {
            this.action = action;
            this.subject = subject;
            this.id = id;
            this.parameters = parameters;
            this.deviceId = deviceId;
            this.xmlData = xmlData;
            this.messageId = messageId;
        }

    }
}
