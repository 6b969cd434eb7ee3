/*
 * Holds the anomalySettings table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbAnomalySettings
    {
        #region Constructor

        /// <summary>
        /// Private constructor, so the class cannot be instantiated.
        /// </summary>
        private TbAnomalySettings() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "anomalySettings";
        public const string Id = "id";
        public const string AnomalyType = "anomalyType";
        public const string IsBlocking = "isBlocking";
        public const string IsVisible = "isVisible";

        #endregion
    }
}
