// Pelroto's screens import these namespaces of the engine's wrapper without using a type from
// them; a namespace only exists in an assembly through a type, so each holds one.
namespace VirtualPrintEngine.PrintEngine { internal static class NamespaceDoc { } }
namespace VirtualPrintEngine.PrinterTools { internal static class NamespaceDoc { } }
namespace VirtualPrintEngine.Raw { internal static class NamespaceDoc { } }
namespace VirtualPrintEngine.Printer { internal static class NamespaceDoc { } }
