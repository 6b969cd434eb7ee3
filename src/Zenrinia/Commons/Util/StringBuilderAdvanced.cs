/*
 * Wraps a StringBuilder with appends that return the same instance so calls can chain, plus
 * helpers that pad a piece of text to a fixed width on the left or right with a filler character,
 * optionally cutting longer text through UtilFormat.Truncate. FillToTotalLength pads the whole
 * buffer rather than one piece, so its effect depends on everything appended before it. SB exposes
 * the inner builder, and writes made through it also show up in Length and ToString.
 */
using System;
using System.Linq;
using System.Text;

namespace Zenrinia.Commons.Util
{
    public class StringBuilderAdvanced
    {
        public StringBuilder SB
        {
            get { return _sb; }
        }

        private readonly StringBuilder _sb = new StringBuilder();

        public StringBuilderAdvanced Append(string s)
        {
            _sb.Append(s);
            return this;
        }
        public StringBuilderAdvanced Append(char c)
        {
            _sb.Append(c);
            return this;
        }
        public StringBuilderAdvanced NewLine()
        {
            _sb.Append(Environment.NewLine);
            return this;
        }
        public void Clear()
        {
            _sb.Clear();
        }
        public StringBuilderAdvanced AppendAndFill(string s, int length, char filler, bool truncate = false, bool fillLeft = true)
        {
            if (fillLeft)
                return this.AppendAndFillLeft(s, length, filler, truncate);
            else
                return this.AppendAndFillRight(s, length, filler, truncate);
        }
        public StringBuilderAdvanced AppendAndFillRight(string s, int length, char filler, bool truncate = false)
        {
            // For s = "ab", length 5 and filler '.', fillCount is 3 and "ab..." is appended; text
            // longer than length is appended whole unless truncate is set.
            int fillCount = length - s.Length;

            if (fillCount > 0)
                s = s + new string(filler, fillCount);
            else if (truncate && fillCount < 0)
            {
                s = UtilFormat.Truncate(s, length);
            }

            return this.Append(s);
        }
        public StringBuilderAdvanced AppendAndFillLeft(string s, int length, char filler, bool truncate = false)
        {
            int fillCount = length - s.Length;

            if (fillCount > 0)
                s = new string(filler, fillCount) + s;
            else if (truncate && fillCount < 0)
            {
                s = UtilFormat.Truncate(s, length);
            }

            return this.Append(s);
        }

        public StringBuilderAdvanced Fill(char c, int length)
        {
            _sb.Append(c, length);
            return this;
        }
        public StringBuilderAdvanced FillToTotalLength(char c, int length)
        {
            // With 7 characters already written and length 10, three filler characters are added;
            // at 10 or more nothing changes.
            if (this.Length < length)
                Fill(c, length - this.Length);
            return this;
        }



        public override string ToString()
        {
            return _sb.ToString();
        }

        public int Length
        {
            get { return _sb.Length; }
        }

    }
}
