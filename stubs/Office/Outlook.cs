// Stand-in for Microsoft.Office.Interop.Outlook (Outlook can't be had here): the members the
// send-mail screens call to open a mail draft. Display writes the draft as a readable .eml file
// (attachments listed by path) into the folder named by the OUTLOOK_DRAFTS environment variable,
// or %TEMP%\OutlookDrafts, and returns at once.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType { olMailItem = 0 }

    public class Application
    {
        public object CreateItem(OlItemType ItemType) => new MailItem();
    }

    public interface _MailItem
    {
        string To { get; set; }
        string CC { get; set; }
        string Subject { get; set; }
        string Body { get; set; }
        Attachments Attachments { get; }
        void Display(object Modal = null);
    }

    public class MailItem : _MailItem
    {
        public string To { get; set; } = "";
        public string CC { get; set; } = "";
        public string Subject { get; set; } = "";
        public string Body { get; set; } = "";
        public Attachments Attachments { get; } = new Attachments();

        /// <summary>
        /// Modal is ignored in this stub, whereas in Outlook a true value blocks until the draft
        /// window closes.
        /// </summary>
        public void Display(object Modal = null)
        {
            var dir = Environment.GetEnvironmentVariable("OUTLOOK_DRAFTS");
            if (string.IsNullOrEmpty(dir)) dir = Path.Combine(Path.GetTempPath(), "OutlookDrafts");
            Directory.CreateDirectory(dir);
            var text = new StringBuilder();
            text.Append("Date: ").Append(DateTime.Now.ToString("R")).Append("\r\n");
            text.Append("To: ").Append(To).Append("\r\n");
            text.Append("Cc: ").Append(CC).Append("\r\n");
            text.Append("Subject: ").Append(Subject).Append("\r\n");
            foreach (var file in Attachments.Files) text.Append("X-Attachment: ").Append(file).Append("\r\n");
            text.Append("Content-Type: text/plain; charset=utf-8\r\n\r\n").Append((Body ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n")).Append("\r\n");
            File.WriteAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".eml"), text.ToString(), new UTF8Encoding(false));
        }
    }

    public class Attachments
    {
        internal List<string> Files { get; } = new List<string>();

        public int Count => Files.Count;

        /// <summary>
        /// Type, Position and DisplayName are ignored in this stub and only the path is kept,
        /// whereas Outlook applies them to the attachment.
        /// </summary>
        public Attachment Add(object Source, object Type = null, object Position = null, object DisplayName = null)
        {
            var file = Convert.ToString(Source);
            if (!File.Exists(file)) throw new FileNotFoundException("Ek dosya bulunamadı.", file);
            Files.Add(file);
            return new Attachment(file);
        }
    }

    public class Attachment
    {
        public Attachment(string fileName) { FileName = fileName; }
        public string FileName { get; }
    }
}
