/*
 * An empty internal class with only a parameterless constructor.
 */
using System.Collections.Generic;

namespace MyGoogleMap
{
    internal class List
    {
        public List() { }
    }
}
