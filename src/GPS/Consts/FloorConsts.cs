/*
 * Floor numbers as integer constants, from -1 for the basement up to 4.
 */
namespace GPS.Consts
{
    public class FloorConsts
    {
        public const int Basement = -1;
        public const int GroundFloor = 0;
        public const int FirstFloor = 1;
        public const int SecondFloor = 2;
        public const int ThirdFloor = 3;
        public const int FourthFloor = 4;
    }
}
