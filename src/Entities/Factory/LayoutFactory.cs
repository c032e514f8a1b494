using Ralrolio.Core.Domain.Entities.SaveLayouts;

namespace Ralrolio.Core.Domain.Entities.Factory
{
    public class LayoutFactory
    {
        /// <summary>
        /// Creates a customized layout to any types
        /// </summary>
        public static Layout CreateLayout()
        {
            return CreateLayout(null);
        }

        /// <summary>
        /// Creates a customized layout to any types
        /// </summary>
        public static Layout CreateLayout(string name)
        {
            // Only Name is filled: UserId stays 0, and Grid and Screen stay null.
            return CreateLayout(0, null, null, name);
        }

        /// <summary>
        /// Id is not set, so the layout starts transient.
        /// </summary>
        public static Layout CreateLayout(int userId, string gridName, string screenKey, string name)
        {
            return new Layout { UserId = userId, Grid = gridName, Screen = screenKey, Name = name };
        
        }
    }
}
