/*
 * Keeps an in-memory list of result products in step with an XML file whose prdlist root holds one
 * element per product, each with id, comment, name, width, height and an items block.
 * LoadResultProduct parses the whole file into ListResultProduct and sets Loaded.
 * GetResultProductCount triggers that load on first use and counts entries by id. AddResultProduct
 * uses that count to refuse or rename a repeated id, appends the new element to the file, then
 * adds the same entry to the list so later counts see it without a reload. Failures inside the try
 * blocks come back as false or a silent return.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace OBLERIX.DAL.N8Process
{
    public class DAL_N8ResultProduct
    {
        /// <summary>
        /// Set only after a full successful parse. It tells GetResultProductCount whether the list
        /// already mirrors the file, and tells LoadResultProduct whether to clear the list before
        /// refilling it.
        /// </summary>
        private bool loaded = false;

        public bool Loaded
        {
            get { return this.loaded; }
        }

        private string xmlPath = "";

        public string XmlPath
        {
            get { return this.xmlPath; }
            set { this.xmlPath = value; }
        }

        /// <summary>
        /// Filled by LoadResultProduct and extended by AddResultProduct; the getter returns this
        /// same list object, so changes made by a caller affect later counts.
        /// </summary>
        private List<Model.N8Process.N8ResultProduct> listResultProduct = new List<Model.N8Process.N8ResultProduct>();

        public List<Model.N8Process.N8ResultProduct> ListResultProduct
        {
            get { return this.listResultProduct; }
        }

        public DAL_N8ResultProduct(string xmlPath)
        {
            this.xmlPath = xmlPath;
        }

        public bool LoadResultProduct()
        {
            // A second load would otherwise add every product again, doubling each count.
            if (this.loaded) this.listResultProduct.Clear();
            // A missing file is created with an empty prdlist root and reported as false, leaving
            // Loaded unset; the next load finds the file and returns true with an empty list.
            if (!File.Exists(this.xmlPath))
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><prdlist version=\"1.0\"></prdlist>");
                xmldoc.Save(this.xmlPath);
                return false;
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                
                System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
                // Without this, comment nodes would appear among ChildNodes and the XmlElement
                // casts below would throw, failing the whole load.
                settings.IgnoreComments = true;
                XmlReader reader = XmlReader.Create(this.xmlPath, settings);
                doc.Load(reader);
                // Selecting from the document matches only a root element named prdlist; any other
                // root gives null, and the ChildNodes access below throws into the catch.
                XmlNode rootNode = doc.SelectSingleNode("prdlist");

                XmlNodeList listClothingNode = rootNode.ChildNodes;
                foreach (XmlNode clothingNode in listClothingNode)
                {
                    Model.N8Process.N8ResultProduct product = new Model.N8Process.N8ResultProduct();

                    // Every child of the root is treated as a product whatever its element name; a
                    // non-element child makes this cast throw and the load returns false.
                    XmlElement clothingElement = (XmlElement)clothingNode;

                    XmlNodeList listElementNode = clothingElement.ChildNodes;

                    foreach (XmlNode elementNode in listElementNode)
                    {
                        XmlElement nodeElement = (System.Xml.XmlElement)elementNode;
                        // Names are compared exactly and case-sensitively; child elements with any
                        // other name are skipped.
                        if (nodeElement.Name == "id")
                        {
                            product.Id = nodeElement.InnerText.ToString();
                        }
                        else if (nodeElement.Name == "comment")
                        {
                            product.Comment = nodeElement.InnerText.ToString();
                        }
                        else if (nodeElement.Name == "name")
                        {
                            product.Name = nodeElement.InnerText.ToString();
                        }
                        else if (nodeElement.Name == "width")
                        {
                            int val;
                            // Text that does not parse as an int, such as "12.5" or an empty
                            // element, leaves Width as the model set it instead of failing the
                            // load.
                            if (int.TryParse(nodeElement.InnerText, out val))
                                product.Width = val;
                        }
                        else if (nodeElement.Name == "height")
                        {
                            int val;
                            if (int.TryParse(nodeElement.InnerText, out val))
                                product.Height = val;
                        }
                        else if (nodeElement.Name == "items")
                        {
                            XmlNodeList itemList = nodeElement.ChildNodes;
                            // Each child of items becomes one item, and inside it only id, comment
                            // and replaces are read; e.g. an item with id "7" and replaces "3,4"
                            // yields Id "7", Replaces "3,4" and an untouched Comment.
                            foreach (XmlNode itemNode in itemList)
                            {
                                Model.N8Process.N8ResultProductItem item = new Model.N8Process.N8ResultProductItem();

                                #region
                                foreach (XmlNode node in itemNode.ChildNodes)
                                {
                                    if (node.Name == "id")
                                    {
                                        item.Id = node.InnerText;
                                    }
                                    else if (node.Name == "comment")
                                    {
                                        item.Comment = node.InnerText;
                                    }
                                    else if (node.Name == "replaces")
                                    {
                                        item.Replaces = node.InnerText;
                                    }
                                }
                                #endregion

                                product.ListItem.Add(item);
                            }
                        }
                    }
                    // A product joins the list only after all its children are read, so a failure
                    // partway drops that product while earlier ones stay in the list.
                    this.listResultProduct.Add(product);
                }

                reader.Close();
            }
            catch (Exception e)
            {
                // Loaded keeps its previous value here; if that was false, the next
                // GetResultProductCount call attempts the load again.
                return false;
            }

            this.loaded = true;
            return true;
        }

        /// <summary>
        /// Only Id, Comment, Name, Width and Height are passed on, so the product's ListItem is not
        /// written and the new entry starts with an empty items block.
        /// </summary>
        public void AddResultProduct(Model.N8Process.N8ResultProduct product, bool bVerifyRepeated = true)
        {
            this.AddResultProduct(product.Id, product.Comment, product.Name, product.Width, product.Height, bVerifyRepeated);
        }

        public void AddResultProduct(string id, string comment, string name, int width, int height, bool bVerifyRepeated = true)
        {
            // Creating the file before the count means a load triggered by GetResultProductCount
            // finds the file, succeeds and sets Loaded, instead of creating the file itself and
            // returning false.
            if (!File.Exists(this.xmlPath))
            {
                XmlDocument xmldoc1 = new XmlDocument();
                xmldoc1.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><prdlist version=\"1.0\"></prdlist>");
                xmldoc1.Save(this.xmlPath);
            }

            //判断是否已经存在该款号
            int resultcount = this.GetResultProductCount(id);

            // With bVerifyRepeated true, an id already in the list stops the call before anything
            // is written.
            if (bVerifyRepeated && resultcount != 0)
            {
                return;
            }

            // With checking off, a repeated id gets the current count as a name suffix: adding id
            // "A" named "Coat" while two "A" entries exist writes "Coat(2)"; with none it stays
            // "Coat".
            string newName = "";
            if (resultcount == 0) newName = name;
            else newName = string.Format("{0}({1})", name, resultcount);

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(this.xmlPath);

                XmlNode root = doc.SelectSingleNode("prdlist");

                XmlElement clothing = doc.CreateElement("product");

                XmlElement idElement = doc.CreateElement("id");
                idElement.InnerText = id;
                clothing.AppendChild(idElement);

                XmlElement commentElement = doc.CreateElement("comment");
                commentElement.InnerText = comment;
                clothing.AppendChild(commentElement);

                XmlElement nameElement = doc.CreateElement("name");
                nameElement.InnerText = newName;
                clothing.AppendChild(nameElement);

                XmlElement widthElement = doc.CreateElement("width");
                widthElement.InnerText = width.ToString();
                clothing.AppendChild(widthElement);

                XmlElement heightElement = doc.CreateElement("height");
                heightElement.InnerText = height.ToString();
                clothing.AppendChild(heightElement);

                XmlElement itemsElement = doc.CreateElement("items");
                // Empty text leaves items with no children, so a later load gives this product an
                // empty item list.
                itemsElement.InnerText = "";
                clothing.AppendChild(itemsElement);

                root.AppendChild(clothing);

                // Nothing reaches the disk until this save, so a failure while building the
                // element leaves the file as it was.
                doc.Save(this.xmlPath);

                Model.N8Process.N8ResultProduct p = new Model.N8Process.N8ResultProduct() { 
                    Id = id,
                    Comment = comment, 
                    Height = height,
                    Width = width,
                    Name = name
                };
                // The list grows only after the save succeeds, keeping counts in line with the
                // file.
                this.listResultProduct.Add(p);
            }
            catch (Exception ee)
            {
                // Load or save errors end the call without a signal to the caller.
                return;
            }
        }

        /// <summary>
        /// Counts list entries whose Id equals the given id by ordinal comparison, loading the file
        /// first if no load has succeeded yet; a null id matches only entries whose Id is null.
        /// </summary>
        public int GetResultProductCount(string id)
        {
            if (!this.loaded)
                this.LoadResultProduct();
            int count = 0;
            foreach (Model.N8Process.N8ResultProduct item in this.listResultProduct)
            {
                if (item.Id == id) count++;
            }
            return count;
        }

    }
}
