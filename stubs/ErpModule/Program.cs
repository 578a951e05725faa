// Stand-in for the ERP client runner D7APRUN.exe (the ERP program can't be had here).
// Pelroto starts it as "<module> "/KEY:<record>" /USER:.. /PASSWORD:.. /DB:_<company>_<period>"
// (uf.RunERPModule / RunERPModuleLabel) or "MRUN01 /RUN_MACRO:.. /PROCEDURE:.. /PROCEDURE_PAR1:<no> .."
// (work-order print). It appends one line per start to D7APRUN.log beside the exe, or to the file
// named by the D7APRUN_LOG environment variable, and exits. The password is not written.
using System;
using System.IO;
using System.Linq;

namespace ErpModule
{
    static class Program
    {
        static int Main(string[] args)
        {
            var module = args.FirstOrDefault(a => !a.StartsWith("/")) ?? "";
            string Value(string name) => args.Where(a => a.StartsWith("/" + name + ":", StringComparison.OrdinalIgnoreCase))
                                             .Select(a => a.Substring(name.Length + 2)).FirstOrDefault() ?? "";
            var record = Value("KEY");
            if (record == "") record = Value("PROCEDURE_PAR1");
            var shown = args.Select(a => a.StartsWith("/PASSWORD:", StringComparison.OrdinalIgnoreCase) ? "/PASSWORD:***" : a);
            var line = string.Join("\t", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "module=" + module, "record=" + record,
                                   "db=" + Value("DB"), "user=" + Value("USER"), "args=" + string.Join(" ", shown));
            var log = Environment.GetEnvironmentVariable("D7APRUN_LOG");
            if (string.IsNullOrEmpty(log))
                // Started as "...\WX\D7APRUN.exe", mono's base directory stops at the last '/'.
                log = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location.Replace('\\', '/')), "D7APRUN.log");
            File.AppendAllText(log, line + Environment.NewLine);
            Console.WriteLine(line);
            return 0;
        }
    }
}
