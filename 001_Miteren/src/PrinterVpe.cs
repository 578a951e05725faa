/*
 * Enumerations for when a printer dialog is shown and how a printer setup call ended.
 */
namespace Miteren
{
    public enum PrinterDialog
    {
        Never = 0,
        OnFail = 1,
        Always = 2,
        Full = 4
    }

    public enum PrinterSetupResult
    {
        Ok,
        Cancelled,
        Unreadable,
        NotWritten,
        Failed
    }
}
