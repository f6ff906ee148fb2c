/*
 * Edits a staff XML file whose nemovg root holds Staff elements, each with an id and a name.
 * FindStaffNode finds a Staff element by its id child, and the add, delete and modify methods each
 * open the file, change it through that lookup and save at once. LoadStaff reads every root child
 * into ListVgStaff, which the editing methods leave as it is. Failures inside the try blocks end
 * each call without throwing.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using OBLERIX.Model.N8Process;

namespace OBLERIX.DAL.N8Process
{
    public class DAL_N8ViewGoStaff
    {
        /// <summary>
        /// Path of the staff XML file read and rewritten by every method.
        /// </summary>
        private string staffxml = "";

        /// <summary>
        /// Filled only by LoadStaff; adding, deleting or modifying staff does not change it.
        /// </summary>
        private List<OBLERIX.Model.N8Process.N8ViewGoStaff> listVgStaff = new List<Model.N8Process.N8ViewGoStaff>();

        public DAL_N8ViewGoStaff(string staffxml)
        {
            this.staffxml = staffxml;
        }

        public List<OBLERIX.Model.N8Process.N8ViewGoStaff> ListVgStaff
        {
            get { return this.listVgStaff; }
        }

        /// <summary>
        /// Looks only at root children named Staff, capital S, and returns the first whose id child
        /// text equals id, with null treated as empty; for id "S01",
        /// &lt;Staff&gt;&lt;id&gt;S01&lt;/id&gt;&lt;/Staff&gt; matches.
        /// </summary>
        private static XmlElement FindStaffNode(XmlElement xmlroot, string id)
        {
            foreach (XmlNode child in xmlroot.ChildNodes)
            {
                if (child.Name != "Staff") continue;
                foreach (XmlNode idNode in child.ChildNodes)
                {
                    if (idNode.Name == "id" && idNode.InnerText == (id ?? ""))
                        return (XmlElement)child;
                }
            }
            return null;
        }

        public bool LoadStaff()
        {
            // A missing file is created with an empty nemovg root and reported as false.
            if (!File.Exists(staffxml))
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><nemovg></nemovg>");
                xmldoc.Save(staffxml);
                return false;
            }

            try
            {
                XmlDocument doc = new XmlDocument();

                System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
                // Without this, comment nodes would appear among the children and the XmlElement
                // casts would throw.
                settings.IgnoreComments = true;
                XmlReader reader = XmlReader.Create(this.staffxml, settings);
                doc.Load(reader);
                // A root with any other name gives null, and the ChildNodes access throws into the
                // catch.
                XmlNode rootNode = doc.SelectSingleNode("nemovg");

                XmlNodeList listStaffNodes = rootNode.ChildNodes;
                foreach (XmlNode staffNode in listStaffNodes)
                {
                    Model.N8Process.N8ViewGoStaff staff = new Model.N8Process.N8ViewGoStaff();

                    // Each root child is read as staff without checking for the name Staff; a
                    // non-element child throws and the load returns false.
                    XmlElement clothingElement = (XmlElement)staffNode;

                    XmlNodeList listElementNode = clothingElement.ChildNodes;

                    foreach (XmlNode elementNode in listElementNode)
                    {
                        XmlElement nodeElement = (System.Xml.XmlElement)elementNode;
                        // Only id and name are read; other child elements are skipped.
                        if (nodeElement.Name == "id")
                        {
                            staff.Id = nodeElement.InnerText.ToString();
                        }
                        else if (nodeElement.Name == "name")
                        {
                            staff.Name = nodeElement.InnerText.ToString();
                        }
                    }
                    // Staff join the list only after all their fields are read, so a failure
                    // partway keeps the earlier ones.
                    this.listVgStaff.Add(staff);
                }

                reader.Close();
            }
            catch (Exception e)
            {
                return false;
            }

            // True also for an empty root, which yields an empty list.
            return true;
        }

        public bool SaveStaff()
        {
            return false;
        }

        public void AddStaff(OBLERIX.Model.N8Process.N8ViewGoStaff staff)
        {
            // The file must exist before the load below, so it is created with an empty root
            // first.
            if (!File.Exists(this.staffxml))
            {
                XmlDocument xmldoc1 = new XmlDocument();
                xmldoc1.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><nemovg></nemovg>");
                xmldoc1.Save(this.staffxml);
            }

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(this.staffxml);

                XmlNode root = doc.SelectSingleNode("nemovg");

                XmlElement xmlroot = doc.DocumentElement;
                // An existing Staff with this id ends the call, keeping ids unique in the file.
                XmlElement node = FindStaffNode(xmlroot, staff.Id);
                if (node != null)
                {
                    return;
                }

                // The element names Staff, id and name must match what FindStaffNode and LoadStaff
                // look for.
                XmlElement staffElement = doc.CreateElement("Staff");

                XmlElement idElement = doc.CreateElement("id");
                idElement.InnerText = staff.Id;
                staffElement.AppendChild(idElement);

                XmlElement nameElement = doc.CreateElement("name");
                nameElement.InnerText = staff.Name;
                staffElement.AppendChild(nameElement);

                // Appended to the node named nemovg; a root with another name makes root null and
                // the call ends in the catch.
                root.AppendChild(staffElement);

                // The file is written only here, once the element is complete.
                doc.Save(this.staffxml);
            }
            catch (Exception ee)
            {
                // Errors are swallowed; the caller cannot tell whether the staff was added.
                return;
            }
        }

        /// <summary>
        /// Same flow as the model overload with separate id and name values.
        /// </summary>
        public void AddStaff(string id, string name)
        {
            if (!File.Exists(this.staffxml))
            {
                XmlDocument xmldoc1 = new XmlDocument();
                xmldoc1.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><nemovg></nemovg>");
                xmldoc1.Save(this.staffxml);
            }

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(this.staffxml);

                XmlNode root = doc.SelectSingleNode("nemovg");

                XmlElement xmlroot = doc.DocumentElement;
                // A null id is compared as empty and so matches a Staff whose id text is empty.
                XmlElement node = FindStaffNode(xmlroot, id);
                if (node != null)
                {
                    return;
                }

                XmlElement staffElement = doc.CreateElement("Staff");

                XmlElement idElement = doc.CreateElement("id");
                idElement.InnerText = id;
                staffElement.AppendChild(idElement);

                XmlElement nameElement = doc.CreateElement("name");
                nameElement.InnerText = name;
                staffElement.AppendChild(nameElement);
                
                root.AppendChild(staffElement);

                doc.Save(this.staffxml);
            }
            catch (Exception ee)
            {
                return;
            }
        }

        /// <summary>
        /// Deletes the first Staff with a matching id; an unknown id still saves the unchanged
        /// document, and a missing file does nothing.
        /// </summary>
        public void DeleteStaff(string staffid)
        {
            if (!File.Exists(this.staffxml))
            {
                return;
            }

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(this.staffxml);

                XmlElement xmlroot = doc.DocumentElement;
                // Only the first match is removed; further entries with the same id remain.
                XmlElement node = FindStaffNode(xmlroot, staffid);
                if (node != null)
                {
                    node.ParentNode.RemoveChild(node);
                }

                doc.Save(this.staffxml);
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Renames a matching Staff or appends a new one when none matches, then saves.
        /// </summary>
        public void ModifyStaff(N8ViewGoStaff staff)
        {
            if (!File.Exists(this.staffxml))
            {
                return;
            }

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(this.staffxml);

                XmlElement xmlroot = doc.DocumentElement;
                XmlElement node = FindStaffNode(xmlroot, staff.Id);
                if (node != null)
                {
                    foreach (XmlNode xmlnode in node.ChildNodes)
                    {
                        // A non-element child makes this cast throw, so no change is saved.
                        XmlElement element = (XmlElement)xmlnode;
                        // Only the name is updated; the id used for matching stays as written.
                        if (element.Name == "name")
                        {
                            element.InnerText = staff.Name;
                        }
                    }
                }
                else
                {
                    XmlElement staffElement = doc.CreateElement("Staff");

                    XmlElement idElement = doc.CreateElement("id");
                    idElement.InnerText = staff.Id;
                    staffElement.AppendChild(idElement);

                    XmlElement nameElement = doc.CreateElement("name");
                    nameElement.InnerText = staff.Name;
                    staffElement.AppendChild(nameElement);
                    
                    // Appended to the document element whatever its name, whereas the add methods
                    // require a root named nemovg.
                    xmlroot.AppendChild(staffElement);
                }

                // One save covers both the rename and the append.
                doc.Save(this.staffxml);
            }
            catch
            {
                return;
            }
        }
    }
}
