/*
 * Singleton that creates Component subclasses by name through reflection. The key "dll.type" is
 * looked up in a cache of type full names; on a miss it loads the assembly named dll, caches every
 * Component subclass in it, and looks again. The found type is then built through its (string,
 * SimulationInfo) constructor and returned.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using log4net;

namespace QuareTix.Simulation
{
    internal class ComponentFactory
    {
        static readonly ILog logger = LogManager.GetLogger(typeof(ComponentFactory));

        static readonly ComponentFactory _instance = new ComponentFactory();

        internal static ComponentFactory Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Keys are Type.FullName, so a component is found only when the dll string equals the
        /// type's namespace.
        /// </summary>
        Dictionary<string, Type> componentsFromLoadedLibraries = new Dictionary<string,Type>();
                                
        public Component CreateComponent(string name, string type, string dll, SimulationInfo info)
        {
            string componentName = dll + "." + type;

            Component c = null;
            Type t = null;
   
            if (!componentsFromLoadedLibraries.TryGetValue(componentName, out t))
            {

                Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();

                foreach (Assembly a in assemblies)
                {
                    // Assembly.FullName is the full display name, so this check matches only when
                    // dll is given in that form.
                    if (a.FullName == dll)
                    {
                        throw new SimulationFrameworkException(logger, "The dll ( " + a.FullName + ") for component " + type + " is already loaded.  There may be conflicting componet definitions.  To avoid this, ensure the supplied dll's are in the AppDomains base directory, the bin folder, and are not referenced and not copied to the output directory.  This causes the dll to be loaded multiple times into the app domain from different locations.");
                    }
                }

                Assembly refDLL;

                // Assembly.Load throws if the name cannot be resolved, and that exception is not
                // caught here.
                refDLL = System.Reflection.Assembly.Load(dll);
                logger.Info("Loaded external library: " + dll);

                foreach (Type tt in refDLL.GetTypes())
                {
                    if (tt.IsClass && tt.IsSubclassOf(typeof(Component)))
                    {
                        // Dictionary.Add throws ArgumentException if a type with the same full
                        // name is already cached from an earlier load.
                        componentsFromLoadedLibraries.Add(tt.FullName, tt);
                    }
                }

                if (!componentsFromLoadedLibraries.TryGetValue(componentName, out t))
                {
                    throw new SimulationFrameworkException(logger, "DLL (" + dll + ") is loadable but does not contain component type: " + componentName + ".");
                

                }
            }

            // GetConstructor with only a type array searches public instance constructors, so
            // subclasses need a public constructor with exactly this signature.
            ConstructorInfo cInfo = t.GetConstructor(new Type[] { typeof(string), typeof(SimulationInfo) });
            c = (Component)cInfo.Invoke(new object[] { name, info });
            logger.Info("Component definition loaded from external library: " + componentName + " instantiated with name " + name);

            return c;


        }
    }

}
