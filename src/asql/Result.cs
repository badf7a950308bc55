/*
 * Holds one outcome of a command: an id, severity, code, subject and action set by the
 * constructor, plus optional parameters and a JSON document.
 */
using obvidor.jsonmodels;
using quaridex.enums;

namespace quaridex.asql
{
    public class Result
    {
        public string id;
        public Severity severity;
        public Code code;
        /// <summary>
        /// Defaults to an empty array rather than null.
        /// </summary>
        public object[] parameters = { };
        public Subjects subject;
        public Actions action;
        public JsonDocument document;
        public string amadeusCode { get; set; }
        public string amadeusMessage { get; set; }

        /// <summary>
        /// The two string properties start as empty strings; parameters and document keep their
        /// defaults.
        /// </summary>
        public Result(string id,Severity severity,Code code, Subjects subject, Actions action)
        {
            this.id = id;
            this.severity = severity;
            this.code = code;
            this.subject = subject;
            this.action = action;

            amadeusCode = "";
            amadeusMessage = "";
        }
    }
}
