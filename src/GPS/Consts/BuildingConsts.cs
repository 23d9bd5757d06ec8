/*
 * Building labels as string constants; L33 and L33b differ only by a trailing space in their
 * values.
 */
namespace GPS.Consts
{
    public class BuildingConsts
    {
        public const string L27 = "L-27";
        public const string L28 = "L-28";
        public const string L29 = "L-29";
        public const string L30 = "L-30";
        public const string L31 = "L-31";
        public const string L33 = "L-33";
        public const string L33b = "L-33 ";
    }
}
