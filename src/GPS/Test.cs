/*
 * Creates an empty NextPoint list and a FindTheWay instance, then discards both.
 */
using GPS.Models;
using System.Collections.Generic;

namespace GPS
{
    public class Test
    {
        public void TestProgram()
        {
            var lista = new List<NextPoint>();
            var szukaczDrogi = new FindTheWay();
        }
    }
}
