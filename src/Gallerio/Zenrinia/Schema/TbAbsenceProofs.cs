/*
 * Holds the absenceProofs table name and its column names as compile-time string constants for
 * code that refers to that table by name.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbAbsenceProofs
    {
        #region Constructor

        /// <summary>
        /// The private constructor and the sealed modifier together leave the type as a plain
        /// holder of constants, with no instances and no subclasses.
        /// </summary>
        private TbAbsenceProofs() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "absenceProofs";
        public const string Id = "id";
        public const string IdEmployee = "idEmployee";
        public const string IdVoice = "idVoice";
        public const string BeginTime = "beginTime";
        public const string EndTime = "endTime";
        public const string MaxDuration = "maxDuration";
        public const string ProofType = "proofType";
        public const string IdSourceEmployeeRequest = "idSourceEmployeeRequest";
        public const string ExternalReference = "externalReference";

        #endregion
    }
}
