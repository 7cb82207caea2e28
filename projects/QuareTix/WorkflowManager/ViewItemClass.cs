/*
 * Holds the ordered list of workflow views, each with an identifier, a class name, a caption and a
 * before-simulation flag. A single shared root object comes from Instance() and owns viewList.
 * Assigning XmlFile reads the file at once and appends one item per child of each Control element,
 * without clearing items already in the list. Captions come from AvailableWFMItems. Lookups by
 * identifier or class name scan the list from the front.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;

namespace QuareTix.WorkflowManager
{
    internal class ViewItemClass
    {
        /// <summary>
        /// Root object, created on the first Instance() call and returned on later calls.
        /// </summary>
        protected static ViewItemClass ViewItemSingelton;
        protected bool m_BeforeSimulation;
        protected string m_CaptionName;
        protected string m_ClassName;
        protected string m_Identifier;
        protected string m_XmlFile;
        /// <summary>
        /// For the root, the views in the order they appear in the XML file.
        /// </summary>
        public List<ViewItemClass> viewList;

        protected ViewItemClass()
        {
            viewList = new List<ViewItemClass>();
        }

        private ViewItemClass(string anIdentifier, string aClassName)
        {
            viewList = new List<ViewItemClass>();
            ClassName = aClassName;
            Identifier = anIdentifier;
        }

        public string XmlFile
        {
            get
            {
                return m_XmlFile;
            }
            set
            {
                // The path must be stored before LoadFromXml runs, because that method reads
                // m_XmlFile.
                m_XmlFile = value;
                LoadFromXml();
            }
        }

        public string Identifier
        {
            get
            {
                return m_Identifier;
            }
            set { m_Identifier = value; }
        }

        public string ClassName
        {
            get
            {
                return m_ClassName;
            }
            set { m_ClassName = value; }
        }

        public string CaptionName
        {
            get
            {
                return m_CaptionName;
            }
            set { m_CaptionName = value; }
        }

        public bool BeforeSimulation
        {
            get
            {
                return m_BeforeSimulation;
            }
            set { m_BeforeSimulation = value; }
        }

        public int ItemCount
        {
            get
            {
                return viewList.Count;
            }
        }

        public static ViewItemClass Instance()
        {
            if (ViewItemSingelton == null)
            {
                ViewItemSingelton = new ViewItemClass();
            }
            return ViewItemSingelton;
        }

        public ViewItemClass Last()
        {
            // Throws ArgumentOutOfRangeException when nothing has been loaded; First() does the
            // same.
            return viewList[viewList.Count - 1];
        }

        public ViewItemClass First()
        {
            return viewList[0];
        }

        /// <summary>
        /// Position of the first item with this identifier (ordinal match). A missing identifier
        /// also gives 0, the same result as a match on the first item.
        /// </summary>
        public int IndexOfClass(string anIdentifier)
        {
            int iTemp = 0;
            foreach (ViewItemClass viewItem in viewList)
            {
                if (string.Compare(anIdentifier, viewItem.Identifier) == 0)
                {
                    return iTemp;
                }
                iTemp++;
            }
            return 0;
        }

        /// <summary>
        /// Empties the caption cache first, so the lookups below rebuild it from the current
        /// resource strings. First throws InvalidOperationException if an item's identifier has no
        /// caption entry; LoadFromXml would have left that caption null.
        /// </summary>
        public void Retranslate()
        {
            AvailableWFMItems.Retranslate();
            foreach (ViewItemClass vic in viewList)
            {
                string tempValue = AvailableWFMItems.WFMItems().First(kv => kv.Key.Equals(vic.m_Identifier)).Value;
                vic.CaptionName = tempValue;
            }
        }

        public ViewItemClass ItemForClassName(string aClassName)
        {
            foreach (ViewItemClass viewItem in viewList)
            {
                if (string.Compare(aClassName, viewItem.ClassName) == 0)
                {
                    return viewItem;
                }
            }
            return null;
        }

        public ViewItemClass ItemForIdentifier(string anIdentifier)
        {
            foreach (ViewItemClass viewItem in viewList)
            {
                if (string.Compare(anIdentifier, viewItem.Identifier) == 0)
                {
                    return viewItem;
                }
            }
            return null;
        }

        /// <summary>
        /// A missing file loads nothing and raises no error.
        /// </summary>
        protected void LoadFromXml()
        {
            string myXmlFile = m_XmlFile;
            if (File.Exists(myXmlFile))
            {
                var xmlDoc = new XmlDocument();
                // With no resolver, loading does not fetch external DTDs or entities.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(myXmlFile);
                XmlNodeList nodes = xmlDoc.SelectNodes("ViewItemControls/Control");

                foreach (XmlNode node1 in nodes)
                {
                    // Each child element becomes one view. Its element name is the identifier, the
                    // text of its first child is the class name, and the text of its second child
                    // is the before-simulation flag.
                    foreach (XmlNode node11 in node1.ChildNodes)
                    {
                        var vic = new ViewItemClass();
                        vic.m_Identifier = node11.Name;
                        vic.m_ClassName = node11.ChildNodes[0].InnerText;
                        // For an unknown name, FirstOrDefault returns a default KeyValuePair, so
                        // the caption is null.
                        vic.m_CaptionName = AvailableWFMItems.WFMItems().FirstOrDefault(kv => kv.Key.Equals(node11.Name)).Value;
                        // Convert.ToBoolean accepts only "true" or "false" in any letter case,
                        // with surrounding spaces allowed; any other text throws FormatException.
                        vic.m_BeforeSimulation =
                            System.Convert.ToBoolean(node11.ChildNodes[1].InnerText);
                        viewList.Add(vic);
                    }
                }
            }
        }
    }
}
