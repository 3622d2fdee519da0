/*
 * Has two providers write one property in turn, then has the first write again, and checks what
 * the shared table holds.
 */
namespace Sitecore.Support.Data.SqlServer
{
    using Sitecore.Data.Events;
    using Xunit;

    public class SqlServerDataProviderTests
    {
        /// <summary>
        /// Only the Same row expects the write to be skipped: rewriting the cached "1" under a
        /// disabler leaves the other provider's "2" in place.
        /// </summary>
        [Theory]
        [InlineData("On", false, "1", "1")]
        [InlineData("Same", true, "1", "2")]
        [InlineData("Other", true, "3", "3")]
        public void SetPropertyWritesUnlessCachedWhileDisabled(string name, bool disabled, string value, string stored)
        {
            var first = new SqlServerDataProvider("db");
            first.SetProperty(name, "1", null);
            new SqlServerDataProvider("db").SetProperty(name, "2", null);
            using (disabled ? new EventDisabler() : null)
            {
                Assert.True(first.SetProperty(name, value, null));
            }
            Assert.Equal(stored, first.GetProperty(name, null));
        }
    }
}
