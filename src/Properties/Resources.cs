namespace WindowsFormsApplication1.Properties
{
    using System.Drawing;

    /// <summary>
    /// The program's images, embedded in the assembly. The original art is missing, so
    /// nav_plain_blue.png is a blank 48x48 placeholder.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap nav_plain_blue
        {
            get
            {
                return new Bitmap(typeof(Resources), "nav_plain_blue.png");
            }
        }
    }
}
