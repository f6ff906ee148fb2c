/*
 * Mirrors result products for the n8vg_prdlist XML file, where each product element holds id,
 * comment, name, width, height and an items block whose children each carry one key as the text of
 * their first child element. LoadResultViewGoProduct fills ListResultViewGoProduct and sets
 * Loaded. GetResultViewGoProductCount loads lazily and counts by id. AddResultViewGoProduct relies
 * on that count to refuse or suffix a repeated id before appending an n8vg_product element to the
 * file and the same entry to the list.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace OBLERIX.DAL.N8Process
{
    public class DAL_N8ResultViewGoProduct
    {
        /// <summary>
        /// True only after a complete parse; it decides both whether the count must load first and
        /// whether a reload must clear the list.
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
        /// The getter returns this list object itself, so entries a caller adds or removes change
        /// what the count sees.
        /// </summary>
        private List<Model.N8Process.N8ResultViewGoProduct> listResultViewGoProduct = new List<Model.N8Process.N8ResultViewGoProduct>();

        public List<Model.N8Process.N8ResultViewGoProduct> ListResultViewGoProduct
        {
            get { return this.listResultViewGoProduct; }
        }

        public DAL_N8ResultViewGoProduct(string xmlPath)
        {
            this.xmlPath = xmlPath;
        }

        public bool LoadResultViewGoProduct()
        {
            // Clearing after an earlier success stops a reload from listing every product twice.
            if (this.loaded) this.listResultViewGoProduct.Clear();
            // A missing file is created with an empty n8vg_prdlist root and reported as false
            // without setting Loaded.
            if (!File.Exists(this.xmlPath))
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><n8vg_prdlist version=\"1.0\"></n8vg_prdlist>");
                xmldoc.Save(this.xmlPath);
                return false;
            }
            try
            {
                XmlDocument doc = new XmlDocument();

                System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
                // Comment nodes would otherwise appear among the children and break the XmlElement
                // casts, failing the load.
                settings.IgnoreComments = true;
                XmlReader reader = XmlReader.Create(this.xmlPath, settings);
                doc.Load(reader);
                // A root with any other name yields null here, and the loop setup throws into the
                // catch.
                XmlNode rootNode = doc.SelectSingleNode("n8vg_prdlist");

                XmlNodeList listClothingNode = rootNode.ChildNodes;
                foreach (XmlNode clothingNode in listClothingNode)
                {
                    Model.N8Process.N8ResultViewGoProduct product = new Model.N8Process.N8ResultViewGoProduct();

                    // Children of the root are taken as products regardless of element name; a
                    // non-element child throws here and the load returns false.
                    XmlElement clothingElement = (XmlElement)clothingNode;

                    XmlNodeList listElementNode = clothingElement.ChildNodes;

                    foreach (XmlNode elementNode in listElementNode)
                    {
                        XmlElement nodeElement = (System.Xml.XmlElement)elementNode;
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
                            // An unparsable width leaves the model's value in place instead of
                            // aborting the load.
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
                            foreach (XmlNode itemNode in itemList)
                            {
                                // Only the first child of each item is read and it must be an
                                // element: <item><key>K1</key></item> adds "K1", while an item
                                // with bare text or no children throws and fails the whole load.
                                XmlElement keyElement = (XmlElement)itemNode.FirstChild;
                                product.ListItem.Add(keyElement.InnerText);
                            }
                        }
                    }
                    // Added after all its fields are read, so a failure partway keeps earlier
                    // products but drops this one.
                    this.listResultViewGoProduct.Add(product);
                }

                reader.Close();
            }
            catch (Exception e)
            {
                // Loaded keeps its previous value; when it was false, the next count call retries
                // the load.
                return false;
            }

            this.loaded = true;
            return true;
        }

        /// <summary>
        /// Only the scalar fields are forwarded; ListItem is not written, so the new entry has an
        /// empty items block.
        /// </summary>
        public void AddResultViewGoProduct(Model.N8Process.N8ResultViewGoProduct product, bool bVerifyRepeated = true)
        {
            this.AddResultViewGoProduct(product.Id, product.Comment, product.Name, product.Width, product.Height, bVerifyRepeated);
        }

        public void AddResultViewGoProduct(string id, string comment, string name, int width, int height, bool bVerifyRepeated = true)
        {
            // The file exists before the count runs, so a load triggered there succeeds and sets
            // Loaded.
            if (!File.Exists(this.xmlPath))
            {
                XmlDocument xmldoc1 = new XmlDocument();
                xmldoc1.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><n8vg_prdlist version=\"1.0\"></n8vg_prdlist>");
                xmldoc1.Save(this.xmlPath);
            }

            //判断是否已经存在该款号
            int resultcount = this.GetResultViewGoProductCount(id);

            // With checking on, any existing entry with this id ends the call before the file is
            // touched.
            if (bVerifyRepeated && resultcount != 0)
            {
                return;
            }

            // With checking off, the count becomes a suffix: a third product with id "B" named
            // "Box" is written as "Box(2)".
            string newName = "";
            if (resultcount == 0) newName = name;
            else newName = string.Format("{0}({1})", name, resultcount);

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(this.xmlPath);

                XmlNode root = doc.SelectSingleNode("n8vg_prdlist");

                XmlElement clothing = doc.CreateElement("n8vg_product");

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
                // Empty text leaves items childless, which a later load turns into an empty key
                // list.
                itemsElement.InnerText = "";
                clothing.AppendChild(itemsElement);

                root.AppendChild(clothing);

                // The file changes only here, after the whole element is built.
                doc.Save(this.xmlPath);

                Model.N8Process.N8ResultViewGoProduct p = new Model.N8Process.N8ResultViewGoProduct()
                {
                    Id = id,
                    Comment = comment,
                    Height = height,
                    Width = width,
                    Name = name
                };
                // Added to the list only after a successful save, so the list never holds an entry
                // the file lacks.
                this.listResultViewGoProduct.Add(p);
            }
            catch (Exception ee)
            {
                // Errors are swallowed and the caller cannot tell whether anything was added.
                return;
            }
        }

        /// <summary>
        /// Counts list entries with an exactly equal Id, loading the file first when no load has
        /// succeeded.
        /// </summary>
        public int GetResultViewGoProductCount(string id)
        {
            if (!this.loaded)
                this.LoadResultViewGoProduct();
            int count = 0;
            foreach (Model.N8Process.N8ResultViewGoProduct item in this.listResultViewGoProduct)
            {
                if (item.Id == id) count++;
            }
            return count;
        }

    }
}
