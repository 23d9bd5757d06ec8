/*
 * Returns FindPoint's results as parallel lists of staircase areas and staircase indexes.
 */
using System.Collections.Generic;

namespace GPS.Models
{
    public class ObjectsReturned
    {
        public List<int> AreasList { get; set; }

        public List<int> StairsList { get; set; }
    }
}
