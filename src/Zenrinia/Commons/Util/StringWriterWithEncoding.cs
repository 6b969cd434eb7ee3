/*
 * A StringWriter whose Encoding property reports the encoding passed to the constructor instead of
 * the base class's default.
 */
using System.IO;
using System.Text;

namespace Zenrinia.Commons.Util
{
    public class StringWriterWithEncoding : StringWriter
    {
        public StringWriterWithEncoding(Encoding encoding) : base()
        {
            this.Encoding = encoding;
        }

        public override Encoding Encoding { get; }
    }

}
