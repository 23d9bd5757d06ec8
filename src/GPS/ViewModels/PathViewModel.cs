/*
 * Holds the ordered NextPoint steps that the map pages navigate through; the list starts empty.
 */
using GPS.Models;
using System.Collections.Generic;

namespace GPS.ViewModels
{
    public class PathViewModel
    {
        public PathViewModel()
        {
            Path = new List<NextPoint>();
        }

        public List<NextPoint> Path { get; set; }
    }
}
