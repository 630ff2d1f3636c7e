/*
 * Loads every image and icon resource built into the assembly and checks that there are 16 of
 * them.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using Xunit;

namespace BelbeVex.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryImageAndIconLoadsFromTheAssembly()
        {
            // Passing true makes GetType throw if the class is absent.
            Type resources = typeof(DelvingInfo).Assembly.GetType("BelbeVex.Properties.Resources", true);
            PropertyInfo[] images = resources.GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(Bitmap) || p.PropertyType == typeof(Icon)).ToArray();

            Assert.Equal(16, images.Length);
            // GetValue(null) reads the static property, and IsType needs an exact type match.
            Assert.All(images, image => Assert.IsType(image.PropertyType, image.GetValue(null)));
        }
    }
}
