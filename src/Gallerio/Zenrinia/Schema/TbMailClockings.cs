/*
 * Holds the mailClockings table name and its column names as string constants for code that refers
 * to that table.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbMailClockings
    {
        #region Constructor

        /// <summary>
        /// Private constructor, so the class is only a holder of constants.
        /// </summary>
        private TbMailClockings() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "mailClockings";
        public const string Id = "id";
        /// <summary>
        /// The constant name MailID ends in an uppercase D, while its column string is "mailID".
        /// </summary>
        public const string MailID = "mailID";
        public const string IdClocking = "idClocking";
        public const string SenderMail = "senderMail";
        public const string SourceMailBox = "sourceMailBox";
        public const string MailSubject = "mailSubject";
        public const string MailBody = "mailBody";
        /// <summary>
        /// DownloadDate and MessageDate are two distinct date columns.
        /// </summary>
        public const string DownloadDate = "downloadDate";
        public const string MessageDate = "messageDate";
        public const string FailedDownloads = "failedDownloads";
        public const string MailState = "mailState";

        #endregion
    }
}
