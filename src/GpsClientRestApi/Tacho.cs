/*
 * Data holders for tachograph work: an id–name pair for admin client lists, a start request, a
 * full job record, a card-authorizer status, and a stored file chunk. TachoZlecenieStart and
 * Tacho_zlecenia share many fields but are separate classes, so a change to one does not reach the
 * other.
 */
using System;

namespace GpsClientRestApi
{
    public class KlienciGpsDlaKontaAdmin
    {
        public int    IdKli { get; set; }
        public string Nazwa { get; set; }
    }

    /// <summary>
    /// Request for a new job. The three KartaSlot flags and PamiecMasowa are independent, and the
    /// PamiecMasowaCzasOd/Do range applies only to the PamiecMasowa data.
    /// </summary>
    public class TachoZlecenieStart
    {
        public int      IdKli { get; set; }
        public int      IdObi { get; set; }
        public int      IdUz { get; set; }
        public short    TypUzytkownik { get; set; }
        public int      TachoIdKP { get; set; }
        public DateTime PamiecMasowaCzasOd { get; set; }
        public DateTime PamiecMasowaCzasDo { get; set; }
        public bool     PamiecMasowa { get; set; }
        public bool     KartaSlot1 { get; set; }
        public bool     KartaSlot2 { get; set; }
        public bool     KartaSlotDodatkowy { get; set; }
        public string   status { get; set; }
    }

    /// <summary>
    /// Full job record. It repeats the start fields and adds the id, the CzasZlecenia time, file
    /// names, numeric file fields, verification text, step times, and error and status text.
    /// </summary>
    public class Tacho_zlecenia
    {
        public int Id { get; set; }
        public int IdKli { get; set; }
        public int IdObi { get; set; }
        public int IdUz { get; set; }
        public short TypUzytkownik { get; set; }
        public int TachoIdKP { get; set; }
        public DateTime CzasZlecenia { get; set; }
        public DateTime PamiecMasowaCzasOd { get; set; }
        public DateTime PamiecMasowaCzasDo { get; set; }
        public bool PamiecMasowa { get; set; }
        public bool KartaSlot1 { get; set; }
        public bool KartaSlot2 { get; set; }
        public bool KartaSlotDodatkowy { get; set; }
        public string NazwaPliPam { get; set; }
        public string NazwaPliK1 { get; set; }
        public string NazwaPliK2 { get; set; }
        public string NazwaPliKSD { get; set; }
        /// <summary>
        /// uint fields cannot be negative and reach 4294967295.
        /// </summary>
        public uint SkPliPam { get; set; }
        public uint SkPliK1 { get; set; }
        public uint SkPliK2 { get; set; }
        public uint RozmPliPam { get; set; }
        public uint RozmPliK1 { get; set; }
        public uint RozmPliK2 { get; set; }
        public string WeryfikacjaKartaP { get; set; }
        public string Weryfikacja { get; set; }
        public DateTime CzasUtcStart { get; set; }
        public DateTime CzasUtcStepStatus { get; set; }
        public DateTime CzasUtcStop { get; set; }
        public string BladPosz { get; set; }
        public string S1S2 { get; set; }
        /// <summary>
        /// InfoStatus is a short, while pop_status and status are free text.
        /// </summary>
        public short InfoStatus { get; set; }
        public string pop_status { get; set; }
        public string status { get; set; }
    }

    /// <summary>
    /// Card-authorizer status snapshot, with inserted and connected flags and tca_updated_at time.
    /// </summary>
    public class Tacho_cardauthorizer_status
    {
        public int Id { get; set; }
        public int IdKli { get; set; }
        public int idUzTacho { get; set; }
        public string tca_name { get; set; }
        public string tca_version { get; set; }
        public string tca_card_number { get; set; }
        public bool tca_card_inserted { get; set; }
        public bool tca_reader_connected { get; set; }
        public string tca_username { get; set; }
        public DateTime tca_updated_at { get; set; }
    }

    /// <summary>
    /// One stored file record, with ints for type, length and IdPakFile, plus raw bytes.
    /// </summary>
    public class Tacho_file
    {
        public int Id { get; set; }
        public int IdZlec { get; set; }
        public int IdKli { get; set; }
        public int IdObi { get; set; }
        public DateTime CzasDataUtc { get; set; }
        public int FileType { get; set; }
        public int PakLength { get; set; }
        public int IdPakFile { get; set; }
        /// <summary>
        /// A reference type, so FileData is null until it is set.
        /// </summary>
        public byte[] FileData { get; set; }
    }


}
