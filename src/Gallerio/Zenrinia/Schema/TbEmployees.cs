/*
 * Names the employees table and its many fields as string constants, and adds ITEM_NAME, the
 * singular form employee, next to the plural table name. The fields cover personal data, badges
 * and PIN, links to other tables by id, three dated time profiles, notification and
 * overtime-authorization flags, and portal access.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbEmployees
    {
        public const string TABLE_NAME = "employees";
        /// <summary>
        /// ITEM_NAME is a second, singular name alongside TABLE_NAME; among these classes, only
        /// this one and TbEmployeeFamilyMembers have one.
        /// </summary>
        public const string ITEM_NAME = "employee";
        public const string Address = "address";
        public const string AccessesEnabled = "accessesEnabled";
        public const string AccessesFromDate = "accessesFromDate";
        public const string AccessPIN = "accessPIN";
        /// <summary>
        /// There are two badge fields here and, further down, two mail fields, so one employee can
        /// hold a pair of each.
        /// </summary>
        public const string Badge1 = "badge1";
        public const string Badge2 = "badge2";
        public const string BeginTurnationDate = "beginTurnationDate";
        public const string BirthCity = "birthCity";
        public const string BirthDistrict = "birthDistrict";
        public const string BirthDate = "birthDate";
        public const string BranchCode = "branchCode";
        public const string ChangePasswordRequired = "changePasswordRequired";
        public const string ClockingsManagementType = "clockingsManagementType";
        public const string Cellphone = "cellphone";
        public const string CellphoneCountryCode = "cellphoneCountryCode";
        public const string City = "city";
        public const string Code = "code";
        public const string DisableWebClocking = "disableWebClocking";
        public const string DismissalDate = "dismissalDate";
        public const string District = "district";
        public const string ExternalReference = "externalReference";
        public const string FirstName = "firstName";
        public const string HiringDate = "hiringDate";
        public const string Id = "id";
        public const string IdAccessProfile = "idAccessProfile";
        public const string IdAccessProfileTmc = "idAccessProfileTmc";
        public const string IdCompany = "idCompany";
        public const string IdCostCenter = "idCostCenter";
        public const string IdEmployeeCategory = "idEmployeeCategory";
        public const string IdEmployeeResponsible = "idEmployeeResponsible";
        /// <summary>
        /// The value is idLinkedEmployee, shorter than the member name, so any code that uses this
        /// field's literal text must use idLinkedEmployee.
        /// </summary>
        public const string IdLinkedOtherCompanyEmployee = "idLinkedEmployee";
        public const string IdQualification = "idQualification";
        public const string IdRecalculationProfile = "idRecalculationProfile";
        /// <summary>
        /// Spelled idReclassificationSchema here, while TbClockingCausals uses
        /// idReclassificazioneSchema for its field.
        /// </summary>
        public const string IdReclassificationSchema = "idReclassificationSchema";
        public const string IdSubstituteWhenResponsible = "idSubstituteWhenResponsible";
        /// <summary>
        /// IdTimeProfile, IdTimeProfile2 and IdTimeProfile3 each pair with a ValidFrom field near
        /// the end of the list, so changing one profile slot affects two constants.
        /// </summary>
        public const string IdTimeProfile = "idTimeProfile";
        public const string IdTimeProfile2 = "idTimeProfile2";
        public const string IdTimeProfile3 = "idTimeProfile3";
        public const string IdUser = "idUser";
        public const string IsSupervisor = "isSupervisor";
        public const string LastName = "lastName";
        /// <summary>
        /// TbCompanies.LastNotificationSent has the same value, lastNotificationSent, so the text
        /// alone does not show which table a field belongs to.
        /// </summary>
        public const string LastNotificationSent = "lastNotificationSent";
        public const string LegalIdentificationCode = "legalIdentificationCode";
        public const string LinkableFromOtherCompaniesEmployees = "linkableFromOtherCompaniesEmployees";
        public const string Mail = "mail";
        public const string Mail2 = "mail2";
        public const string MustAuthorizeOvertime = "mustAuthorizeOvertime";
        public const string MustAuthorizeOvertimeExceeding = "mustAuthorizeOvertimeExceeding";
        public const string Notes = "notes";
        public const string OmitFromAttendancesReport = "omitFromAttendancesReport";
        public const string PortalPassword = "portalPassword";
        public const string PostCode = "postCode";
        public const string RegistrationNumber = "registrationNumber";
        public const string Sex = "sex";
        public const string Telephone = "telephone";
        public const string TelephoneCountryCode = "telephoneCountryCode";
        public const string TimeProfileValidFrom = "timeProfileValidFrom";
        public const string TimeProfile2ValidFrom = "timeProfile2ValidFrom";
        public const string TimeProfile3ValidFrom = "timeProfile3ValidFrom";
        public const string WorkAtNight = "workAtNight";

        private TbEmployees() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
