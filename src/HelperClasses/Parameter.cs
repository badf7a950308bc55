/*
 * One named text setting plus an override flag. FormatHelper parses and writes these as
 * comma-separated lines.
 */
using quaridex.enums;

namespace quaridex.HelperClasses
{
    public class Parameter
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public OperationsProfileOverride Over { get; set; }

        public Parameter(string name, string value, OperationsProfileOverride over)
        {
            this.Name = name;
            this.Value = value;
            this.Over = over;
        }
    }
}
