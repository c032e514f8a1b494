/*
 * Checks how a contextual menu option collects parent views, what MenuOption.ToString gives, and
 * which fields each LayoutFactory overload fills.
 */
using System;
using System.Linq;
using Ralrolio.Core.Domain.Entities.Factory;
using Ralrolio.Core.Domain.Entities.MenuOption;
using Xunit;

namespace Ralrolio.Core.Domain.Tests
{
    public class MenuAndLayoutTests
    {
        [Fact]
        public void AddParentViewKeepsNamesUniqueAndRefusesUnnamedViews()
        {
            var option = ContextualMenuOptionFactory.CreateContextualMenuOption();
            var main = ContextualMenuOptionFactory.CreateParentView("Main");

            Assert.Throws<ArgumentNullException>(() => option.AddParentView(null));
            // An empty name is refused with the same exception as null.
            Assert.Throws<ArgumentNullException>(() => option.AddParentView(ContextualMenuOptionFactory.CreateParentView("")));

            // Adding the same view twice, or another view whose name is already used, leaves one
            // entry. The order of first addition is kept.
            option.AddParentView(main);
            option.AddParentView(main);
            option.AddParentView(ContextualMenuOptionFactory.CreateParentView("Main"));
            option.AddParentView(ContextualMenuOptionFactory.CreateParentView("Detail"));

            Assert.Equal(new[] { "Main", "Detail" }, option.ParentViews.Select(v => v.Name));
        }

        [Fact]
        public void MenuOptionToStringGivesName()
        {
            Assert.Equal("Files", new MenuOption { Name = "Files" }.ToString());
            // With no name set, ToString gives an empty string, not null.
            Assert.Equal("", new MenuOption().ToString());
        }

        [Fact]
        public void LayoutFactoryFillsWhatEachOverloadSays()
        {
            var empty = LayoutFactory.CreateLayout();
            var named = LayoutFactory.CreateLayout("mine");
            var full = LayoutFactory.CreateLayout(4, "grid", "screen", "mine");

            Assert.True(empty.IsTransient());
            Assert.Null(empty.Name);
            // The name-only overload leaves the user id at 0 and the grid and screen null.
            Assert.Equal(0, named.UserId);
            Assert.Null(named.Grid);
            Assert.Null(named.Screen);
            Assert.Equal("mine", named.Name);
            Assert.True(full.IsTransient());
            Assert.Equal(4, full.UserId);
            Assert.Equal("grid", full.Grid);
            Assert.Equal("screen", full.Screen);
            Assert.Equal("mine", full.Name);
        }
    }
}
