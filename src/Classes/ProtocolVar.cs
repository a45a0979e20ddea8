namespace DORDALIA.DataStructureConverter.Classes
{
    /// <summary>
    /// One field of a protocol. The grid generates its columns from these properties in this
    /// order; MappedColumn is the input column the field takes its value from, and
    /// ExtraMappedColumn tells whether an extra field is included in the output.
    /// </summary>
    public class ProtocolVar
    {
        public ProtocolVar(int position, string name)
        {
            this.Position = position;
            this.Name = name;
        }

        public int Position { get; set; }

        public string Name { get; set; }

        public string Label { get; set; }

        public string Aliases { get; set; }

        public bool IsMandatory { get; set; }

        public string FieldType { get; set; }

        public int MaxLength { get; set; }

        public bool IsExtra { get; set; }

        public string UnknownValue { get; set; }

        public string MappedColumn { get; set; }

        public string ExtraMappedColumn { get; set; }
    }
}
