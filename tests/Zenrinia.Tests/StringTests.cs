/*
 * Tests the string helpers: changing case, counting, replacing, previews, truncation, invariant
 * parsing, the StringParser cursor, fixed-width text from StringBuilderAdvanced, and a
 * StringWriter whose encoding appears in the XML declaration. Paired tests cover the usual cases
 * and then the edge cases, such as empty input, lengths longer than the text, and values that do
 * not parse.
 */
using System;
using System.Text;
using System.Xml;
using Zenrinia.Commons.Extensions;
using Zenrinia.Commons.Helpers;
using Zenrinia.Commons.Util;
using Xunit;

namespace Zenrinia.Tests
{
    public class StringTests
    {
        [Fact]
        public void StringHelpers()
        {
            // ToTitleCase raises only the first char and leaves the rest as it is.
            Assert.Equal("HELLO world", "hELLO world".ToTitleCase());
            Assert.Equal(3, StringHelper.CountChar("Banana", 'a'));
            Assert.True(StringHelper.CharsEqualsInsensitive('a', 'A'));
            Assert.Equal("aBC", StringHelper.FirstCharToLower("ABC"));
            Assert.Equal("Abc", StringHelper.FirstCharToUpper("abc"));
            // The search ignores case, so both "X" and "x" become "-".
            Assert.Equal("a-b-c", UtilString.ReplaceCaseInsensitive("aXbxc", "x", "-"));
            Assert.Equal("ababab", UtilString.RepeatString("ab", 3));
            // A preview of length 6 keeps 3 chars and adds "..." to make 6. Text already within
            // the length is returned whole.
            Assert.Equal("abc...", UtilString.GetStringPreview("abcdefgh", 6));
            Assert.Equal("x", UtilString.IfNullOrWhiteSpace("  ", "x"));
            Assert.Equal("", UtilString.EmptyIfNullOrWhiteSpace(null));
            // Each char that is not alphanumeric is replaced by the given text, one for one. With
            // no replacement such chars are dropped.
            Assert.Equal("a_b_c_", UtilString.RemoveNonAlphanumericChars("a-b c!", "_"));
            Assert.Equal("aBC", UtilFormat.ToLowerFirst("ABC"));
            Assert.Equal("Abc", UtilFormat.ToUpperFirst("abc"));
            // A new word starts after a space and also after a hyphen.
            Assert.Equal("Hello Big-World", UtilFormat.ToUpperEveryWord("hello big-world"));
            Assert.Equal("abc", UtilFormat.Truncate("abcdef", 3));
            // TruncateHead keeps the last chars, where Truncate keeps the first.
            Assert.Equal("def", UtilFormat.TruncateHead("abcdef", 3));
            Assert.Equal("ab", UtilFormat.FirstChars("abcdef", 2));
        }

        [Fact]
        public void StringHelpersEdgeCases()
        {
            Assert.Equal("X", "x".ToTitleCase());
            Assert.Equal(" ", " ".ToTitleCase());
            // Passing false makes the count ignore case. By default the count is exact, so "A" is
            // not found in "Banana".
            Assert.Equal(3, StringHelper.CountChar("Banana", 'A', false));
            Assert.Equal(0, StringHelper.CountChar("Banana", 'A'));
            Assert.Throws<IndexOutOfRangeException>(() => StringHelper.FirstCharToLower(""));
            Assert.Equal("A_C a_c", UtilString.ReplaceCaseInsensitive("AbC aBc", "b", "_"));
            // An empty search string leaves the text unchanged.
            Assert.Equal("abc", UtilString.ReplaceCaseInsensitive("abc", "", "-"));
            // A negative count gives an empty string.
            Assert.Equal("", UtilString.RepeatString("ab", -1));
            Assert.Equal("abc", UtilString.GetStringPreview("abc", 6));
            Assert.Equal("abc", UtilString.RemoveNonAlphanumericChars("a-b c!"));
            Assert.Equal(" ", UtilFormat.ToLowerFirst(" "));
            Assert.Equal("ab", UtilFormat.FirstChars("ab", 5));
            Assert.Equal("ab", UtilFormat.TruncateHead("ab", 5));
        }

        [Fact]
        public void StringParsing()
        {
            // Spaces around the digits are allowed. A decimal point, an inner space or empty text
            // makes the value not a number.
            Assert.True(StringParserHelper.IsNumber(" 123 "));
            Assert.Equal(2, StringParserHelper.CountChar("a,b,c", ','));
            Assert.Equal(1.5m, StringParserHelper.ParseInvariantDecimal("1.5"));
            Assert.Equal(new DateTime(2024, 3, 5, 10, 20, 30), StringParserHelper.ParseInvariantDate("2024-03-05 10:20:30"));
            StringParser parser = new StringParser("ABC12345");
            Assert.Equal("ABC", parser.Read(3));
            // MoveNext skips chars without returning them. After reading "ABC" and skipping "12",
            // the next read gives "345".
            parser.MoveNext(2);
            Assert.Equal("345", parser.Read(3));
            // The "px" suffix and the spaces around the value are accepted. Any other unit,
            // non-digits or blank text give 0.
            Assert.Equal(12, UtilHtml.ParsePixelWidth(" 12px "));
        }

        [Fact]
        public void ParseInvariantDecimalGivesZeroOrRefuses()
        {
            Assert.Equal(-1.5m, StringParserHelper.ParseInvariantDecimal(" -1.5 "));
            // Text that does not parse gives 0. With the second argument set to true it throws
            // ArgumentException instead.
            Assert.Equal(0m, StringParserHelper.ParseInvariantDecimal("1,000"));
            Assert.Throws<ArgumentException>(() => StringParserHelper.ParseInvariantDecimal("1,000", true));
        }

        [Fact]
        public void StringParsingRefusals()
        {
            Assert.False(StringParserHelper.IsNumber("1.5"));
            Assert.False(StringParserHelper.IsNumber("1 2"));
            Assert.False(StringParserHelper.IsNumber(""));
            StringParser parser = new StringParser("AB");
            // A read past the end throws and leaves the position where it was, so a read of 2
            // still returns "AB".
            Assert.Throws<ArgumentOutOfRangeException>(() => parser.Read(3));
            Assert.Equal("AB", parser.Read(2));
            Assert.Equal(0, UtilHtml.ParsePixelWidth("12em"));
            Assert.Equal(0, UtilHtml.ParsePixelWidth("abcpx"));
            Assert.Equal(0, UtilHtml.ParsePixelWidth("  "));
        }

        [Fact]
        public void StringBuilderAdvancedBuildsFixedWidthText()
        {
            StringBuilderAdvanced sb = new StringBuilderAdvanced();

            // "7" is filled on the left to "007", "ab" on the right to "ab..", and "abcdef" is cut
            // to "abc". "xyz" stays whole even though the width is 2. Fill adds "--", bringing the
            // length to 16, FillToTotalLength adds "**" to reach 18, and the fill to 5 adds
            // nothing because the text is already longer.
            sb.Append("A").AppendAndFill("7", 3, '0').AppendAndFill("ab", 4, '.', fillLeft: false)
                .AppendAndFillLeft("abcdef", 3, ' ', true).AppendAndFillRight("xyz", 2, ' ')
                .Fill('-', 2).FillToTotalLength('*', 18).FillToTotalLength('!', 5).NewLine().Append('x');

            Assert.Equal("A007ab..abcxyz--**" + Environment.NewLine + "x", sb.ToString());
            Assert.Equal(19 + Environment.NewLine.Length, sb.Length);
            sb.Clear();
            Assert.Equal(0, sb.Length);
        }

        [Fact]
        public void XmlWriterDeclaresTheWritersEncoding()
        {
            StringWriterWithEncoding writer = new StringWriterWithEncoding(Encoding.UTF8);
            using (XmlWriter xml = XmlWriter.Create(writer))
            {
                xml.WriteElementString("a", "1");
            }

            // The declaration says utf-8 because XmlWriter takes the encoding the writer reports.
            // A plain StringWriter would report UTF-16.
            Assert.Equal("<?xml version=\"1.0\" encoding=\"utf-8\"?><a>1</a>", writer.ToString());
        }
    }
}
