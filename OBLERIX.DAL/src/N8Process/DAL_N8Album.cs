/*
 * Parses an album XML file into ListAlbum, one N8Album per page with its attributes and cells.
 * LoadAlbum reads the N8Album root, processes only N8Pages children, and for each page reads its
 * attributes and, when its first child is CellList, each cell's attributes. It returns false for a
 * missing file or any exception, keeping the pages added before the failure, and every call
 * appends to the same list.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;

using OBLERIX.WinAPI;

using OBLERIX.Model.N8Process;

namespace OBLERIX.DAL.N8Process
{
    /// <summary>
    /// N8Album数据层
    /// </summary>
    public class DAL_N8Album
    {
        private string xmlPath = "";
        public string XmlPath
        {
            get { return xmlPath; }
            set { xmlPath = value; }
        }
        private List<N8Album> listAlbum=new List<N8Album>();
        /// <summary>
        /// N8Album相册列表，回转作业无缝模式获取数据的入口
        /// </summary>
        public List<N8Album> ListAlbum
        {
            get { return listAlbum; }
        }

        public DAL_N8Album(string xmlPath)
        {
            this.xmlPath = xmlPath;
        }

        public bool LoadAlbum()
        {
            // A missing file returns false without touching ListAlbum.
            if (!File.Exists(xmlPath))
            {
                return false;
            }
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                XmlReaderSettings set = new XmlReaderSettings();
                // Comments are dropped so the XmlElement casts below do not meet comment nodes;
                // any other non-element child makes a cast throw, and the method returns false.
                set.IgnoreComments = true;
                XmlReader reader = XmlReader.Create(xmlPath, set);
                xmldoc.Load(reader);
                // Selects the root element named N8Album; if it is absent the null leads to an
                // exception and false.
                XmlNode xmlnode = xmldoc.SelectSingleNode("N8Album");
                XmlNodeList xmlnodeList = xmlnode.ChildNodes;
                foreach (XmlNode xn in xmlnodeList)
                {
                    XmlElement pagesElement = (XmlElement)xn;
                    if (pagesElement.Name != "N8Pages")
                    {
                        continue;
                    }
                    XmlNodeList xmlnodeList2 = pagesElement.ChildNodes;
                    foreach (XmlNode n in xmlnodeList2)
                    {
                        XmlElement xe = (XmlElement)n;
                        N8Album nAlbum = new N8Album();
                        // GetAttribute returns "" for a missing attribute, so absent values become
                        // empty strings rather than errors.
                        nAlbum.N8PageWidth = xe.GetAttribute("Width").ToString();
                        nAlbum.N8PageHieght = xe.GetAttribute("Height").ToString();
                        nAlbum.N8PageDPI = xe.GetAttribute("DPI").ToString();
                        nAlbum.N8PageFileName = xe.GetAttribute("FileName").ToString();

                        nAlbum.N8PageTplId = xe.GetAttribute("tplid").ToString();
                        nAlbum.N8PageTplName = xe.GetAttribute("tplname").ToString();

                        // Only the first child is checked; a page without child elements fails
                        // this cast or access and ends the load with false.
                        XmlElement xmlelement = (XmlElement)xe.FirstChild;
                        if (xmlelement.Name == "CellList")
                        {
                            XmlNodeList xmlnodeList3 = xmlelement.ChildNodes;
                            foreach (XmlNode cellNode in xmlnodeList3)
                            {
                                N8PageCell tList = new N8PageCell();
                                XmlElement cellElement = (XmlElement)cellNode;

                                tList.N8PageCellWidth = cellElement.GetAttribute("Width").ToString();
                                tList.N8PageCellHeight = cellElement.GetAttribute("Height").ToString();
                                tList.N8PageCellxPos = cellElement.GetAttribute("xPos").ToString();
                                tList.N8PageCellyPos = cellElement.GetAttribute("yPos").ToString();
                                tList.N8PageCellFileName = cellElement.GetAttribute("FileName").ToString();
                                nAlbum.ListItem.Add(tList);
                            }
                        }
                        // The page is added after its cells, so a failure inside the cell loop
                        // leaves this page out.
                        listAlbum.Add(nAlbum);
                    }
                }
                reader.Close();
            }
            catch (Exception)
            {
                return false;
            }
            // True only when every page and cell was read without an exception.
            return true;
        }
    }
}
