/*
 * The strings of Resource1.resx that FrmMaximumPic puts in its title and status bar.
 */
using System.Resources;

namespace Landario.ir
{
    internal class Resource1
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                    resourceManager = new ResourceManager("Landario.ir.Resource1", typeof(Resource1).Assembly);
                return resourceManager;
            }
        }

        internal static string CurrentPage
        {
            get { return ResourceManager.GetString("CurrentPage"); }
        }

        internal static string of
        {
            get { return ResourceManager.GetString("of"); }
        }

        internal static string cm
        {
            get { return ResourceManager.GetString("cm"); }
        }
    }
}
