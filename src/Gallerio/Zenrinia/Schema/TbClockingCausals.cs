/*
 * Names the clockingCausals table and its fields as string constants, read statically, since the
 * private constructor leaves no way to create an instance.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbClockingCausals
    {
        public const string TABLE_NAME = "clockingCausals";
        public const string Id = "id";
        public const string Code = "code";
        public const string Description = "description";
        public const string CausalType = "causalType";
        /// <summary>
        /// Spelled idReclassificazioneSchema, unlike the idReclassificationSchema value that
        /// TbEmployees uses for its field.
        /// </summary>
        public const string IdReclassificazioneSchema = "idReclassificazioneSchema";
        public const string IdBaseVoice = "idBaseVoice";

        private TbClockingCausals() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
