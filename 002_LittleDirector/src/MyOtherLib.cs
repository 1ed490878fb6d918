/*
 * Holds static helpers for directories, zero-padded counters and XML settings. CheckDirectory
 * creates a folder if it is missing, and GetNumberString computes the next fixed-width number.
 * AddNodeToXml and AddAttrnodeToXml append child elements under a given parent. ReadXmlNode reads
 * a value back by XPath and falls back to a default. Text written by AddNodeToXml is stored
 * escaped, and ReadXmlNode gets it back unescaped through InnerText.
 */
using System;
using System.IO;
using System.Xml;

namespace LittleDirector
{
    public class MyOtherLib
    {
        /// <summary>
        /// 检查目录
        /// </summary>
        /// <param name="cDirectory"></param>
        /// <param name="ifExist"></param>
        /// <returns></returns>
        public static bool CheckDirectory(string cDirectory, bool ifExist)
        {
            bool result = false;
            // An empty path returns false without touching the disk.
            if (cDirectory != "")
            {
                DirectoryInfo info = new DirectoryInfo(cDirectory);
                if (!info.Exists)
                {
                    // A missing directory is created; the result is true only if creation does not
                    // throw.
                    try
                    {
                        info.Create();
                        result = true;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // For a directory that already exists, ifExist decides whether that counts as
                    // success.
                    if (ifExist)
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 得到自动编号
        /// </summary>
        /// <param name="sourceValue"></param>
        /// <param name="digit"></param>
        /// <returns></returns>
        public static string GetNumberString(string sourceValue, int increment, byte digit)
        {
            try
            {
                // A parse failure or int overflow lands in the catch and returns an empty string.
                int newValue = int.Parse(sourceValue) + increment;
                // The limit is digit nines, so digit 3 gives 999: "998" plus 1 returns "999", and
                // plus 2 gives 1000, which returns an empty string. With digit 0 the padded string
                // is empty, long.Parse throws, and the result is an empty string.
                if (newValue > long.Parse("".PadLeft(digit, '9')))
                {
                    return "";
                }
                else
                {
                    // Zeros are added on the left up to digit characters; for example, "7" plus 1
                    // with digit 4 gives "0008".
                    return newValue.ToString().PadLeft(digit, '0');

                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// 读取XML
        /// </summary>
        public static string ReadXmlNode(XmlDocument rXMLDoc, string rXMLPath, string rDefault)
        {
            // The path is XPath, and only the first matching node is used.
            XmlNode node = rXMLDoc.SelectSingleNode(rXMLPath);
            if (node != null)
            {
                // A node with empty or whitespace-only content is treated like a missing node and
                // gives rDefault.
                if (node.InnerXml.Trim().Length > 0)
                {
                    // InnerText undoes the escapes that AddNodeToXml wrote, so text with
                    // ampersands comes back as it was.
                    return node.InnerText;
                }
                else
                {
                    return rDefault;
                }
            }
            else
                return rDefault;
        }

        /// <summary>
        /// 往XML文件中添加节点
        /// </summary>
        /// <param name="xmlDoc">XmlDocument对象</param>
        /// <param name="parentNode">父节点</param>
        /// <param name="nodeName">节点名称</param>
        /// <param name="nodeValue">节点值</param>
        public static void AddNodeToXml(XmlDocument xmlDoc, XmlNode parentNode, string nodeName, string nodeValue)
        {
            // The element is created with no namespace URI.
            XmlNode node = xmlDoc.CreateNode(XmlNodeType.Element, nodeName, null);
            // InnerText stores the value as text, so characters such as "&" or "<" are escaped and
            // do not become markup.
            node.InnerText = nodeValue;
            // The new node is appended after the parent's existing children.
            parentNode.AppendChild(node);
        }





        /// <summary>
        /// 往XML文件中添加带属性的节点
        /// </summary>
        /// <param name="xmlDoc">XmlDocument对象</param>
        /// <param name="parentNode">父节点</param>
        /// <param name="nodeName">节点名称</param>
        /// <param name="attrNodes">属性列表</param>
        public static void AddAttrnodeToXml(XmlDocument xmlDoc, XmlNode parentNode, string nodeName, XmlAttributeDsp[] attrNodes)
        {
            XmlElement element = xmlDoc.CreateElement(nodeName);
            // SetAttribute overwrites an attribute that already exists, so if a name repeats, the
            // last value wins. An empty array gives an element with no attributes.
            foreach (XmlAttributeDsp attr in attrNodes)
            {
                element.SetAttribute(attr.Name, attr.Value);
            }
            parentNode.AppendChild(element);
        }
    }
}
