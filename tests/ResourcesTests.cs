/*
 * Reflects over Resources' public static string and Bitmap properties, requires exactly 469 of
 * them, each non-null, then spot-checks one name template and one image.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using Xunit;
using Zentevik.Obtedex.ActiveReports.Common.Properties;

namespace Zentevik.Obtedex.ActiveReports.Common.Tests
{
    /// <summary>
    /// The strings and images the reports look up.
    /// </summary>
    public class ResourcesTests
    {
        [Fact]
        public void EveryResourceLoads()
        {
            PropertyInfo[] lookups = typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(property => property.PropertyType == typeof(string) || property.PropertyType == typeof(Bitmap))
                .ToArray();

            // Adding or removing any string or Bitmap resource changes this count and fails the
            // test until the number is updated.
            Assert.Equal(469, lookups.Length);
            foreach (PropertyInfo lookup in lookups)
            {
                // The property name is the failure message, so a failure names the lookup that
                // returned null.
                Assert.True(lookup.GetValue(null) != null, lookup.Name);
            }
            Assert.Equal("%LastName%, %FirstName% %Title%", Resources.FullNameTemplate);
            Assert.IsType<Bitmap>(Resources.RILogo);
        }
    }
}
