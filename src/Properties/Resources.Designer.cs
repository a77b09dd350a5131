namespace ZALTEREN.Properties
{
    internal class Resources
    {
        // The Dashboard's background art is missing: Resources/Basic_GalviVio_ODBG_2.png is a blank placeholder.
        internal static System.Drawing.Bitmap Basic_GalviVio_ODBG_2
        {
            get { return new System.Drawing.Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("ZALTEREN.Resources.Basic_GalviVio_ODBG_2.png")); }
        }
    }
}
