/*
 * Tests ExpressionsHelper, InMemoryZipHelper and PermutationsHelper. Property names are read from
 * lambdas that access a member, on an instance or a static. The zip tests build an archive in
 * memory and read it back with ZipArchive to check entry names, order and bytes. The combination
 * tests check the order of the output and the edge sizes.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using Zenrinia.Commons.Helpers;
using Xunit;

namespace Zenrinia.Tests
{
    public class HelpersTests
    {
        [Fact]
        public void PropertyNamesComeFromLambdas()
        {
            Assert.Equal("HResult", ExpressionsHelper.GetPropertyName<Exception>(e => e.HResult));
            Assert.Equal("Message", ExpressionsHelper.GetPropertyName<Exception>(e => e.Message));
            Assert.Equal("Now", ExpressionsHelper.GetPropertyName(() => DateTime.Now));
            Assert.Equal(typeof(Exception), ExpressionsHelper.GetMemberInfo((Expression<Func<Exception, int>>)(e => e.HResult)).DeclaringType);
        }

        [Fact]
        public void ALambdaThatIsNotAMemberAccessIsRefused()
        {
            // A method call is not a member access, so the helper refuses it with
            // InvalidCastException.
            Assert.Throws<InvalidCastException>(() => ExpressionsHelper.GetPropertyName<Exception>(e => e.ToString()));
        }

        [Fact]
        public void BuildZipGivesAZipWithEveryEntrysBytes()
        {
            byte[] zip;
            using (InMemoryZipHelper helper = new InMemoryZipHelper())
            {
                helper.AddEntry("a.txt", Encoding.UTF8.GetBytes("alpha"));
                helper.AddEntry("dir/b.bin", new byte[] { 0, 1, 2, 255 });
                zip = helper.BuildZip();
            }

            using (ZipArchive archive = new ZipArchive(new MemoryStream(zip)))
            {
                // Entries come back in the order they were added, and the "dir/" part stays in the
                // full name.
                Assert.Equal(new[] { "a.txt", "dir/b.bin" }, archive.Entries.Select(o => o.FullName));
                MemoryStream content = new MemoryStream();
                archive.GetEntry("dir/b.bin").Open().CopyTo(content);
                Assert.Equal(new byte[] { 0, 1, 2, 255 }, content.ToArray());
                Assert.Equal("alpha", new StreamReader(archive.GetEntry("a.txt").Open()).ReadToEnd());
            }
        }

        [Fact]
        public void ZipHelperRefusesADuplicateNameAndAnyUseAfterDispose()
        {
            InMemoryZipHelper helper = new InMemoryZipHelper();
            helper.AddEntry("a.txt", new byte[] { 1 });

            // Entry names are compared case-sensitively: a second "a.txt" throws
            // ArgumentException, while "A.txt" is accepted.
            Assert.Throws<ArgumentException>(() => helper.AddEntry("a.txt", new byte[] { 2 }));
            helper.AddEntry("A.txt", new byte[] { 2 });

            helper.Dispose();
            // Calling Dispose a second time does not throw.
            helper.Dispose();
            Assert.Throws<NullReferenceException>(() => helper.BuildZip());
        }

        [Fact]
        public void GenerateGivesEachCombinationInTheListsOrder()
        {
            var combinations = PermutationsHelper.Generate(new[] { "a", "b", "c" }, 2);

            // Pairs from three items follow the list order, each combination once and never
            // reversed, which gives three pairs.
            Assert.Equal(new[] { "a,b", "a,c", "b,c" }, combinations.Select(o => String.Join(",", o)));
        }

        [Fact]
        public void GenerateEdgeSizes()
        {
            // A size of 0 gives one empty combination. A size larger than the item count gives
            // none.
            Assert.Empty(Assert.Single(PermutationsHelper.Generate(new[] { "a", "b" }, 0)));
            Assert.Empty(PermutationsHelper.Generate(new[] { "a", "b" }, 3));
        }
    }
}
