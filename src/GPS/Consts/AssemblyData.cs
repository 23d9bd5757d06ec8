/*
 * Holds one assembly reference that any code can read or replace.
 */
namespace GPS.Consts
{
    public static class AssemblyData
    {
        public static System.Reflection.Assembly Assembly { get; set; }
    }
}
