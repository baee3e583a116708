/*
 * Tests the resource accessor class: every static non-public Bitmap property yields an image, name
 * lookup is exact, and an unsupported culture still finds images.
 */
using System.Drawing;
using System.Globalization;
using System.Reflection;
using AltaTo.Properties;
using Xunit;

namespace AltaTo.Tests {
    public class ResourcesTests {

        [Fact]
        public void EveryBitmapPropertyReturnsItsImage() {
            var properties = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic);
            int bitmaps = 0;
            foreach (var property in properties) {
                if (property.PropertyType != typeof(Bitmap)) {
                    continue;
                }
                Assert.True(property.GetValue(null) is Bitmap, property.Name);
                bitmaps++;
            }
            // Adding or removing a Bitmap property changes this count and fails the test.
            Assert.Equal(221, bitmaps);
        }

        [Fact]
        public void ResourceManagerFindsImagesByNameOnly() {
            Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
            Assert.IsType<Bitmap>(Resources.ResourceManager.GetObject("press-the-attack"));
            // Underscores are not mapped to hyphens, so this lookup finds nothing.
            Assert.Null(Resources.ResourceManager.GetObject("press_the_attack"));
        }

        [Fact]
        public void CultureWithoutImagesFallsBackToNeutral() {
            var before = Resources.Culture;
            try {
                Resources.Culture = new CultureInfo("fr-FR");
                Assert.NotNull(Resources.legend_alacrity);
            } finally {
                // Restores the shared static culture so later tests are unaffected even when the
                // assert fails.
                Resources.Culture = before;
            }
        }
    }
}
