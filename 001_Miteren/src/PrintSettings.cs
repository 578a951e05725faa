using System.Text;

namespace Miteren
{
    /// <summary>
    /// Output target and printer profile handed to the engine by SetPrinter and the preview.
    /// </summary>
    public class PrintSettings
    {
        /// <summary>"printer:" + printer name.</summary>
        public string Target { get; set; }
        /// <summary>Print job title.</summary>
        public string Title { get; set; }
        /// <summary>Paper size in document units, "WxH".</summary>
        public string Paper { get; set; }
        public int Copies { get; set; } = 1;

        /// <summary>
        /// The profile text the engine reads: one key=value line for each setting that is set.
        /// </summary>
        public string BuildProfile()
        {
            var sb = new StringBuilder();
            if (!string.IsNullOrEmpty(Title)) sb.Append("title=").Append(Title.Replace('\n', ' ')).Append('\n');
            if (!string.IsNullOrEmpty(Paper)) sb.Append("paper=").Append(Paper).Append('\n');
            return sb.ToString();
        }
    }
}
