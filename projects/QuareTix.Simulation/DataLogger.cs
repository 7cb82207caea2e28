/*
 * Keeps logged values of one type in an in-memory list preallocated to a given capacity, and warns
 * through log4net once the count passes that capacity.
 */
using System.Collections.Generic;

using log4net;

namespace QuareTix.Simulation
{
    public class DataLogger<T> 
    {
        /// <summary>
        /// Static field of a generic class, so there is one logger per closed type T, named after
        /// T.
        /// </summary>
        static readonly ILog logger = LogManager.GetLogger("DataLog." + typeof(T).Name);
        int originalCapacity;

        List<T> data;

        public DataLogger(int i)
        {
            data = new List<T>(i);
            originalCapacity = i;
        }

        public List<T> Data { get { return data; } }

        public void Log(T v)
        {
            
            data.Add(v);
            // Warns on every add past capacity, e.g. with capacity 100 on the 101st value and each
            // one after; the list still grows.
            if (data.Count > originalCapacity)
            {
                logger.Warn("Datalogger initialised with " + originalCapacity.ToString() + " capacity but has been asked to log more values than this (this will cause an .net runtime memory issue). Increase capacity or consider using the CSV log file for output.");
            }

        }

    }
}
