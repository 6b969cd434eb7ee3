namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbEmployeeFamilyMembers
    {
        public const string TABLE_NAME = "employeeFamilyMembers";
        /// <summary>
        /// The name for a single family member item, kept next to the plural table name.
        /// </summary>
        public const string ITEM_NAME = "employeeFamilyMember";

        private TbEmployeeFamilyMembers() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
