using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.VisualBasic.FileIO;

namespace DORDALIA.DataStructureConverter.Classes
{
    /// <summary>
    /// The input CSV file; only its header line is read here, with the same parser settings that
    /// frmMain.ExportFile uses for the rows. The delimiter is the one of the four that the header
    /// line holds most often, so a value may contain the others.
    /// </summary>
    public class InputIncidenceFile
    {
        public InputIncidenceFile(string filename)
        {
            this.Filename = filename;
            this.Fields = new List<string>();

            try
            {
                string headerLine = File.ReadLines(filename).FirstOrDefault() ?? "";
                this.Delimiter = new string[] { ",", ";", "\t", "|" }.OrderByDescending(d => headerLine.Split(d[0]).Length).First();

                using (TextFieldParser parser = new TextFieldParser(filename))
                {
                    parser.TextFieldType = FieldType.Delimited;
                    parser.Delimiters = new string[] { this.Delimiter };
                    parser.HasFieldsEnclosedInQuotes = true;
                    parser.TrimWhiteSpace = true;

                    string[] header = parser.ReadFields();

                    if (header != null)
                    {
                        this.Fields.AddRange(header);
                        this.IsValid = true;
                    }
                }
            }
            catch (Exception)
            {
                this.IsValid = false;
            }
        }

        public string Filename { get; set; }

        public List<string> Fields { get; set; }

        public string Delimiter { get; set; }

        public bool IsValid { get; set; }
    }
}
