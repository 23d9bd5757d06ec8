/*
 * Gives a place as building, floor and area indexes; rooms add a name, and route steps add the
 * area to move to next.
 */
namespace GPS.Models
{
    public abstract class AreaParamethers
    {
        public int Building { get; set; }

        public int Floor { get; set; }

        public int Area { get; set; }
    }
    
    public class ParamethersRoom : AreaParamethers
    {
        public string Name { get; set; }
    }

    public class NextPoint : AreaParamethers
    {
        public int NextArea { get; set; }
    }
}
