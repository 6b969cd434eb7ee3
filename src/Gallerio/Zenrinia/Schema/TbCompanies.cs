/*
 * Names the companies table and its fields as string constants; besides identity and address
 * fields, most constants name per-company settings for clocking files, request approval modes,
 * notifications, password handling and period locking.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbCompanies
    {
        public const string TABLE_NAME = "companies";
        public const string Id = "id";
        public const string IdDomain = "idDomain";
        public const string IdCompaniesGroup = "idCompaniesGroup";
        public const string PayCode = "payCode";
        public const string Name = "name";
        public const string Address = "address";
        public const string PostalCode = "postalCode";
        public const string City = "city";
        /// <summary>
        /// Prefix, suffix and file format for clockings files are three separate fields, each with
        /// its own constant.
        /// </summary>
        public const string ClockingsFilesPrefix = "clockingsFilesPrefix";
        public const string ClockingsFilesSuffix = "clockingsFilesSuffix";
        public const string EnableCompanyLevelPortal = "enableCompanyLevelPortal";
        public const string ClockingsFileFormat = "clockingsFileFormat";
        /// <summary>
        /// Clocking, overtime and absence-proof requests each have an approval-mode field here and
        /// a notes-required field further down, so code that handles one request kind uses the
        /// matching pair.
        /// </summary>
        public const string ClockingRequestApprovalMode = "clockingRequestApprovalMode";
        public const string OvertimeRequestApprovalMode = "overtimeRequestApprovalMode";
        public const string AbsenceProofRequestApprovalMode = "absenceProofRequestApprovalMode";
        public const string AbsenceProofZeroOnNoDueAttendance = "absenceProofZeroOnNoDueAttendance";
        public const string NotificationRecipients = "notificationRecipients";
        public const string LastNotificationSent = "lastNotificationSent";
        /// <summary>
        /// Notifications to the office, to responsibles and to responsibles' substitutes are three
        /// separate flags, and the last of them appears near the end of the list.
        /// </summary>
        public const string SendNotificationsToOffice = "sendNotificationsToOffice";
        public const string SendNotificationsToResponsibles = "sendNotificationsToResponsibles";
        public const string ResponsiblesCanEnterRequests = "responsiblesCanEnterRequests";
        public const string ImportAccessClockings = "importAccessClockings";
        /// <summary>
        /// Holds the text idClockingCustomFormat, whereas TbClockingCustomFormats names its own key
        /// field with the plain value id.
        /// </summary>
        public const string IdClockingCustomFormat = "idClockingCustomFormat";
        public const string StrictPasswordHandling = "strictPasswordHandling";
        public const string NotificationsFrequency = "notificationsFrequency";
        public const string ClockingRequestNotesRequired = "clockingRequestNotesRequired";
        public const string OvertimeRequestNotesRequired = "overtimeRequestNotesRequired";
        public const string AbsenceProofRequestNotesRequired = "absenceProofRequestNotesRequired";
        public const string DefaultPayFileFormat = "defaultPayFileFormat";
        public const string PeriodLockingDate = "periodLockingDate";
        public const string EmployeeCanDeleteApprovedRequest = "employeeCanDeleteApprovedRequest";
        public const string SendNotificationsToResponsiblesSubstitutes = "sendNotificationsToResponsiblesSubstitutes";
        public const string SupervisorApproveForResponsibles = "supervisorApproveForResponsibles";

        private TbCompanies() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
