/*
 * Gives typed access to three bitmaps stored in this assembly's resources under the name
 * QUATAVIK.Properties.Resources, through one resource manager that is created on first use and
 * shared by every getter.
 */
namespace QUATAVIK.Properties
{
    /// <summary>
    /// The images of Resources.resx (NoiseCheck.Designer.cs shows them as the noise check result).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The manager is built on the first read and then kept, so every later getter
                // reuses it.
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("QUATAVIK.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap TestCheck_Pass
        {
            // Each read calls GetObject again; a missing entry yields null, and an entry of
            // another type makes the cast throw.
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TestCheck_Pass"); }
        }

        internal static global::System.Drawing.Bitmap TestCheck_Fail
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TestCheck_Fail"); }
        }

        internal static global::System.Drawing.Bitmap TestCheck_NotPerformed
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TestCheck_NotPerformed"); }
        }
    }
}
