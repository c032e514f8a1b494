/*
 * Creates menu options and named parent views from outside the assembly, because their
 * constructors are protected internal.
 */
using System;
using Ralrolio.Core.Domain.Entities.MenuOption;

namespace Ralrolio.Core.Domain.Entities.Factory
{
    public static class ContextualMenuOptionFactory
    {
        public static ContextualMenuOption CreateContextualMenuOption()
        {
            return new ContextualMenuOption();
        }

        public static ParentView CreateParentView(String name)
        {
            return new ParentView {Name = name};
        }
    }
}
