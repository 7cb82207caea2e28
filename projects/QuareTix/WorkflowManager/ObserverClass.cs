using System;
using System.Reflection;

namespace QuareTix.WorkflowManager
{
    /// <summary>
    /// Turns an aspect name into a call to the public method of that name and parameter count on
    /// the wrapped object; names with no such method are silently ignored.
    /// </summary>
    public class ObserverClass : IObserver
    {
            // 
            // Member mit Object der das drauf abgeleitet wurde... 
            //
            private object m_obj;

            //
            // Konstruktor der Klasse
            //
            public ObserverClass(object anObj)
            {
                // Object wird per Referenz übernommen..... 
                m_obj = anObj;
            }

            //
            // Method zum Aktualisieren der Observer... 
            //
            public void Update(string anAspectSymbol, object[] Parameters, object From)
            {
                // hollt sich den Typ.... 
                Type t = m_obj.GetType();
                // holt sich die Methodinfo.... (the one of that name that takes as many
                // parameters as are sent, since a receiver such as ButtonManager is overloaded)
                MethodInfo m = Array.Find(t.GetMethods(), mi => mi.Name == anAspectSymbol
                    && mi.GetParameters().Length == (Parameters == null ? 0 : Parameters.Length));
                //
                // prüft ob Method gefunden wurde... 
                //
                if (m != null)
                    //
                    // fall ja dann ruft sie die Methode auf...
                    //
                    m.Invoke(m_obj, Parameters);
            }
        }
}
