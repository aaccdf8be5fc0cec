/*
 * Reads an XML file into a typed list using XmlSerializer.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace CINET_KGCK.Utility
{
    class XmlUtility
    {
        /// <summary>
        /// Returns null when the file is missing, so callers must check for null. A malformed file
        /// throws from Deserialize, and the reader is still closed.
        /// </summary>
        public static List<T> ReadXML<T>(string path, string fileName)
        {
            StreamReader sr = null;
            var f = Path.Combine(path, fileName);

            if (!File.Exists(f))
            {
                return null;
            }

            XmlSerializer serializer = new XmlSerializer(typeof(List<T>));
            sr = new StreamReader(f, new UTF8Encoding(false));
            try
            {
                return (List<T>)serializer.Deserialize(sr);
            }
            finally
            {
                sr.Close();
            }
        }
    }
}
