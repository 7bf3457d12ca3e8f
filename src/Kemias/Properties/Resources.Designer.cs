namespace Kemias.Properties
{
    using System.Drawing;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Kemias.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap Tick
        {
            get { return (Bitmap)ResourceManager.GetObject("Tick"); }
        }

        internal static Bitmap Error
        {
            get { return (Bitmap)ResourceManager.GetObject("Error"); }
        }

        internal static Bitmap alap
        {
            get { return (Bitmap)ResourceManager.GetObject("alap"); }
        }
    }
}
