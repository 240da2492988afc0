namespace Avatar.Properties
{
    /// <summary> 强类型资源类 </summary>
    internal class Resources
    {
        static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get { return resourceMan ?? (resourceMan = new System.Resources.ResourceManager("Avatar.Properties.Resources", typeof(Resources).Assembly)); }
        }

        internal static System.Drawing.Bitmap office_excel
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("office_excel"); }
        }
    }
}
