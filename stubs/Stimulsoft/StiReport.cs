// Stand-in for the report library's StiReport: the template is plain text with {Name} placeholders, and printing
// writes it, with each placeholder filled from its variable, to standard output instead of a printer.
using System;
using System.Collections.Generic;
using System.IO;

namespace Stimulsoft.Report
{
    public class StiPrinterSettings
    {
        public bool ShowDialog { get; set; }
    }

    public class StiReport
    {
        string Template { get; set; }
        Dictionary<string, object> Variables { get; } = new Dictionary<string, object>();
        public StiPrinterSettings PrinterSettings { get; } = new StiPrinterSettings();

        public object this[string Name]
        {
            set { Variables[Name] = value; }
        }

        public void Load(string Path)
        {
            Template = File.ReadAllText(Path);
        }

        // A text template has nothing to compile.
        public void Compile()
        {
        }

        public void Print(bool ShowPrintDialog)
        {
            string Text = Template;
            foreach (var Variable in Variables)
                Text = Text.Replace("{" + Variable.Key + "}", Convert.ToString(Variable.Value));
            Console.Write(Text);
        }
    }
}
