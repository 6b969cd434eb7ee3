/*
 * Holds only the protectionDevices table name.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbProtectionDevices
    {
        #region Constructor

        /// <summary>
        /// Private constructor; no instance can be made.
        /// </summary>
        private TbProtectionDevices() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "protectionDevices";

        #endregion
    }
}
