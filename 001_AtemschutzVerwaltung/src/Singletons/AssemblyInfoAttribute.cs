/*
 * Declares an attribute taking one string argument that it discards.
 */
using System;

namespace Singletons
{
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str) { }
    }
}
