namespace DORDALIA.DataStructureConverter.Properties
{
    /// <summary>
    /// Strongly-typed access to the images in Resources.resx. Both button icons are blank
    /// placeholders.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan is null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("DORDALIA.DataStructureConverter.Properties.Resources", typeof(Resources).Assembly);
                }

                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap icons8_save_to_grid_24
        {
            get
            {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("icons8_save_to_grid_24");
            }
        }

        internal static global::System.Drawing.Bitmap icons8_annulla_16
        {
            get
            {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("icons8_annulla_16");
            }
        }
    }
}
