using System.Data;
using System.IO;

namespace MultiNotepad
{
    public static class MultiNoteUtil
    {
        /// <summary>
        /// Loads XML text (a DataSet's XML, with or without its schema) into the DataSet.
        /// </summary>
        public static void ReadXml(DataSet pDataSet, string pXml)
        {
            using (StringReader sr = new StringReader(pXml))
            {
                pDataSet.ReadXml(sr);
            }
        }
    }
}
