using System;
using Zenrinia.Commons.Util;
using Xunit;

namespace Zenrinia.Tests
{
    public class ChangesDetectorTests
    {
        private class Person
        {
            public string Name { get; set; }
            public int Age { get; set; }
            public string Notes { get; set; }
        }

        [Fact]
        public void GetChangesNamesExactlyTheChangedProperties()
        {
            Person original = new Person { Name = "Ada", Age = 36, Notes = null };
            Person modified = new Person { Name = "Ada", Age = 37, Notes = "x" };

            var changes = ChangesDetector.GetChanges(original, modified);

            Assert.Equal(new[] { "Age", "Notes" }, changes.Keys);
            Assert.Equal(Tuple.Create<object, object>(36, 37), changes["Age"]);
            Assert.Equal(Tuple.Create<object, object>(null, "x"), changes["Notes"]);
        }

        [Fact]
        public void CheckHasChangesIsFalseForEqualObjects()
        {
            Assert.False(ChangesDetector.CheckHasChanges(new Person { Name = "Ada", Age = 36 }, new Person { Name = "Ada", Age = 36 }));
            Assert.True(ChangesDetector.CheckHasChanges(new Person { Name = "Ada" }, new Person { Name = "Bob" }));
        }
    }
}
