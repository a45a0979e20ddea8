using System;
using System.Collections.Generic;
using Microsoft.VisualBasic.FileIO;

namespace DORDALIA.DataStructureConverter.Classes
{
    /// <summary>
    /// The input CSV file; only its header line is read here, with the same parser settings that
    /// frmMain.ExportFile uses for the rows.
    /// </summary>
    public class InputIncidenceFile
    {
        public InputIncidenceFile(string filename)
        {
            this.Filename = filename;
            this.Fields = new List<string>();

            try
            {
                using (TextFieldParser parser = new TextFieldParser(filename))
                {
                    parser.TextFieldType = FieldType.Delimited;
                    parser.Delimiters = new string[] { ",", ";", "\t", "|" };
                    parser.HasFieldsEnclosedInQuotes = false;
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

        public bool IsValid { get; set; }
    }
}
