/*
 * Names the clockingTerminals table and its fields as string constants for static use.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbClockingTerminals
    {
        public const string TABLE_NAME = "clockingTerminals";
        public const string Id = "id";
        public const string IdCompany = "idCompany";
        public const string Code = "code";
        public const string IdAssignedEnterClockingCausal = "idAssignedEnterClockingCausal";
        public const string IdAssignedExitClockingCausal = "idAssignedExitClockingCausal";
        public const string Name = "name";
        /// <summary>
        /// Id, Code and TerminalId are three separate field names here, and TerminalId has the same
        /// value as TbClockings.TerminalId.
        /// </summary>
        public const string TerminalId = "terminalId";
        public const string TerminalType = "terminalType";

        private TbClockingTerminals() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
