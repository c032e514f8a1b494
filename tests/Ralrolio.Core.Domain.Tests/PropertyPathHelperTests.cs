/*
 * Checks the dotted paths PropertyPathHelper returns for a type: which properties yield leaves,
 * how deep it goes, and how it treats self-references, collections and nullable structs.
 */
using System.Collections.Generic;
using Ralrolio.Core.Domain.Entities;
using Ralrolio.Core.Domain.Entities.MenuOption;
using Xunit;

namespace Ralrolio.Core.Domain.Tests
{
    public struct DayRange
    {
        public int From { get; set; }
    }

    public class Tagged
    {
        /// <summary>
        /// A nullable struct must yield the struct's own properties, such as Period.From, not those
        /// of Nullable.
        /// </summary>
        public DayRange? Period { get; set; }
        public List<string> Tags { get; set; }
        public Dictionary<string, int> Counts { get; set; }
        public MenuOption[] Options { get; set; }
    }

    public class PropertyPathHelperTests
    {
        [Fact]
        public void GivesLeafAndNestedPathsWithoutVersion()
        {
            var paths = PropertyPathHelper.GetPropertyPaths(typeof(ContextualMenuOption));

            // The exact list and its order are asserted. Icon yields only Icon.Id.
            Assert.Equal(new[] { "Title", "Icon.Id", "Action", "ParentViews.Name", "ParentViews.Id", "Id" }, paths);
        }

        [Fact]
        public void StopsAtCyclesAndAtTheDepthGiven()
        {
            var paths = PropertyPathHelper.GetPropertyPaths(typeof(MenuOption));

            Assert.Contains("Father_Id", paths);
            Assert.Contains("Father.Name", paths);
            Assert.Contains("Childrens.Father_Id", paths);
            Assert.DoesNotContain("Father.Father.Name", paths);
            Assert.DoesNotContain("Childrens.Childrens.Name", paths);
            // A reference property gives no path of its own, only the paths under it plus the
            // Father_Id key.
            Assert.DoesNotContain("Father", paths);

            var shallow = PropertyPathHelper.GetPropertyPaths(typeof(MenuOption), 1);
            // At depth 1, no dotted path appears.
            Assert.Equal(new[] { "Name", "Weight", "Action", "Type", "ImagePath", "CrudPermission", "AccesoPermission", "Father_Id", "Id" }, shallow);
        }

        [Fact]
        public void CollectionsGivePathsOnlyForComplexElementsAndNullableStructsForTheirValue()
        {
            var paths = PropertyPathHelper.GetPropertyPaths(typeof(Tagged), 2);

            // Lists of strings and dictionaries give nothing, while an array of MenuOption gives
            // its element paths.
            Assert.Contains("Options.Name", paths);
            Assert.Contains("Period.From", paths);
            Assert.DoesNotContain(paths, p => p.StartsWith("Period.HasValue") || p.StartsWith("Period.Value"));
            Assert.DoesNotContain(paths, p => p.StartsWith("Tags") || p.StartsWith("Counts"));
        }
    }
}
