/*
 * Contract for a named object with an initializer and an initialization event.
 */
using System;
using Rubenhak.Utils;

namespace TestApplication
{
    public interface IPerson
    {
        string Name { get; set; }

        event EventHandler Initialized;

        void Initialize();
    }
}
