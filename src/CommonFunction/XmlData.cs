/*
 * Reads and writes the extension settings file with XmlSerializer: XmlExtGroup is the root
 * ExtGroup element holding repeated ExtItem elements, each with a Name and an Enable flag.
 * XmlSerialize overwrites the file in UTF-8, and XmlDeserialize returns a new object read from the
 * file or hands back its argument when the file is missing. Relative paths resolve against the
 * current directory.
 */
using CommonFunction;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace CommonFunction
{
    [XmlRootAttribute("ExtGroup")]
    public class XmlExtGroup
    {
        /// <summary>
        /// XmlElement on the list puts each ExtItem directly under ExtGroup, with no wrapping list
        /// element.
        /// </summary>
        [XmlElement("ExtItem")]
        public List<XmlExtItem> ExtItem = new List<XmlExtItem>();
    }

    public class XmlExtItem
    {
        [XmlElementAttribute("Name")]
        public string Name;

        [XmlElementAttribute("Enable")]
        public bool Enable;
    }

    public class XmlData
    {
        public static void XmlSerialize(object xmlObj, string filePath)
        {
            // The serializer is built from the object's runtime type, so the file's root matches
            // whatever type is passed in.
            XmlSerializer serializer = new XmlSerializer(xmlObj.GetType());

            // リソースディレクトリ
            filePath = Path.GetFullPath(filePath);
            // XMLとして保存する。
            using (StreamWriter sw = new StreamWriter(filePath, false, Encoding.UTF8))
            {
                serializer.Serialize(sw,xmlObj);
                sw.Close();
            }

        }

        /// <summary>
        /// Returns the object read from the file, or the given object when there is no file.
        /// </summary>
        public static object XmlDeserialize(object xmlObj, string filePath)
        {
            // リソースディレクトリ
            filePath = Path.GetFullPath(filePath);

            if (!File.Exists(filePath))
            {
                return xmlObj;
            }

            XmlSerializer serializer = new XmlSerializer(xmlObj.GetType());
            // XMLを読み込んでデシリアライズする
            using (StreamReader sr = new StreamReader(filePath, Encoding.UTF8))
            {
                // The result has the runtime type of the argument, so callers cast it back; XML
                // that does not match that type throws InvalidOperationException.
                xmlObj = serializer.Deserialize(sr);
                sr.Close();
            }
            return xmlObj;
        }

        /// <summary>
        /// Loads the file and gathers the Name and Enable nodes; nothing is written back.
        /// </summary>
        public static void XmlUpdate(object xmlObj, string filePath)
        {
            var xml = new XmlDocument();
            xml.Load(filePath);

            XmlElement elementRoot = xml.DocumentElement;
            XmlNodeList xnodeName = elementRoot.GetElementsByTagName("Name");
            XmlNodeList xnodeEnable = elementRoot.GetElementsByTagName("Enable");
        }

    }
}
