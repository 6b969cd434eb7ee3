/*
 * Names the timeProfiles table and its fields as string constants, including profile type, turn
 * days, a night-time detection mode and three night-time fields for enter and exit times.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbTimeProfiles
    {
        public const string TABLE_NAME = "timeProfiles";
        public const string Id = "id";
        public const string IdCompaniesGroup = "idCompaniesGroup";
        public const string Name = "name";
        public const string ProfileType = "profileType";
        public const string TurnDays = "turnDays";
        public const string NightTimeDetectionMode = "nightTimeDetectionMode";
        public const string NightEnterFromTime = "nightEnterFromTime";
        public const string NightEnterWithinTime = "nightEnterWithinTime";
        public const string NightExitWithinTime = "nightExitWithinTime";

        private TbTimeProfiles() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
