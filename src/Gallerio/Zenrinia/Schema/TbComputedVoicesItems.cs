/*
 * Holds the computedVoicesItems table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbComputedVoicesItems
    {
        #region Constructor

        /// <summary>
        /// Private constructor, so no instance can be made.
        /// </summary>
        private TbComputedVoicesItems() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "computedVoicesItems";
        public const string Id = "id";
        public const string IdComputedVoice = "idComputedVoice";
        /// <summary>
        /// Formula and IdBaseVoice are separate columns of the same table.
        /// </summary>
        public const string Formula = "formula";
        public const string IdBaseVoice = "idBaseVoice";
        public const string ComputationType = "computationType";

        #endregion
    }
}
