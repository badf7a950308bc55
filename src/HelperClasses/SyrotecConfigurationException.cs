using System;

namespace quaridex.HelperClasses {
    /// <summary>
    /// Thrown by MathImpl when the configured floating-point format (e.g. ".6") is missing or invalid.
    /// </summary>
    public class SyrotecConfigurationException : Exception {
        public SyrotecConfigurationException(string message)
            : base(message) { }

        public SyrotecConfigurationException(string message, Exception inner)
            : base(message, inner) { }
    }
}
