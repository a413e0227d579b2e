/*
 * Checks ObjectCaster three ways: it runs the test application's entry point with the console
 * redirected and compares the printed lines, it adds and removes an event handler through a cast,
 * and it calls a string overload picked by parameter types.
 */
using System;
using System.IO;
using Rubenhak.Utils;
using Xunit;

namespace TestApplication.Tests
{
    public class ObjectCasterTests
    {
        public interface IIndexOf
        {
            int IndexOf(char value);
        }

        [Fact]
        public void ProgramPrintsThroughTheCast()
        {
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            // Empty input makes any console read end at once instead of waiting.
            Console.SetIn(new StringReader(""));

            typeof(Person).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });

            // RemoveEmptyEntries drops the empty piece after the final newline.
            Assert.Equal(new[]
            {
                "(obj is IPerson) == False",
                "Person> John",
                "IPerson> John",
                "Person> Steve",
                "IPerson> Steve",
                "Initialized Called, sender: TestApplication.Person",
                "Person> Initialized",
                "IPerson> Initialized"
            }, output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void HandlerRemovedThroughTheCastIsNotCalled()
        {
            Person original = new Person();
            IPerson cast = ObjectCaster<IPerson>.As(original);
            int calls = 0;
            EventHandler handler = (sender, e) => calls++;

            // Add and remove reach Person through its add_Initialized and remove_Initialized
            // accessors.
            cast.Initialized += handler;
            cast.Initialized -= handler;
            original.Initialize();

            Assert.Equal(0, calls);
        }

        [Fact]
        public void MethodIsMatchedByParameterTypes()
        {
            // The char parameter selects IndexOf(char) over IndexOf(string), and "hello" has its
            // first 'l' at index 2.
            Assert.Equal(2, ObjectCaster<IIndexOf>.As("hello").IndexOf('l'));
        }
    }
}
