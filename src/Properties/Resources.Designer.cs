namespace MustahsilOdeme.Properties
{
    internal class Resources
    {
        static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("MustahsilOdeme.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }
    }
}
