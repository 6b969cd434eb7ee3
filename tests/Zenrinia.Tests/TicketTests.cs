/*
 * Checks that a Ticket's encoded text differs from its source text and decodes back to it, and
 * that decoding refuses text no Ticket produced.
 */
using System;
using Gallerio.Zenrinia.Util;
using Xunit;

namespace Zenrinia.Tests
{
    public class TicketTests
    {
        [Fact]
        public void EncodedValueDecodesBackToTheSourceValue()
        {
            string encoded = new Ticket("user=42;role=admin").GetEncodedValue();

            // Encoding must actually change the text; an identity encoding would pass the round
            // trip on its own.
            Assert.NotEqual("user=42;role=admin", encoded);
            Assert.Equal("user=42;role=admin", Ticket.CreateFromEncodedValue(encoded).SourceValue);
        }

        [Theory]
        [InlineData("not a ticket")]
        [InlineData("AAAA")]
        public void TextNotMadeByATicketIsRefused(string text)
        {
            Assert.ThrowsAny<Exception>(() => Ticket.CreateFromEncodedValue(text));
        }
    }
}
