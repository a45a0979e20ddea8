namespace DORDALIA.DataStructureConverter.Classes
{
    /// <summary>
    /// A value of the input file that breaks a rule of its protocol field.
    /// </summary>
    public class ConversionError
    {
        public long LineNumber { get; set; }

        public string FieldName { get; set; }

        public string Value { get; set; }

        public string Message { get; set; }
    }
}
