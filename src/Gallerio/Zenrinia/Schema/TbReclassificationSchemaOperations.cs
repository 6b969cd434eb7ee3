/*
 * Names the reclassificationSchemaOperations table, whose fields link a schema id to a source
 * voice id, a target voice id and an operation type.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbReclassificationSchemaOperations
    {
        public const string TABLE_NAME = "reclassificationSchemaOperations";
        public const string Id = "id";
        public const string IdReclassificationSchema = "idReclassificationSchema";
        public const string IdVoiceSource = "idVoiceSource";
        public const string IdVoiceTarget = "idVoiceTarget";
        /// <summary>
        /// This member name starts with a lower-case letter, unlike its siblings, and C# requires
        /// it to be referenced as operationType with exactly that casing.
        /// </summary>
        public const string operationType = "operationType";

        private TbReclassificationSchemaOperations() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
