/*
 * Checks that localized strings and icons resolve from the embedded resources by comparing two
 * string values and the 16-pixel width and height of two icons.
 */
using Xunit;

namespace Quavevia.Rm.Tests
{
    public class ResourceTests
    {
        [Fact]
        public void LocalizedStringsAndImagesLoadFromTheEmbeddedResources()
        {
            Assert.Equal("Продолжить", global::Resources.StringResources.Продолжить);
            Assert.Equal("Выбрать помещения на текущем виде", global::Icons.IconResources.Выбрать_помещения_на_виде);
            Assert.Equal(16, global::Icons.IconResources.Фильтр.Width);
            Assert.Equal(16, global::Icons.IconResources.Марка_фиксация.Height);
        }
    }
}
