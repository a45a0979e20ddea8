using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.VisualBasic.FileIO;

namespace DORDALIA.DataStructureConverter.Classes
{
    /// <summary>
    /// A protocol read from a ';'-separated .cfg file: a header line
    /// Name;Label;Aliases;IsMandatory;FieldType;MaxLength;UnknownValue, then one line a field in
    /// output order. It converts the input rows to comma-separated output rows and collects the
    /// values that break a field's rules in Errors.
    /// </summary>
    public class ProtocolConfig
    {
        public ProtocolConfig(string configFile)
        {
            this.Name = Path.GetFileNameWithoutExtension(configFile);
            this.Fields = new List<ProtocolVar>();
            this.Errors = new List<ConversionError>();

            using (TextFieldParser parser = new TextFieldParser(configFile))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.Delimiters = new string[] { ";" };
                parser.TrimWhiteSpace = true;

                // header line
                parser.ReadFields();

                while (!parser.EndOfData)
                {
                    string[] line = parser.ReadFields();

                    this.Fields.Add(new ProtocolVar(this.Fields.Count + 1, line[0])
                    {
                        Label = line[1],
                        Aliases = line[2],
                        IsMandatory = bool.Parse(line[3]),
                        FieldType = line[4],
                        MaxLength = int.Parse(line[5]),
                        UnknownValue = line[6]
                    });
                }
            }
        }

        public string Name { get; set; }

        public List<ProtocolVar> Fields { get; set; }

        public List<ConversionError> Errors { get; set; }

        /// <summary>
        /// The standard fields in Position order, then, when includeExtra, the extra fields that
        /// the user chose to include.
        /// </summary>
        private List<ProtocolVar> GetOutputFields(bool includeExtra)
        {
            return this.Fields.Where(f => !f.IsExtra).OrderBy(f => f.Position)
                .Concat(this.Fields.Where(f => includeExtra && f.IsExtra && f.ExtraMappedColumn == "<< include >>").OrderBy(f => f.Position))
                .ToList();
        }

        public string GetHeaderText(bool includeExtra)
        {
            return string.Join(",", this.GetOutputFields(includeExtra).Select(f => Quote(f.Name)));
        }

        /// <summary>
        /// A value that holds a comma, a quote or a line break is written quoted, with its quotes
        /// doubled, so it stays one field of the output.
        /// </summary>
        private static string Quote(string value)
        {
            return value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
        }

        public string GetConvertedRow(List<string> inputFields, string[] row, long lineNumber, bool includeExtra)
        {
            List<string> values = new List<string>();

            foreach (var field in this.GetOutputFields(includeExtra))
            {
                // "<< leave blank >>" names no input column, so it gives an empty value, as does
                // a row too short for the mapped column.
                int index = inputFields.IndexOf(field.MappedColumn);
                string value = index >= 0 && index < row.Length ? row[index] : "";

                if (value == "" && !string.IsNullOrEmpty(field.UnknownValue))
                {
                    value = field.UnknownValue;
                }

                if (value == "" && field.IsMandatory)
                {
                    this.AddError(lineNumber, field, value, "Mandatory value missing");
                }

                if (field.MaxLength > 0 && value.Length > field.MaxLength)
                {
                    this.AddError(lineNumber, field, value, "Value longer than " + field.MaxLength + " characters");
                }

                if (field.FieldType == "Number" && value != "" && !double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out _))
                {
                    this.AddError(lineNumber, field, value, "Value is not a number");
                }

                values.Add(value);
            }

            return string.Join(",", values.Select(Quote));
        }

        private void AddError(long lineNumber, ProtocolVar field, string value, string message)
        {
            this.Errors.Add(new ConversionError() { LineNumber = lineNumber, FieldName = field.Name, Value = value, Message = message });
        }

        public bool HasExtraColumns()
        {
            return this.Fields.Any(f => f.IsExtra);
        }

        public bool ContainsMappedField(string column)
        {
            return this.Fields.Any(f => f.MappedColumn == column);
        }

        public int GetLastPosition(bool includeExtra)
        {
            return this.Fields.Where(f => includeExtra || !f.IsExtra).Select(f => f.Position).DefaultIfEmpty(0).Max();
        }
    }
}
