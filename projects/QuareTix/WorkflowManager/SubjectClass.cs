using System;
using System.Collections.Generic;

namespace QuareTix.WorkflowManager
{
    /// <summary>
    /// Holds the object passed to every observer as the sender, plus the observers notified by
    /// Changed in the order they were added.
    /// </summary>
    public class SubjectClass : ISubject
        {
            // Liste der Observer
            private List<IObserver> observers;
            // Objekt von dem diese Class abgeleitet wurde .... 
            private object m_obj;

            //
            // Konstruktor
            //
            public SubjectClass(object anObj)
            {
                // Liste ist initialisiert...
                observers = new List<IObserver>();
                // übernimmt das Objekt für Parameter...
                m_obj = anObj;
            }

            //
            // Property get/set für Objekt
            //
            public object obj
            {
                // The object can be swapped at any time; later Changed calls pass the new one to
                // observers.
                get { return (m_obj); }
                set { m_obj = value; }
            }


            //
            // Methode zum Hinzufügen neuer Observer
            //
            public void AddDependent(IObserver observer)
            {
                // Duplicates are not checked, so an observer added twice is updated twice per
                // change.
                observers.Add(observer);
            }

            //
            // Methode zum Entfernen eines Observers
            //
            public void RemoveDependent(IObserver observer)
            {
                // Removes only the first matching entry; removing an observer that is not listed
                // does nothing.
                observers.Remove(observer);
            }

            //
            // Methode die von Modell oder View aufgerufen wird, wenn ein
            // Update der Observer durchgeführt werden soll
            //
            public void Changed(string anAspectSymbol, params object[] with)
            {
                //
                // holt sich für jeden Observer
                //
                foreach (IObserver observer in observers)
                    //
                    // das Update mit den enstprechenden Parametern...
                    //
                    observer.Update(anAspectSymbol, with, this.m_obj);
            }
        } 
}
