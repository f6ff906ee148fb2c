/*
 * Edits a product XML file whose nemovg root holds product elements, each with ID, name, width and
 * height. FindProductNode locates a product by its ID child, and the add, delete and modify
 * methods each load the file, change it through that lookup and save it straight back. LoadProduct
 * reads the file into ListProduct, but the editing methods work on the file alone and leave that
 * list unchanged. Write failures inside the try blocks end the call silently.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using OBLERIX.Model.N8Process;

namespace OBLERIX.DAL.N8Process
{
    public class DAL_N8ServerProduct
    {
        /// <summary>
        /// Path of the XML file; every method reads from and writes to it directly.
        /// </summary>
        private string productxml = "";

        /// <summary>
        /// Filled only by LoadProduct; the editing methods never change it.
        /// </summary>
        private List<OBLERIX.Model.N8Process.N8ServerProduct> listProduct = new List<Model.N8Process.N8ServerProduct>();

        public DAL_N8ServerProduct(string productxml)
        {
            this.productxml = productxml;
        }

        public List<OBLERIX.Model.N8Process.N8ServerProduct> ListProduct
        {
            get { return this.listProduct; }
        }

        /// <summary>
        /// Scans the root's direct children named product and returns the first whose ID child text
        /// equals id, with null treated as empty: for id "P1",
        /// &lt;product&gt;&lt;ID&gt;P1&lt;/ID&gt;…&lt;/product&gt; matches, while an element named
        /// Product or a lowercase id child does not.
        /// </summary>
        private static XmlElement FindProductNode(XmlElement xmlroot, string id)
        {
            foreach (XmlNode child in xmlroot.ChildNodes)
            {
                if (child.Name != "product") continue;
                foreach (XmlNode idNode in child.ChildNodes)
                {
                    if (idNode.Name == "ID" && idNode.InnerText == (id ?? ""))
                        return (XmlElement)child;
                }
            }
            return null;
        }

        public bool LoadProduct()
        {
            // A missing file is created with an empty nemovg root and reported as false.
            if (!File.Exists(this.productxml))
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><nemovg></nemovg>");
                xmldoc.Save(this.productxml);
                return false;
            }

            try
            {
                XmlDocument doc = new XmlDocument();

                System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
                // Comment nodes would otherwise sit among ChildNodes and break the XmlElement
                // casts below.
                settings.IgnoreComments = true;
                XmlReader reader = XmlReader.Create(this.productxml, settings);
                doc.Load(reader);
                // Any root not named nemovg gives null here, and the next access throws into the
                // catch.
                XmlNode rootNode = doc.SelectSingleNode("nemovg");

                XmlNodeList listProductNodes = rootNode.ChildNodes;
                foreach (XmlNode productNode in listProductNodes)
                {
                    Model.N8Process.N8ServerProduct product = new Model.N8Process.N8ServerProduct();

                    // Every child of the root is read as a product whatever its name; a
                    // non-element child throws and the load returns false.
                    XmlElement clothingElement = (XmlElement)productNode;

                    XmlNodeList listElementNode = clothingElement.ChildNodes;

                    foreach (XmlNode elementNode in listElementNode)
                    {
                        XmlElement nodeElement = (System.Xml.XmlElement)elementNode;
                        // The id is read from an uppercase ID element, matching what
                        // FindProductNode looks for and what the add methods write.
                        if (nodeElement.Name == "ID")
                        {
                            product.Id = nodeElement.InnerText.ToString();
                        }
                        else if (nodeElement.Name == "name")
                        {
                            product.Name = nodeElement.InnerText.ToString();
                        }
                        else if (nodeElement.Name == "width")
                        {
                            int val;
                            // Width text that is not an int leaves the model's value unchanged.
                            if (int.TryParse(nodeElement.InnerText, out val))
                                product.Width = val;
                        }
                        else if (nodeElement.Name == "height")
                        {
                            int val;
                            if (int.TryParse(nodeElement.InnerText, out val))
                                product.Height = val;
                        }
                    }
                    this.listProduct.Add(product);
                }

                reader.Close();
            }
            catch (Exception e)
            {
                return false;
            }

            // Returns true when every child parsed, including an empty root giving an empty list.
            return true;
        }

        public bool SaveProduct()
        {
            return false;
        }

        public void AddProduct(OBLERIX.Model.N8Process.N8ServerProduct product)
        {
            // The file is created first so the load below always has a document to open.
            if (!File.Exists(this.productxml))
            {
                XmlDocument xmldoc1 = new XmlDocument();
                xmldoc1.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><nemovg></nemovg>");
                xmldoc1.Save(this.productxml);
            }

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(this.productxml);

                XmlNode root = doc.SelectSingleNode("nemovg");

                XmlElement xmlroot = doc.DocumentElement;
                // An existing product with this ID ends the call without writing, so IDs stay
                // unique within the file.
                XmlElement node = FindProductNode(xmlroot, product.Id);
                if (node != null)
                {
                    return;
                }

                // Children are written in the order ID, name, width, height, the same names
                // LoadProduct reads.
                XmlElement productElement = doc.CreateElement("product");

                XmlElement idElement = doc.CreateElement("ID");
                idElement.InnerText = product.Id;
                productElement.AppendChild(idElement);

                XmlElement nameElement = doc.CreateElement("name");
                nameElement.InnerText = product.Name;
                productElement.AppendChild(nameElement);

                XmlElement widthElement = doc.CreateElement("width");
                widthElement.InnerText = product.Width.ToString();
                productElement.AppendChild(widthElement);

                XmlElement heightElement = doc.CreateElement("height");
                heightElement.InnerText = product.Height.ToString();
                productElement.AppendChild(heightElement);
                
                // Appended to the nemovg node found by name; a root with another name makes root
                // null and this throws into the catch.
                root.AppendChild(productElement);

                // The file changes only at this save, so a failure earlier leaves it as it was.
                doc.Save(this.productxml);
            }
            catch (Exception ee)
            {
                // Errors end the call with no signal to the caller.
                return;
            }
        }

        /// <summary>
        /// Same as the model overload but with separate values: skip if the ID exists, else append
        /// and save.
        /// </summary>
        public void AddProduct(string id, string name, int width,int height)
        {
            if (!File.Exists(this.productxml))
            {
                XmlDocument xmldoc1 = new XmlDocument();
                xmldoc1.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><nemovg></nemovg>");
                xmldoc1.Save(this.productxml);
            }

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(this.productxml);

                XmlNode root = doc.SelectSingleNode("nemovg");

                XmlElement xmlroot = doc.DocumentElement;
                // A null id is compared as empty, so it matches a product whose ID text is empty.
                XmlElement node = FindProductNode(xmlroot, id);
                if (node != null)
                {
                    return;
                }

                XmlElement productElement = doc.CreateElement("product");

                XmlElement idElement = doc.CreateElement("ID");
                idElement.InnerText = id;
                productElement.AppendChild(idElement);

                XmlElement nameElement = doc.CreateElement("name");
                nameElement.InnerText = name;
                productElement.AppendChild(nameElement);

                XmlElement widthElement = doc.CreateElement("width");
                widthElement.InnerText = width.ToString();
                productElement.AppendChild(widthElement);

                XmlElement heightElement = doc.CreateElement("height");
                heightElement.InnerText = height.ToString();
                productElement.AppendChild(heightElement);
                
                root.AppendChild(productElement);

                doc.Save(this.productxml);
            }
            catch (Exception ee)
            {
                return;
            }
        }

        /// <summary>
        /// Removes the first product whose ID matches; a missing file does nothing, and an unknown
        /// ID still rewrites the file unchanged.
        /// </summary>
        public void DeleteProduct(string productid)
        {
            if (!File.Exists(this.productxml))
            {
                return;
            }

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(this.productxml);

                XmlElement xmlroot = doc.DocumentElement;
                // Only the first match is removed, so if several products share the ID the others
                // remain.
                XmlElement node = FindProductNode(xmlroot, productid);
                if (node != null)
                {
                    node.ParentNode.RemoveChild(node);
                }

                doc.Save(this.productxml);
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Updates the matching product or, when none exists, appends a new one, then saves.
        /// </summary>
        public void ModifyProduct(N8ServerProduct product)
        {
            if (!File.Exists(this.productxml))
            {
                return;
            }

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(this.productxml);

                XmlElement xmlroot = doc.DocumentElement;
                XmlElement node = FindProductNode(xmlroot, product.Id);
                if (node != null)
                {
                    // Only existing name, width and height children are overwritten; a missing one
                    // is not added, and the ID child is left as is.
                    foreach (XmlNode xmlnode in node.ChildNodes)
                    {
                        // A non-element child such as text throws here, so nothing is saved.
                        XmlElement element = (XmlElement)xmlnode;
                        if (element.Name == "name")
                        {
                            element.InnerText = product.Name;
                        }
                        else if (element.Name == "width")
                        {
                            element.InnerText = product.Width.ToString();
                        }
                        else if (element.Name == "height")
                        {
                            element.InnerText = product.Height.ToString();
                        }
                    }
                }
                else
                {
                    // With no match, a full product element is built as the add methods do.
                    XmlElement productElement = doc.CreateElement("product");

                    XmlElement idElement = doc.CreateElement("ID");
                    idElement.InnerText = product.Id;
                    productElement.AppendChild(idElement);

                    XmlElement nameElement = doc.CreateElement("name");
                    nameElement.InnerText = product.Name;
                    productElement.AppendChild(nameElement);

                    XmlElement widthElement = doc.CreateElement("width");
                    widthElement.InnerText = product.Width.ToString();
                    productElement.AppendChild(widthElement);

                    XmlElement heightElement = doc.CreateElement("height");
                    heightElement.InnerText = product.Height.ToString();
                    productElement.AppendChild(heightElement);
                    
                    // Appended to the document element whatever its name, unlike the add methods,
                    // which look up nemovg by name.
                    xmlroot.AppendChild(productElement);
                }

                // One save covers both the update and the append case.
                doc.Save(this.productxml);
            }
            catch
            {
                return;
            }
        }
    }
}
