/*
 * Views a Person, which does not declare IPerson, through an IPerson obtained from ObjectCaster,
 * then renames and initializes it through that view, printing both names after each step.
 */
using System;
using Rubenhak.Utils;

namespace TestApplication
{
    class Program
    {
        static void Main(string[] args)
        {
            Person original = new Person
            {
                Name = "John"
            };

            // Person lacks the interface declaration, so this prints False.
            Console.WriteLine(string.Format("(obj is IPerson) == {0}", original is IPerson));

            IPerson newEmployee = ObjectCaster<IPerson>.As(original);

            newEmployee.Initialized += (sender, e) => Console.WriteLine("Initialized Called, sender: " + sender.ToString());

            Console.WriteLine("Person> " + original.Name);
            Console.WriteLine("IPerson> " + newEmployee.Name);

            newEmployee.Name = "Steve";

            Console.WriteLine("Person> " + original.Name);
            Console.WriteLine("IPerson> " + newEmployee.Name);

            newEmployee.Initialize();

            Console.WriteLine("Person> " + original.Name);
            Console.WriteLine("IPerson> " + newEmployee.Name);

            // Waits for Enter so the output stays visible.
            Console.ReadLine();
        }
    }
}
