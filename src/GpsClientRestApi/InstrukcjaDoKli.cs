/*
 * Instruction record. Admin fills it with a session key, a code such as 999 or 1000, and an empty
 * InstrIno.
 */
namespace GpsClientRestApi
{
    public class InstrukcjaDoKli
    {
        public string IdSesionKey { get; set; }
        public int    Instr { get; set; }
        public string InstrIno { get; set; }

    }


}
