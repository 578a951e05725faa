namespace Miteren
{
    /// <summary>
    /// Engine printing calls that need no document.
    /// </summary>
    public static class Printing
    {
        /// <summary>Converts an old printer setup file into the engine's setup file.</summary>
        public static void ConvertSetup(string source, string target)
        {
            int result = NativeMethods.miteren_convert_printer_setup(source, target);
            if (result != 0) throw new PrintException(NativeMethods.PrintErrorMessage(), result);
        }
    }
}
