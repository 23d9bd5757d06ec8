/*
 * A room location extended with integer min and max values.
 */
namespace GPS.Models
{
    public class RoomsRange : ParamethersRoom
    {
        public int min { get; set; }
        public int max { get; set; }
    }
}
