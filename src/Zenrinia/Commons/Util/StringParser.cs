/*
 * Reads a string front to back with a cursor: Read returns the next charsToRead characters and
 * advances past them, while MoveNext skips ahead without returning anything.
 */
namespace Zenrinia.Commons.Util
{
    public class StringParser
    {
        private int _position = 0;
        private string _source = string.Empty;

        public StringParser(string source)
        {
            _source = source;
        }

        public string Read(int charsToRead)
        {
            string s = _source.Substring(_position, charsToRead);
            _position += charsToRead;
            return s;
        }
        public void MoveNext(int charsToSkip = 1)
        {
            _position += charsToSkip;
        }


    }
}
