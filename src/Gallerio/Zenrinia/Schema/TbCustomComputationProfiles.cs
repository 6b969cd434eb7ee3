/*
 * Holds only the customComputationProfiles table name.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbCustomComputationProfiles
    {
        #region Constructor

        /// <summary>
        /// Private constructor; no instance can be created.
        /// </summary>
        private TbCustomComputationProfiles() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "customComputationProfiles";

        #endregion
    }
}
