/*
 * Names the clockings table and its fields as string constants; the fields pair a source value
 * with a final value for both direction and date-time, next to state, source, employee, causal and
 * terminal data.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbClockings
    {
        public const string TABLE_NAME = "clockings";
        public const string Id = "id";
        public const string IdCompany = "idCompany";
        public const string Badge = "badge";
        /// <summary>
        /// Source and final variants are separate fields, so a caller must choose SourceDirection
        /// or FinalDirection explicitly, and the same holds for the two date-time fields below.
        /// </summary>
        public const string SourceDirection = "sourceDirection";
        public const string FinalDirection = "finalDirection";
        public const string SourceDateTimeClocking = "sourceDateTimeClocking";
        public const string FinalDateTimeClocking = "finalDateTimeClocking";
        public const string State = "state";
        public const string ComputationState = "computationState";
        public const string Source = "source";
        public const string IdAssociatedEmployee = "idAssociatedEmployee";
        public const string IdSourceEmployeeRequest = "idSourceEmployeeRequest";
        public const string CausalCode = "causalCode";
        public const string CausalIdVoice = "causalIdVoice";
        public const string TerminalId = "terminalId";
        public const string DateCreated = "dateCreated";

        private TbClockings() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
