/*
 * Holds a name; Initialize overwrites it, then notifies subscribers.
 */
using System;
using Rubenhak.Utils;

namespace TestApplication
{
    public class Person
    {
        public string Name { get; set; }

        public event EventHandler Initialized;

        public void Initialize()
        {
            Name = "Initialized";

            // Copying the delegate first keeps a concurrent unsubscribe from nulling it after the
            // check.
            EventHandler initialized = Initialized;

            if (initialized != null)
            {
                initialized(this, EventArgs.Empty);
            }
        }
    }
}
