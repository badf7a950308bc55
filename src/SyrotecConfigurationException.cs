using System;

namespace quaridex
{
    /// <summary>
    /// Raised when a configured value (e.g. the floating-point format MathImpl reads from the
    /// master data parameters) cannot be used.
    /// </summary>
    public class SyrotecConfigurationException : Exception
    {
        public SyrotecConfigurationException(string message) : base(message) { }
        public SyrotecConfigurationException(string message, Exception inner) : base(message, inner) { }
    }
}
