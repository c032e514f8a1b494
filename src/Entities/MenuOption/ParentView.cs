/*
 * A named view under which a contextual menu option is shown.
 */
using System;

namespace Ralrolio.Core.Domain.Entities.MenuOption
{
    public class ParentView : Entity
    {
        protected internal ParentView() : base()
        {
        }

        public String Name { get; set; }
    }
}
