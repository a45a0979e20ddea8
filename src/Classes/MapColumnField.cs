namespace DORDALIA.DataStructureConverter.Classes
{
    /// <summary>
    /// One choice of the "Map to..." combo: the text shown and the input column name stored.
    /// </summary>
    public class MapColumnField
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
