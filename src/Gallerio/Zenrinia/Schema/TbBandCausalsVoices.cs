/*
 * Holds the bandCausalsVoices table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbBandCausalsVoices
    {
        #region Constructor

        /// <summary>
        /// Private, so no instance can be created.
        /// </summary>
        private TbBandCausalsVoices() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "bandCausalsVoices";
        public const string Id = "id";
        public const string IdCompaniesGroup = "idCompaniesGroup";
        /// <summary>
        /// IdDailyBandCausal and IdDailyTimeBandCausal are two distinct columns whose names differ
        /// only by Time.
        /// </summary>
        public const string IdDailyBandCausal = "idDailyBandCausal";
        public const string IdDailyTimeBandCausal = "idDailyTimeBandCausal";
        public const string IdBaseVoice = "idBaseVoice";

        #endregion
    }
}
