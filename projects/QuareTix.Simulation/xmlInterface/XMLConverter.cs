/*
 * Converts between a simulation plant model and an XML document in both directions. XML2Plant
 * validates the document, builds the SimulationInfo from the Simulation element, and creates the
 * Plant. It then creates every component with its parameters, parts, state variables and port log
 * flags, and finally links ports into connections by component and port name. Plant2XML goes the
 * other way: it writes the Simulation timing and logging settings, then adds one Components
 * element per component and one Connections element per connection under System. The element and
 * attribute names written by Plant2PlantNode are the ones XML2Components and XML2Connections read,
 * and numbers are written and parsed in the invariant culture.
 */
using System;
using System.Xml;
using System.Collections.Generic;

using QuareTix.Simulation;
using QuareTix.Simulation.ProgressWindow;
using QuareTix.Simulation.ObjectInterface;

namespace QuareTix.Simulation.xmlInterface
{
    internal class XMLConverter
    {
        private static readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(XMLConverter));

        #region partXML2Plant

        /// <summary>
        /// Builds the plant in a fixed order: validation, simulation settings, the plant itself,
        /// components, then connections. Connections must come last because XML2Connections
        /// resolves each ConnectionPart through plant.GetComponent and GetPort, and those lookups
        /// need the components added first. The '//Components' and '//Connections' paths are
        /// descendant searches, so they select every such element in the whole document, not only
        /// those under the System node.
        /// </summary>
        public Plant XML2Plant(XmlDocument xmlSystem)
        {
            XMLValidator.Validate(xmlSystem);

            // Simulation Node
            SimulationInfo simInfo = XML2Simulation(xmlSystem.DocumentElement.SelectNodes("//Simulation")[0]);

            // Plant Node
            logger.Info("Creating plant");
            // The plant takes the SimulationInfo at construction, and its Info is later handed to
            // ComponentFactory for every component that is created.
            Plant plant = new Plant(simInfo);
            logger.Info("Plant created");

            // SystemNode
            XmlNode systemNode = xmlSystem.DocumentElement.SelectNodes("//System")[0];
            XML2Components(plant, systemNode.SelectNodes("//Components"));

            XML2Connections(plant, systemNode.SelectNodes("//Connections"));

            logger.Info("Plant finished");
            return plant;
        }

        /// <summary>
        /// Creates the simulation model for a Simulation node
        /// </summary>
        /// <param name="simInfos"> The Simulation node from the XML-Structure</param>
        private SimulationInfo XML2Simulation(XmlNode simInfos)
        {
            // Both log flags default to false and stay false when the OutputData or LogOptions
            // element is missing. Once LogOptions exists, its logAllTimes and logAllFields
            // attributes are read without a null check. Convert.ToBoolean accepts 'true' or
            // 'false' in any letter case, which covers the lowercase values Plant2XML writes.
            bool logAlltime = false, logAllFields = false;
            
            // To protect the simulation programm against older model version, which don't support this new logging options we need to check the XML nodes
            if (simInfos.SelectNodes("OutputData").Count > 0 && simInfos.SelectNodes("OutputData")[0].SelectNodes("LogOptions").Count > 0)
            {
                XmlNode logOptions = simInfos.SelectNodes("OutputData")[0].SelectNodes("LogOptions")[0];
                logAlltime = Convert.ToBoolean(logOptions.Attributes["logAllTimes"].InnerText);
                logAllFields = Convert.ToBoolean(logOptions.Attributes["logAllFields"].InnerText);
            }
            
            SimulationInfo simInfo = new SimulationInfo(logAllFields, logAlltime);
            
            
            // StartTime, StopTime and LogStep are read as direct children and parsed with the
            // invariant culture, so '0.5' means one half whatever the machine's locale is;
            // Plant2XML writes these values in the same invariant form.
            double startTime = Convert.ToDouble(simInfos.SelectNodes("StartTime")[0].InnerText, System.Globalization.CultureInfo.InvariantCulture);
            double stopTime = Convert.ToDouble(simInfos.SelectNodes("StopTime")[0].InnerText, System.Globalization.CultureInfo.InvariantCulture);
            double logStep = Convert.ToDouble(simInfos.SelectNodes("LogStep")[0].InnerText, System.Globalization.CultureInfo.InvariantCulture);
            

            // MinStep is optional. When it is present, the four-argument TimeControler receives
            // the step; when it is absent, the three-argument constructor is used. Documents
            // produced by Plant2XML always contain MinStep, so they take the first branch.
            TimeControler Tcontroler = null;
            // If the time step is defined in the xml-file
            if (simInfos.SelectNodes("MinStep").Count != 0)
            {
                double Timestep = Convert.ToDouble(simInfos.SelectNodes("MinStep")[0].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                Tcontroler = new TimeControler(startTime, stopTime, logStep, Timestep);
            }
            else
            {
                Tcontroler = new TimeControler(startTime, stopTime, logStep);
            }
            simInfo.SetTimeControler(Tcontroler);
            
            return simInfo;
        }

        /// <summary>
        /// Reads the data from the XmlNodeList and creates the corresponding components in the model
        /// </summary>
        /// <param name="plant"> Model which the new components should be added</param>
        /// <param name="nodeList">A XmlnodeList which contains all Component nodes</param>
        private void XML2Components(Plant plant, XmlNodeList nodeList)
        {
            // Each Components element becomes one component. The component is added to the plant
            // before its parameters, parts, state variables and ports are applied. Parameters,
            // state variables and ports are looked up by name on the component the factory
            // created, and are not created here. Type and TypeNamespace are the runtime class name
            // and namespace that Plant2PlantNode writes.
            foreach (XmlNode node in nodeList)
            {
                // Read all the attributes
                string name = node.Attributes["Name"].InnerText;
                string componentType = node.Attributes["Type"].InnerText;
                string componentTypeNamespace = node.Attributes["TypeNamespace"].InnerText;
                
                //Create Component
                Component component = ComponentFactory.Instance.CreateComponent(name, componentType, componentTypeNamespace, plant.Info);
                plant.AddComponent(component);
                

                // Read Parameters and add them to component
                XML2Parameters(component, node.SelectNodes("Parameter"));


                // Read Parts and add them to component
                XML2Parts(component, node.SelectNodes("Part"));

                // Read State Variables and add them to component
                XML2StateVariables(component, node.SelectNodes("StateVariable"));

                // Read Ports and add them to component
                XML2Ports(component, node.SelectNodes("Port"));
            }

        }

        /// <summary>
        /// Reads the data from the XmlNodeList and set the approriate component parameters
        /// </summary>
        /// <param name="component">The component linked to the parameters</param>
        /// <param name="nodeList">A XmlnodeList which contains all parameter nodes</param>
        private void XML2Parameters(Component component, XmlNodeList nodeList)
        {
            // Each Parameter element carries the name in an attribute and the value as its text.
            // The component's parameter of that name parses the text itself through
            // SetValueFromString; on save, the text comes from ValueAsString.
            foreach (XmlNode node in nodeList)
            {
                string name = node.Attributes["Name"].InnerText;
                string value = node.InnerText;

                // Setting Paramater in Component
                component.GetParameter(name).SetValueFromString(value);

            }

        }

        /// <summary>
        /// Reads the data from the XmlNodeList and set the approriate component state variables
        /// </summary>
        /// <param name="component">The component linked to the state variables</param>
        /// <param name="nodeList">A XmlnodeList which contains all state variables nodes</param>
        private void XML2StateVariables(Component component, XmlNodeList nodeList)
        {

            foreach (XmlNode node in nodeList)
            {
                // Read Attributes
                string name = node.Attributes["Name"].InnerText;

                // The state variable is fetched by name rather than created, and only its initial
                // value and log flag are changed.
                StateVariable sVar = component.GetStateVariable(name);

                // InitialValue is optional on load, and the current initial value is kept when it
                // is absent; Plant2PlantNode always writes it. The element text, which the writer
                // fills from ReturnDataAsString, is not read.
                if (node.Attributes["InitialValue"] != null)
                {
                    string value = node.Attributes["InitialValue"].InnerText;
                    sVar.SetInitalValueFromString(value);
                }

                // LogThis is read without a null check. Convert.ToBoolean throws FormatException
                // for any text other than true or false, ignoring case.
                bool logThis = Convert.ToBoolean(node.Attributes["LogThis"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                sVar.LogThis = logThis;
            }
        }

        /// <summary>
        /// Reads the data from the XmlNodeList and set the approriate component ports
        /// </summary>
        /// <param name="component">The component linked to the ports</param>
        /// <param name="nodeList">A XmlnodeList which contains all port nodes</param>
        private void XML2Ports(Component component, XmlNodeList nodeList)
        {
            foreach (XmlNode node in nodeList)
            {
                // Read Attributes
                string Name = node.Attributes["Name"].InnerText;

                // Only the log flag is restored for ports. The port text written on save is
                // ignored here, and port links come from the Connections elements instead.
                Port p = component.GetPort(Name);

                bool logThis = Convert.ToBoolean(node.Attributes["LogThis"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                p.LogThis = logThis;
            }
        }

        /// <summary>
        /// Parts are collected into one list and passed to AddParts in a single call after all Part
        /// elements are read, so a component with no Part children still gets AddParts with an
        /// empty list. Each part keeps its parameters as raw name and text pairs, and nothing here
        /// parses the values.
        /// </summary>
        private void XML2Parts(Component component, XmlNodeList nodeList)
        {
            List<ISubComponent> listParts = new List<ISubComponent>();
            foreach (XmlNode node in nodeList)
            {
                Part part = new Part();
                part.Type = node.Attributes["Type"].InnerText;
                part.Name = node.Attributes["Name"].InnerText;

                foreach (XmlNode Parameternode in node.SelectNodes("PartParameter"))
                {
                    PartParameter param = new PartParameter();
                    param.Name = Parameternode.Attributes["Name"].InnerText;
                    param.ValueString = Parameternode.InnerText;
                    part.ParameterInterfaces.Add(param);
                }
                listParts.Add(part);
            }
            //Adding parts to the component
            component.AddParts(listParts);
        }

        /// <summary>
        /// Holder implementing ISubComponent for parts read from XML. XML2Parts fills only Name,
        /// Type and ParameterInterfaces. The port and state variable lists start empty, so code
        /// that enumerates them gets no items rather than null.
        /// </summary>
        private class Part : ISubComponent
        {
            #region confidential variables

            // this refers to the fields
            private string _Name;

            private string _Type;

            private List<IParameter> _ParameterInterfaces;

            private List<IPort> _PortInterfaces;

            private List<IStateVariable> _StateVariableInterfaces;

            #endregion confidential variables

            #region constructors

            internal Part()
            {
                ParameterInterfaces = new List<IParameter>();
                PortInterfaces = new List<IPort>();
                StateVariableInterfaces = new List<IStateVariable>();
            }

            #endregion constructors

            #region public properties

            public string Name
            {
                get
                {
                    return _Name;
                }
                set
                {
                    _Name = value;
                }
            }

            public string Type
            {
                get
                {
                    return _Type;
                }
                set
                {
                    _Type = value;
                }
            }

            public List<IParameter> ParameterInterfaces
            {
                get
                {
                    return _ParameterInterfaces;
                }
                set
                {
                    _ParameterInterfaces = value;
                }
            }

            public List<IPort> PortInterfaces
            {
                get
                {
                    return _PortInterfaces;
                }
                set
                {
                    _PortInterfaces = value;
                }
            }

            public List<IStateVariable> StateVariableInterfaces
            {
                get
                {
                    return _StateVariableInterfaces;
                }
                set
                {
                    _StateVariableInterfaces = value;
                }
            }

            #endregion public properties
        }

        /// <summary>
        /// Holds the name and raw text of one PartParameter element. Context is never assigned in
        /// this file, so it keeps the default value of ContextType.
        /// </summary>
        private class PartParameter : IParameter
        {
            #region confidential variables

            // this refers to the fields
            private string _Name;

            private string _ValueString;

            private ContextType _Context;

            #endregion confidential variables

            #region public properties

            public string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }

            public string ValueString
            {
                get
                {
                    return _ValueString;
                }
                set
                {
                    _ValueString = value;
                }
            }

            public ContextType Context
            {
                get
                {
                    return _Context;
                }
                set
                {
                    _Context = value;
                }
            }

            #endregion public properties
        }

        /// <summary>
        /// Reads the data from the XmlNodeList and creates the corresponding connections in the model
        /// </summary>
        /// <param name="plant"> Model which the new connectiosn should be added</param>
        /// <param name="nodeList">A XmlnodeList which contains all connection nodes</param>
        private void XML2Connections(Plant plant, XmlNodeList nodeList)
        {
            // Each Connections element becomes one connection. The first ConnectionPart's port
            // creates it through MakeConnection, and every later port joins it through
            // SetConnection. The name grows by '--' plus the joining port's FullName. With parts
            // on ports A, B and C, the final name is the name MakeConnection gave, then '--' and
            // B's FullName, then '--' and C's FullName.
            Connection connection = null;

            // A connection is made up by ConnectionParts which each refer to a component and a port.


            foreach (XmlNode node in nodeList)
            {
                // Reset for each element so that the parts of one Connections element never join
                // the previous element's connection.
                connection = null;
                foreach (XmlNode conection in node.SelectNodes("ConnectionPart"))
                {
                    // The component is found by name, which is why XML2Components must already
                    // have added it to the plant.
                    Component c = plant.GetComponent(conection.Attributes["Component"].InnerText);
                    Port p = c.GetPort(conection.Attributes["Port"].InnerText);

                    // Connect ports to connection
                    if (connection == null)
                    {
                        // Create connection on first connecting port
                        connection = p.MakeConnection();
                    }
                    else
                    {
                        p.SetConnection(connection);

                        // Update connection name
                        string name = connection.Name + "--" + p.FullName;
                        connection.name = name;
                        
                    }
                }
                // Set Initial Value of the Connection if it is set
                if (node.Attributes["InitialValue"] != null)
                {
                    // The initial value is applied after all ports have joined, to the connection
                    // created by the first part.
                    connection.SetInitalValueFromString(node.Attributes["InitialValue"].InnerText);
                }

                // Add connections to plant
                plant.AddConnection(connection);
            }
        }
        #endregion partXML2Plant

        #region partPlant2XML

        /// <summary>
        /// Opens the plant2XML = function and saves the xml-structure as a file
        /// </summary>
        public XmlDocument Plant2XML(Plant p, string filename)
        {
            // The whole document is built in memory before it is saved, and it is returned so the
            // caller can keep using it after the file is written.
            XmlDocument doc = Plant2XML(p);
            doc.Save(filename);
            return doc;
        }

        /// <summary>
        /// Transforms a plant-model into a xml-structure
        /// </summary>
        public XmlDocument Plant2XML(Plant p)
        {
            // The root element gets a namespace declaration attribute, then a Simulation element
            // holding StartTime, StopTime, LogStep and MinStep in the invariant culture, an
            // optional SpecificLoggedTimes element, and OutputData/LogOptions with both log flags.
            // Plant2PlantNode then appends System. XML2Simulation reads this layout apart from
            // SpecificLoggedTimes, which it does not read.
            XmlDocument outputDoc = new XmlDocument();
            XmlNode node = outputDoc.CreateElement("SimulationPlatformHolyCowThisIsAIntroducedString");
            XmlAttribute attr = outputDoc.CreateAttribute("xmlns:old");
            attr.InnerText = "http://tempuri.org/XMLSchema1.xsd";
            node.Attributes.Append(attr);
            outputDoc.AppendChild(node);

            //Simulation node
            node = outputDoc.CreateElement("Simulation");
            outputDoc.DocumentElement.AppendChild(node);
            {
                //Starttime
                XmlNode OutputData = outputDoc.CreateElement("StartTime");
                OutputData.InnerText = p.Info.StartTime.ToString(System.Globalization.CultureInfo.InvariantCulture);
                // The DocumentElement["Simulation"] indexer returns the first Simulation child,
                // which is the element appended just above.
                outputDoc.DocumentElement["Simulation"].AppendChild(OutputData);

                //Stoptime
                OutputData = outputDoc.CreateElement("StopTime");
                OutputData.InnerText = p.Info.StopTime.ToString(System.Globalization.CultureInfo.InvariantCulture);
                outputDoc.DocumentElement["Simulation"].AppendChild(OutputData);
                
                //LogStep
                OutputData = outputDoc.CreateElement("LogStep");
                OutputData.InnerText = p.Info.LogInterval.ToString(System.Globalization.CultureInfo.InvariantCulture);
                outputDoc.DocumentElement["Simulation"].AppendChild(OutputData);

                // Minimume Stepsize
                OutputData = outputDoc.CreateElement("MinStep");
                OutputData.InnerText = p.Info.MinStepSize.ToString(System.Globalization.CultureInfo.InvariantCulture);
                outputDoc.DocumentElement["Simulation"].AppendChild(OutputData);
                
                
                string times = p.Info.ReturnTimeDataAsString();
                // SpecificLoggedTimes is written only when ReturnTimeDataAsString gives non-empty
                // text.
                if (times != "")
                {
                    //Specific LogTimes
                    OutputData = outputDoc.CreateElement("SpecificLoggedTimes");
                    OutputData.InnerText = times;
                    outputDoc.DocumentElement["Simulation"].AppendChild(OutputData);
                }

                //OutputData node tags.
                OutputData = outputDoc.CreateElement("OutputData");
                outputDoc.DocumentElement["Simulation"].AppendChild(OutputData);

                XmlNode LogOptions = outputDoc.CreateElement("LogOptions");
                attr = outputDoc.CreateAttribute("logAllTimes");
                // bool.ToString yields 'True' or 'False'; lowercasing gives the 'true'/'false'
                // form that XML booleans use and that Convert.ToBoolean reads back.
                attr.InnerText = p.Info.LogAllTimes.ToString().ToLower();
                LogOptions.Attributes.Append(attr);
                attr = outputDoc.CreateAttribute("logAllFields");
                attr.InnerText = p.Info.LogAllFields.ToString().ToLower();
                LogOptions.Attributes.Append(attr);

                OutputData.AppendChild(LogOptions);
            }
            // add all plantdata to xml-structure
            Plant2PlantNode(p, ref outputDoc);
            return outputDoc;
        }

        /// <summary>
        /// Appends a System element to the root, then one Components element per component, then
        /// one Connections element per connection, so all components come before all connections in
        /// document order.
        /// </summary>
        public static void Plant2PlantNode(Plant plant, ref XmlDocument outDoc)
        {
            XmlNode systemNode = outDoc.CreateElement("System");
            outDoc.DocumentElement.AppendChild(systemNode);

            // Components Node

            XmlNode List;
            XmlAttribute attribute;

            foreach (Component c in plant.Components)
            {
                List = outDoc.CreateElement("Components");

                attribute = outDoc.CreateAttribute("Name");
                attribute.InnerText = c.Name;
                List.Attributes.Append(attribute);

                attribute = outDoc.CreateAttribute("TypeNamespace");
                // TypeNamespace and Type come from the component's runtime class, the same pair
                // that XML2Components passes to ComponentFactory on load.
                attribute.InnerText = c.GetType().Namespace;
                List.Attributes.Append(attribute);

                attribute = outDoc.CreateAttribute("Type");
                attribute.InnerText = c.GetType().Name;
                List.Attributes.Append(attribute);

                foreach (Parameter param in c.Parameters)
                {
                    XmlNode node = outDoc.CreateElement("Parameter");

                    attribute = outDoc.CreateAttribute("Name");
                    attribute.InnerText = param.Name;
                    node.Attributes.Append(attribute);

                    node.InnerText = param.ValueAsString();
                    List.AppendChild(node);
                }

                foreach (StateVariable s in c.StateVariables)
                {
                    XmlNode node = outDoc.CreateElement("StateVariable");
                    // The state variable text is written from ReturnDataAsString, while
                    // XML2StateVariables reads only the Name, InitialValue and LogThis attributes.
                    node.InnerText = s.ReturnDataAsString();

                    attribute = outDoc.CreateAttribute("Name");
                    attribute.InnerText = s.Name;
                    node.Attributes.Append(attribute);

                    attribute = outDoc.CreateAttribute("InitialValue");
                    attribute.InnerText = s.InitalValueAsString();
                    node.Attributes.Append(attribute);

                    attribute = outDoc.CreateAttribute("LogThis");
                    attribute.InnerText = s.LogThis.ToString(System.Globalization.CultureInfo.InvariantCulture).ToLower();
                    node.Attributes.Append(attribute);

                    List.AppendChild(node);
                }

                foreach (Port p in c.Ports)
                {
                    XmlNode node = outDoc.CreateElement("Port");
                    node.InnerText = p.ReturnDataAsString();

                    attribute = outDoc.CreateAttribute("Name");
                    attribute.InnerText = p.Name;
                    node.Attributes.Append(attribute);

                    attribute = outDoc.CreateAttribute("LogThis");
                    attribute.InnerText = p.LogThis.ToString(System.Globalization.CultureInfo.InvariantCulture).ToLower();
                    node.Attributes.Append(attribute);

                    List.AppendChild(node);
                }

                foreach (ISubComponent part in c.SubComponents) // Here iam saving all parts
                {
                    XmlNode node = outDoc.CreateElement("Part");

                    attribute = outDoc.CreateAttribute("Type");
                    attribute.InnerText = part.Type;
                    node.Attributes.Append(attribute);

                    attribute = outDoc.CreateAttribute("Name");
                    attribute.InnerText = part.Name;
                    node.Attributes.Append(attribute);

                    foreach (IParameter param in part.ParameterInterfaces)
                    {
                        XmlNode subNode = outDoc.CreateElement("PartParameter");
                        subNode.InnerText = param.ValueString;

                        attribute = outDoc.CreateAttribute("Name");
                        attribute.InnerText = param.Name;
                        subNode.Attributes.Append(attribute);

                        node.AppendChild(subNode);
                    }
                    List.AppendChild(node);
                }

                outDoc.DocumentElement["System"].AppendChild(List);
            }

            // Connections Node

            XmlNode ConNode;
            XmlAttribute initCon;

            // The members of a connection are found by comparing every port of every component
            // against it, which costs components times ports for each connection. ConnectionParts
            // are written in component order and then port order, and on load the first one
            // written is the port whose MakeConnection creates the connection.
            foreach (QuareTix.Simulation.Connection connection in plant.Connections)
            {
                ConNode = outDoc.CreateElement("Connections");
                foreach (Component component in plant.Components)
                {
                    foreach (Port p in component.Ports)
                    {
                        if (p.Connection == connection)
                        {
                            XmlNode subNode = outDoc.CreateElement("ConnectionPart");

                            attribute = outDoc.CreateAttribute("Component");
                            attribute.InnerText = component.Name;
                            subNode.Attributes.Append(attribute);

                            attribute = outDoc.CreateAttribute("Port");
                            attribute.InnerText = p.Name;
                            subNode.Attributes.Append(attribute);

                            ConNode.AppendChild(subNode);
                        }
                    }
                }

                // Initial Attribute
                initCon = outDoc.CreateAttribute("InitialValue");
                // InitialValue is always written, so loading a connection saved here always sets
                // its initial value.
                initCon.InnerText = connection.InitalValueAsString();
                ConNode.Attributes.Append(initCon);

                outDoc.DocumentElement["System"].AppendChild(ConNode);
            }
        }
        #endregion partPlant2XML            
    }
}
