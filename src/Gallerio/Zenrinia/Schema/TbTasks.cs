/*
 * Names the tasks table and its fields as string constants, covering company and owner, type and
 * subtype, state, creation and update times, error, input parameters, an output file with its size
 * and friendly name, and an archived flag.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbTasks
    {
        public const string TABLE_NAME = "tasks";
        public const string Id = "id";
        public const string IdCompany = "idCompany";
        public const string IdOwnerUser = "idOwnerUser";
        public const string Description = "description";
        public const string Type = "type";
        public const string SubType = "subType";
        public const string State = "state";
        public const string CreationTime = "creationTime";
        public const string LastUpdate = "lastUpdate";
        public const string Error = "error";
        public const string InputParams = "inputParams";
        /// <summary>
        /// OutputFile and FriendlyFileName are separate fields, so the output file value and the
        /// friendly file name are stored apart.
        /// </summary>
        public const string OutputFile = "outputFile";
        public const string OutputSize = "outputSize";
        public const string Archived = "archived";
        public const string FriendlyFileName = "friendlyFileName";

        private TbTasks() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
