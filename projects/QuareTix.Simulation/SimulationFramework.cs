/*
 * Front end to the simulation: it holds the current Plant and loads it from XML or from interface
 * objects. It configures logging and parameters, runs the plant through a SimulationController and
 * returns results. The constructor turns the controller's step callback into a percentage passed
 * to OnSimStep, and builds setPause and setStop delegates that write into the current plant's
 * SimulationInfo. A placeholder Plant exists from construction, and each successful load replaces
 * it; the delegates read the field when called, so they follow the replacement. Errors are logged,
 * then either rethrown or replaced by a generic exception, as ExceptionHandling.Wrap decides.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using log4net;

using QuareTix.Simulation.xmlInterface;
using QuareTix.Simulation.ObjectInterface;

namespace QuareTix.Simulation
{
    public class SimulationFrameworkManager
    {
        static readonly ILog logger = LogManager.GetLogger(typeof(SimulationFrameworkManager));
        Plant plant;
        SimulationController simControler;
        public StepDelegate OnSimStep;
        public ProgressWindow.ChangeDelegate setPause;
        public ProgressWindow.ChangeDelegate setStop;
        SimStepDelegate OnSimStepSimulation;

        public SimulationFrameworkManager()
        {
            // A no-op default lets the step lambda call OnSimStep without a null check until a
            // listener replaces it.
            OnSimStep = delegate(int percent) { };
            SimStepDelegate d = () =>
            {
                SimulationInfo info = plant.Info;
                // Progress is the elapsed share of the run, rounded down. Example: start 0, stop
                // 200 and simulation time 50 give floor(50 * 100 / 200) = 25.
                int percent = (int)Math.Floor((info.SimulationTime - info.StartTime) * 100 / (info.StopTime - info.StartTime));
                OnSimStep(percent);
            };
            simControler = new SimulationController();
            OnSimStepSimulation = d;
            simControler.OnSimStep = OnSimStepSimulation;
            setPause = new ProgressWindow.ChangeDelegate(SetPauseInfo);
            setStop = new ProgressWindow.ChangeDelegate(SetStopInfo);
            // The placeholder plant has the pause and derivative options off. It gives the
            // properties below and the pause and stop delegates a plant to act on before any load.
            plant = new Plant(new SimulationInfo(false, false));
        }

        internal Plant InterfacePlant
        {
            get
            {
                return plant;
            }
        }

        /// <summary>
        /// Lists the component types of an assembly by creating one instance of each, keyed by type
        /// name, with every subcomponent type of the assembly attached to each of them. Only types
        /// whose direct base type is Component or SubComponent count; deeper subclasses are
        /// skipped.
        /// </summary>
        public static Dictionary<string, IComponent> ComponentsInfo(Assembly thisAssembly)
        {
            List<Component> components = new List<Component>();
            Dictionary<string, IComponent> componentList = new Dictionary<string, IComponent>();
            components.Clear();
            componentList.Clear();
            SimulationInfo info = new SimulationInfo(false, false);
            //get all types from the assembly
            //create components for all types
            //add all components to componentList
            Component listingComponent = new listingComponent("SubComponentListing", info);
            string componentName;
            List<ISubComponent> thisAssemblysSubcomponents = new List<ISubComponent>();
            foreach (Type myType in thisAssembly.GetTypes())
            {
                //In SimulationFramework base types for components are Component and SubComponent
                if (myType.BaseType == typeof(Component))
                {
                    componentName = myType.Name;
                    // Component types need a public constructor taking (string, SimulationInfo),
                    // and subcomponent types need one taking (Component, string). Otherwise
                    // GetConstructor returns null and the Invoke call throws.
                    ConstructorInfo c = myType.GetConstructor(new Type[] { typeof(string), typeof(SimulationInfo) });
                    Component co = (Component)c.Invoke(new Object[] { componentName, info });
                    components.Add(co);
                }
                if (myType.BaseType == typeof(SubComponent))
                {
                    componentName = myType.Name;
                    ConstructorInfo c = myType.GetConstructor(new Type[] { typeof(Component), typeof(string) });
                    SubComponent co = (SubComponent)c.Invoke(new Object[] { listingComponent, componentName });
                    thisAssemblysSubcomponents.Add(co);
                }
            }
            foreach (Component component in components)
            {
                // All components receive the same subcomponent list, and Dictionary.Add throws if
                // two component types share a name.
                component.AddParts(thisAssemblysSubcomponents);
                componentList.Add(component.Name, (IComponent)component);
            }
            return componentList;
        }

        public void LoadSystem(XmlDocument plant)
        {
            XMLConverter converter = new XMLConverter();
            try
            {
                // The field is assigned only when conversion succeeds, so a failed load keeps the
                // previous plant.
                this.plant = converter.XML2Plant(plant);
            }
            catch (Exception e)
            {
                logger.Fatal(e.Message);
                // When Wrap returns true, the caller gets a generic exception and the original
                // message is only in the log.
                if (ExceptionHandling.Wrap(e.GetType()))
                {
                    throw new Exception("Can't load plant from xml file");
                }
                else
                    throw e;
            }
        }

        public void LoadSystem(IPlant plant, ISimulationInfos simInfos)
        {
            InterfaceConverter converter = new InterfaceConverter();
            try
            {
                this.plant = converter.Interface2SimulationPlant(plant, simInfos);
            }
            catch (Exception e)
            {
                logger.Fatal(e.Message);
                if (ExceptionHandling.Wrap(e.GetType()))
                {
                    throw new Exception("Can't load plant");
                }
                else
                    throw e;
            }
        }

        /// <summary>
        /// A state variable takes precedence over a port of the same name. Any failure while
        /// looking up the state variable is ignored and the port is tried next; only a failed port
        /// lookup raises a SimulationFrameworkException.
        /// </summary>
        public void SetLogging(string componentName, string logName)
        {
            Component c = plant.GetComponent(componentName);
            StateVariable var = null;
            Port p = null;
            try
            {
                var = c.GetStateVariable(logName);
            }
            catch (Exception) { }
            if (var != null)
            {
                var.LogThis = true;
                return;
            }
            try
            {
                p = c.GetPort(logName);
            }
            catch (Exception)
            {
                throw new SimulationFrameworkException(logger, "The component does not have a state variable or port named " + logName + " (when trying to set logging parameter for " + componentName + ").");
            }
            p.LogThis = true; //if port == null then exception
        }

        internal void ChangeParameter(string componentName, string parameterName, string value)
        {
            // Each lookup in the chain throws if the component or parameter name is unknown, and
            // the text is parsed by the parameter's own subclass.
            plant.GetComponent(componentName).GetParameter(parameterName).SetValueFromString(value);
        }

        public XmlDocument GetXML()
        {
            XMLConverter converter = new XMLConverter();
            try
            {
                XmlDocument xmldoc = converter.Plant2XML(plant);
                return xmldoc;
            }
            catch (Exception e)
            {
                logger.Fatal(e.Message);
                if (ExceptionHandling.Wrap(e.GetType()))
                {
                    throw new Exception("Can't get xml file from Plant");
                }
                else
                    throw e;
            }
        }

        public List<object[]> ReturnResults()
        {
            List<object[]> returnList = new List<object[]>();
            try
            {
                // Get time data first to be able to pass it in the resulting array
                returnList.AddRange(plant.Info.ReturnTimeDataAsArray());
                // Get other results
                returnList.AddRange(plant.ReturnResultsAsArrayList());
            }
            catch (Exception e)
            {
                logger.Fatal(e.Message);
                if (ExceptionHandling.Wrap(e.GetType()))
                {
                    throw new Exception("Can't return all results");
                }
                else
                    throw e;
            }                
            return returnList;
        }

        /// <summary>
        /// The first element of the returned array is skipped and the rest are cast to T. Example:
        /// an array of four elements gives three values, taken from positions 1 to 3. A cast that
        /// doesn't match T raises InvalidCastException, which goes through the same wrap-or-rethrow
        /// handling.
        /// </summary>
        public void ReturnResult<T>(string componentName, string resultName, out T[] values, out string unitName)
        {
            object[] theResult = plant.ReturnResultsAsArray(componentName, resultName, out unitName);
            values = new T[(theResult.Length - 1)];
            try
            {
                for (int i = 1; i < theResult.Length; i++)
                {
                    values[i - 1] = (T)theResult[i];
                }
            }
            catch (Exception e)
            {
                logger.Fatal(e.Message);
                if (ExceptionHandling.Wrap(e.GetType()))
                {
                    throw new Exception("Can't calculate an array from Result/State(" + resultName + ") of the component (" + componentName + ")");
                }
                else
                    throw e;
            }
        }

        public void ReturnResultTime(out double[] time)
        {
            time = plant.Info.ReturnTimeDataAsDoubleArray();
        }

        public void StartSimulation()
        {
            // Clearing both flags first keeps a pause or stop set during an earlier run from
            // carrying into this one.
            plant.Info.Pause = false;
            plant.Info.Stop = false;
            try
            {
                simControler.Simulate(plant);
            }
            catch (Exception e)
            {
                logger.Fatal(e.Message);
                if (ExceptionHandling.Wrap(e.GetType()))
                {
                    throw new Exception("Can't start/run the simulation");
                }
                else
                    throw e;
            }
        }

        private void SetPauseInfo(bool s)
        {
            plant.Info.Pause = s;
        }

        private void SetStopInfo(bool s)
        {
            plant.Info.Stop = s;
        }

        public int SimulationLength
        {
            get
            {
                // The span is rounded up to whole units: start 0 and stop 10.5 give 11.
                return (int)Math.Ceiling(plant.Info.StopTime - plant.Info.StartTime);
            }
        }

        public int SimulationStepLength
        {
            get
            {
                // The interval is rounded up as well, so a log interval of 0.25 gives 1.
                return (int)Math.Ceiling(plant.Info.LogInterval);
            }
        }

        public string SimulationTimeTplus1
        {
            get
            {
                return plant.Info.Bis;

            }
        }

        private byte[] StringToByteArray(String str)
        {
            Encoding enc = Encoding.GetEncoding(65001);
            return enc.GetBytes(str);
        }

        /// <summary>
        /// Owner for the subcomponents created in ComponentsInfo; its time step does no work and
        /// returns Waiting.
        /// </summary>
        private class listingComponent : Component
        {
            // dummy component class for component listing
            public listingComponent(string name, SimulationInfo info) : base (name, info) { }
            protected internal override SimulationStatus SimulateTimeStep(ref double? requestedStepSize, ref double? requestedNextStepSize)
            {
                return SimulationStatus.Waiting;
            }
        }
    }

    /// <summary>
    /// Base for describing a quantity's context: a name and unit, plus minimum, maximum and initial
    /// values held as text. The constructor sets name, unit and initial value to empty strings and
    /// leaves minimum and maximum null for subclasses to fill.
    /// </summary>
    abstract public class ContextType
    {
        protected string name, unit;
        protected string minValue, maxValue, initialValue;

        public string Name { get { return name; } }
        public string Unit { get { return unit; } }
        protected string MinValue { get { return minValue; } }
        protected string MaxValue { get { return maxValue; } }
        public string InitialValue { get { return initialValue; } }
        protected ContextType()
        {
            name = "";
            unit = "";
            initialValue = "";
        }

    }
}
