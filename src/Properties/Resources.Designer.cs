namespace Process_Gate_Managment_System.Properties
{
    /// <summary>
    /// The program's pictures; the banner and the face picture are blank placeholders.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Process_Gate_Managment_System.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Baner
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Baner"))); }
        }

        internal static global::System.Drawing.Bitmap FaceIcon128x128
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("FaceIcon128x128"))); }
        }
    }
}
