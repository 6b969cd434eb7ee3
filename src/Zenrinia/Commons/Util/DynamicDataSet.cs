using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Zenrinia.Commons.Util
{
    /// <summary>
    /// Represents a data set that can be serialized/deserialized using the Serialize()/Deserialize(string ds) methods
    /// or populated from a DataTable object
    /// </summary>
    public class DynamicDataSet
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DynamicDataSet()
        {
            this.FieldNamesWithIndex = new Dictionary<string, int>();
            this.FieldDataTypes = new List<string>();
            this.DataRows = new List<List<string>>();
        }
        /// <summary>
        /// The field names and their array indexed positions
        /// For example: 
        /// "" => 0
        /// "" => 1
        /// "" => 2
        /// </summary>
        public Dictionary<string, int> FieldNamesWithIndex { set; get; }
        /// <summary>
        /// The Field datatypes described by their full type names (in the same order as the fields)
        /// For example:
        /// int,string,bool, ....
        /// 
        /// </summary>
        public List<string> FieldDataTypes { set; get; }
        /// <summary>
        /// Contains a list of rows that each have a string array, 
        /// Each field value in this string array correspond to the appropriate same indexed field from the FieldNamesWithIndex/FieldDataTypes 
        /// e.g.
        /// 
        /// Row(0): null/null/null/null
        /// Row(1): nuall/null/null/null
        /// Row(2).....
        /// </summary>
        public List<List<string>> DataRows { set; get; }

        /// <summary>
        /// Markers are not escaped; a name, type or value containing them, or a tab, breaks
        /// Deserialize.
        /// </summary>
        private const string RowSeparator = "<r>";
        private const string SectionSeparator = "<s>";

        /// <summary>
        /// Serialized the data set into a single string
        /// </summary>
        /// <returns></returns>
        public string Serialize()
        {
            StringBuilder sb = new StringBuilder();

            //fields as name => index + <tab>
            foreach (KeyValuePair<string, int> kvp in this.FieldNamesWithIndex)
            {
                // Layout: name=>index pairs split by tabs, then <s>, types split by tabs, then
                // <s>, rows split by <r>.
                sb.AppendFormat("{0}=>{1}\t", kvp.Key, kvp.Value.ToString());
            }
            //remove the last tab char
            if (sb.Length > 0 && sb[sb.Length - 1] == '\t')
                sb.Remove(sb.Length - 1, 1);

            sb.Append(SectionSeparator);
            //field data types
            sb.Append(String.Join("\t", this.FieldDataTypes));

            sb.Append(SectionSeparator);
            //data rows
            foreach (List<string> dataRow in this.DataRows)
            {
                sb.Append(String.Join("\t", dataRow));
                sb.Append(RowSeparator);
            }
            // Every row appended an <r>; only the last one is trimmed.
            if (this.DataRows.Count > 0)
                TrimLastSeparatorTag(sb);

            return sb.ToString();
        }
        /// <summary>
        /// just the last <r>
        /// </summary>
        /// <param name="sb"></param>
        private static void TrimLastSeparatorTag(StringBuilder sb)
        {
            //just the last <r>
            if (sb[sb.Length - 3] == '<')
                sb.Remove(sb.Length - 3, 3);
        }
        /// <summary>
        /// Deserializes a DynamicDataSet object
        /// </summary>
        /// <param name="ds"></param>
        public static DynamicDataSet Deserialize(string ds)
        {
            DynamicDataSet dataSet = new DynamicDataSet();
            // Needs at least two section markers even when there are no fields or rows.
            string[] sections = ds.Split(new string[] { SectionSeparator }, StringSplitOptions.None);
            if (sections.Length < 3)
                throw new System.IO.InvalidDataException("Invalid number or sections.");

            foreach (string fieldNames in sections[0].Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] nameIndex = fieldNames.Split(new string[] { "=>" }, StringSplitOptions.None);
                // Each field entry must contain "=>" with an integer after it, or indexing or
                // parsing throws; duplicate names throw on Add.
                dataSet.FieldNamesWithIndex.Add(nameIndex[0], Int32.Parse(nameIndex[1]));
            }

            dataSet.FieldDataTypes.AddRange(sections[1].Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries));

            // Empty entries are dropped, so empty rows cannot be restored.
            foreach (string dataRow in sections[2].Split(new string[] { RowSeparator }, StringSplitOptions.RemoveEmptyEntries))
            {
                dataSet.DataRows.Add(dataRow.Split(new char[] { '\t' }, StringSplitOptions.None).ToList());
            }
            return dataSet;
        }

        /// <summary>
        /// Populates the object from a DataTable objec
        /// </summary>
        /// <param name="tb"></param>
        public void Populate(System.Data.DataTable tb)
        {
            // Index follows column order, so FieldDataTypes and every row line up by position.
            int index = 0;
            foreach (System.Data.DataColumn c in tb.Columns)
            {
                this.FieldNamesWithIndex.Add(c.ColumnName, index);
                this.FieldDataTypes.Add(c.DataType.FullName);
                index++;
            }

            foreach (System.Data.DataRow r in tb.Rows)
            {
                List<string> fieldValues = new List<string>();
                foreach (System.Data.DataColumn c in tb.Columns)
                {
                    // Values are stored as strings through UtilSimpleSerializer; the type names
                    // above are needed to read them back.
                    fieldValues.Add(UtilSimpleSerializer.ObjectToString(r[c]));
                }
                DataRows.Add(fieldValues);
            }
        }
    }
}
