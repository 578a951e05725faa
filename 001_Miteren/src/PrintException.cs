using System;

namespace Miteren
{
    /// <summary>
    /// A failed engine output or printing call; Code is the engine's non-zero result.
    /// </summary>
    public class PrintException : Exception
    {
        public PrintException(string message, int code)
            : base(string.IsNullOrEmpty(message) ? "Miteren yazdırma hatası (" + code + ")." : message)
        {
            Code = code;
        }

        public int Code { get; }
    }
}
