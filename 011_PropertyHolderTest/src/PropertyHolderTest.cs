using System;

namespace PropertyHolderTest
{

    public class PropertyHolder
    {
        /**
         * Property with get set
         */
        public int SomeProperty 
        {
            // Plain pass-through accessor with no validation, so any int, including negatives, is
            // stored and read back unchanged.
            get
            {
                return someProperty;
            }
            set
            {
                someProperty = value;
            }
        }

        /**
         * Initialize to testing value 0.
         */
        int someProperty = 0;
    }

    public class PropertyTester
    {
        /**
         * Create holder object, set property to testing value 5 and output result
         */
        public static int Main(string[] args)
        {
            PropertyHolder testPropObject = new PropertyHolder();
            testPropObject.SomeProperty = 5;

            // Prints "Property Value: 5".
            Console.WriteLine("Property Value: {0}", testPropObject.SomeProperty);

            // Exit code 0 tells the caller that the run succeeded.
            return 0;
        }
    }

}
