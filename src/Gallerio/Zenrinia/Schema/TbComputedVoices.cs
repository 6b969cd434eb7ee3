/*
 * Holds the computedVoices table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbComputedVoices
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated from outside.
        /// </summary>
        private TbComputedVoices() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "computedVoices";
        public const string Id = "id";
        public const string IdCompaniesGroup = "idCompaniesGroup";
        public const string Code = "code";
        public const string Description = "description";
        public const string ComputingType = "computingType";
        /// <summary>
        /// ShowInStats is the only display-related column listed for this table.
        /// </summary>
        public const string ShowInStats = "showInStats";

        #endregion
    }
}
