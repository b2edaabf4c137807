/*
 * Wraps an int in a Number struct and converts it back to int and string.
 */
using System;

namespace ShelterChangeTest
{
    struct Number
    {
        int value;

        public Number(int value) => this.value = value;

        public static implicit operator Number(int value) => new Number(value);

        /// <summary>
        /// This conversion is explicit, so Main must write the cast to get 10 back.
        /// </summary>
        public static explicit operator int(Number n) => n.value;

        /// <summary>
        /// Number has no ToString override, so this returns the type's full name.
        /// </summary>
        public static implicit operator string(Number n) => n.ToString();
    }

    class Test
    {
        public static void Main()
        {
            // The implicit conversion from int turns 10 into a Number.
            Number a = 10;

            Console.WriteLine((int)a);
            Console.WriteLine((string)a);
        }
    }
}
