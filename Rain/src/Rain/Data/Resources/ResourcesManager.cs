using System.Globalization;

namespace Rain.Data.Resources
{
    public class ResourcesManager
    {
        /// <summary>
        /// The culture that the product's resources are read in.
        /// </summary>
        public static string CurrentUsedCultureName
        {
            get
            {
                return (RainData.Properties.Resources.Culture ?? CultureInfo.CurrentUICulture).Name;
            }
        }
    }
}
