/*
 * Collects Component objects: every added component is appended, even repeats, while the name list
 * records each distinct Name only once.
 */
using System;
using System.Collections.Generic;
using QuareTix.Simulation;

namespace QuareTix.Source.Deklarationen.Boundaries
{
    public class Verbraucher
    {
        private List<string> componentsNames = new List<string>();
        private List<Component> components = new List<Component>();

        internal void AddComponent(Component c)
        {
            if (!componentsNames.Contains(c.Name))
            {
                componentsNames.Add(c.Name);
            }
            components.Add(c);
        }
    }
}
