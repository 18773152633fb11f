/*
 * Reads an XML configuration file and merges in default fragments when certain elements are
 * missing. It then flattens every attribute and text node into one key/value map and copies
 * matching values by name into the public static fields of a target object's type. Load must run
 * before Get or GetInt return anything loaded, because all three read the same shared map. Keys
 * are built from the element path joined by underscores plus the attribute name, and the first
 * value stored under a key wins.
 */
namespace quavito
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Xml;

    public class PropertyBag
    {
        /// <summary>
        /// Filled only through LoadToDataMap during Load, and read by Get, GetInt and
        /// SetToProperty.
        /// </summary>
        private DataMap dm = new DataMap();


        public string Get(string sKey)
        {
            return (dm.GetStrParam(sKey));
        }

        public int GetInt(string sKey)
        {
            int ret;
            ret = dm.GetIntParam(sKey);
            return (ret);
        }

        public void Clear()
        {
            if (dm != null)
            {
                // The old map is emptied and then replaced by a fresh one, so later loads start
                // with no keys.
                dm.Clear();
                dm = new DataMap();
            }
        }


        public void Load(object oTo, string sFilePath)
        {
            FileStream rf = null;
            try
            {
                XmlDocument Doc = new XmlDocument();
                rf = new FileStream(sFilePath, FileMode.Open, FileAccess.Read);
                Doc.Load(rf);
                rf.Close();


                XmlNodeList nodeList = Doc.GetElementsByTagName("KNX1");
                bool found = false;
                for (int i = 0; i < nodeList.Count; i++)
                {
                    // Every KNX1 element must carry an ENV attribute, and the match is made in
                    // lower case.
                    string s1 = nodeList.Item(i).Attributes["ENV"].Value;
                    if (s1.ToLower() == "laydetd581")
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    XmlDocument doc1 = new XmlDocument();
                    
                    // The children of the first config element in knx.xml under the application
                    // path are appended to the first configuration element, so the loaded file
                    // needs one.
                    doc1.Load(GblVal.AppPath + "/knx.xml");
                    XmlNode node = doc1.GetElementsByTagName("config")[0];
                    Doc.GetElementsByTagName("configuration")[0].InnerXml += node.InnerXml;
                }

                XmlNodeList l1 = Doc.GetElementsByTagName("SysColC");
                bool n1 = false;
                if (l1.Count != 0) n1 = true;

                if (!n1)
                {
                    XmlDocument doc1 = new XmlDocument();
                    doc1.Load(GblVal.AppPath + "/syscolc.xml");
                    XmlNode node = doc1.GetElementsByTagName("config")[0];
                    Doc.GetElementsByTagName("configuration")[0].InnerXml += node.InnerXml;
                }

                //XML UGII Compatibility

                l1 = Doc.GetElementsByTagName("vdialogruta");

                n1 = false;

                if (l1.Count != 0) n1 = true;

                if (!n1)
                {
                    // These three elements are added only when the file has no vdialogruta
                    // element.
                    Doc.GetElementsByTagName("configuration")[0].InnerXml += "<vavstang ENV=\"vavstang\" VALUE=\"false\" /><vkommandorad ENV=\"vkommandorad\" VALUE=\"false\" /><vdialogruta ENV=\"vdialogruta\" VALUE=\"true\" />";
                }

                // The defaults are merged before flattening so that they also receive keys, and
                // the fields are filled only after the map is complete.
                LoadToDataMap(Doc);

                SetToProperty(oTo);


            }
            catch (FileNotFoundException fnf)
            {
                // This catch also receives missing default files, not just the main one.
                throw new SystemException("HTWPCE002", fnf);
            }
            catch (XmlException xe)
            {
                throw new SystemException("HTWPCE003", xe);
            }
            catch (Exception e)
            {
                throw new SystemException("HTWPCE001", e);
            }
            finally
            {
                // Closes the stream when loading failed before the Close call above.
                if (rf != null)
                {
                    rf.Close();
                }
            }

        }

        private void LoadToDataMap(XmlDocument doc)
        {
            LoadToDataMap(doc.DocumentElement, "");
        }

        /// <summary>
        /// Example: a root holding &lt;a&gt;&lt;b c="1"&gt;t&lt;/b&gt;&lt;/a&gt; gives keys "a_bc"
        /// = "1" and "a_b" = "t". &lt;KNX1 ENV="Port" VALUE="8"/&gt; under the root gives
        /// "KNX1ENV", alias "PortENV", "KNX1VALUE" and "PortVALUE". The attribute-name test is
        /// case-insensitive, but the ENV lookup is not.
        /// </summary>
        private void LoadToDataMap(XmlNode n, string sParent)
        {
            XmlAttributeCollection attrColle = n.Attributes;
            if (attrColle != null)
            {
                foreach (XmlAttribute attr in attrColle)
                {
                    LoadToDataMap(sParent + attr.Name, attr.Value);
                    
                    //alias xml
                    if (attr.Name.ToLower().EndsWith("env"))
                    {
                        LoadToDataMap(attr.Value + attr.Name, attr.Value);
                    }
                    //ugii compatibility
                    if (attr.Name.ToLower().EndsWith("value") && n.Attributes["ENV"] != null)
                    {
                        LoadToDataMap(n.Attributes["ENV"].Value + "VALUE", attr.Value);
                    }
                }
            }
            foreach (XmlNode node in n.ChildNodes)
            {
                // Comment nodes add no keys.
                if (node.NodeType.Equals(XmlNodeType.Comment))
                {

                }
                else if (node.NodeType.Equals(XmlNodeType.Text))
                {
                    // The text of an element becomes the value of that element's own key.
                    LoadToDataMap(sParent, node.InnerText);
                }
                else
                {
                    if (sParent.Length == 0)
                    {
                        LoadToDataMap(node, node.Name);
                    }
                    else
                    {
                        LoadToDataMap(node, sParent + "_" + node.Name);
                    }
                }
            }
        }

        void LoadToDataMap(string sName, string sValue)
        {
            // A key that is already set is kept, so for repeated paths only the first occurrence
            // counts.
            if (dm.GetParam(sName) == null)
            {
                dm.SetParam(sName, sValue);
            }
        }

        void SetToProperty(object to)
        {
            Type type = to.GetType();
            // Each field name is used directly as a map key. Only double, int, string and bool
            // fields are set, and the DataMap getters do the conversion.
            FieldInfo[] infoArr = type.GetFields(BindingFlags.Static | BindingFlags.Public);

            for (int i = 0; i < infoArr.Length; i++)
            {
                if (infoArr[i].FieldType == typeof(double))
                {
                    // Entries the map reports as empty leave the field's current value unchanged.
                    if (!dm.IsEmpty(infoArr[i].Name))
                    {
                        infoArr[i].SetValue(type, dm.GetDoubleParam(infoArr[i].Name));
                    }

                }
                if (infoArr[i].FieldType == typeof(int))
                {
                    if (!dm.IsEmpty(infoArr[i].Name))
                    {
                        infoArr[i].SetValue(type, dm.GetIntParam(infoArr[i].Name));
                    }
                }
                else if (infoArr[i].FieldType == typeof(string))
                {
                    if (!dm.IsEmpty(infoArr[i].Name))
                    {
                        infoArr[i].SetValue(type, dm.GetStrParam(infoArr[i].Name));
                    }
                }
                else if (infoArr[i].FieldType == typeof(bool))
                {
                    if (!dm.IsEmpty(infoArr[i].Name))
                    {
                        infoArr[i].SetValue(type, dm.GetBoolParam(infoArr[i].Name));
                    }
                }
            }
        }


    }
}
