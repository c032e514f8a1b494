/*
 * A node in a menu tree. Each option may point to its parent through Father, with Father_Id as the
 * foreign key, and lists its children in Childrens. Weight is stored alongside the name, action,
 * image and permission strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Globalization;

namespace Ralrolio.Core.Domain.Entities.MenuOption
{
    public class MenuOption : Entity
    {
        public String Name { get; set; }

        public long Weight { get; set; }

        public String Action { get; set; }

        public TypeMenuOption Type { get; set; }

        public String ImagePath { get; set; }

        public String CrudPermission { get; set; }

        public String AccesoPermission { get; set; }

        [ExplicitExpansion]
        public virtual MenuOption Father { get; set; }

        [ForeignKey("Father")]
        public  Int32? Father_Id { get; set; }

        [ExplicitExpansion]
        public virtual IList<MenuOption> Childrens { get; set; }

        /// <summary>
        /// Renders only Name, formatted with the current culture, so a null Name yields an empty
        /// string.
        /// </summary>
        public override string ToString()
        {
            return String.Format(CultureInfo.CurrentCulture, "{0}", Name);
        }
    }
}
