/*
 * A contextual menu entry with a title, an icon, an action and the parent views it appears under.
 * Instances come from ContextualMenuOptionFactory.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralrolio.Core.Domain.Entities.MenuOption
{
    public class ContextualMenuOption : Entity
    {
        protected internal ContextualMenuOption() : base()
        {
        }

        public string Title { get; set; }
        public virtual File Icon { get; set; }
        public string Action { get; set; }
        public virtual IList<ParentView> ParentViews { get; set; }


        /// <summary>
        /// Throws for a null view or one without a name. Creates the list on first use. Silently
        /// skips a view that is already present, either by equality or by name, so each name
        /// appears only once.
        /// </summary>
        public void AddParentView(ParentView parentView)
        {
            if (parentView == null || String.IsNullOrEmpty(parentView.Name))
            {
                throw new ArgumentNullException("parentView");
            }

            if (ParentViews == null)
            {
                ParentViews = new List<ParentView>();
            }

            if (ParentViews.Contains(parentView) || ParentViews.ToList().Exists(x => x.Name == parentView.Name))
            {
                return;
            }

            ParentViews.Add(parentView);
        }
    }
}
