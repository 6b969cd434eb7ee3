/*
 * Names the clockingCustomFormats table and its fields as string constants; like the other classes
 * here, it is sealed and has a private constructor, so it only holds static values.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbClockingCustomFormats
    {
        public const string TABLE_NAME = "clockingCustomFormats";
        public const string Id = "id";
        public const string IdDomain = "idDomain";
        public const string Description = "description";
        public const string ClockingFormat = "clockingFormat";
        public const string EnterDirectionChars = "enterDirectionChars";
        public const string ExitDirectionChars = "exitDirectionChars";

        private TbClockingCustomFormats() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
