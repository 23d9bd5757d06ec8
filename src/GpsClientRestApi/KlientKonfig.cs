/*
 * Client display settings: boolean switches, two short time settings, and a byte sort selector.
 */
namespace GpsClientRestApi
{
    public class KlientKonfig
    {
        public bool  TrayIcon    { get; set; }
        public bool  OnLineAll   { get; set; }
        public bool  OnLineSel   { get; set; }
        public bool  PokNazwy    { get; set; }
        public bool  PokNazwyUz  { get; set; }
        public bool  NiePokBrRap { get; set; }

        /// <summary>
        /// A single string, so any list of selections it holds is encoded and decoded by its users.
        /// </summary>
        public string  OnLineSelections { get; set; }
        /// <summary>
        /// short limits the value to the range −32768 to 32767.
        /// </summary>
        public short   GlobalMaxCzasBrakKli { get; set; }


        public bool  HistIkoPost          { get; set; }
        public bool  HistIkoOpisPost      { get; set; }
        public bool  HistIkoStartStop     { get; set; }
        public bool  HistIkoOpisStartStop { get; set; }
        public bool  HistIkoSzybkosc      { get; set; }
        public bool  HistIkoOpisSzybkosc  { get; set; }
        public short HistCzasPostuj       { get; set; }

        public bool  HistWykresPaliwo     { get; set; }
        public bool  HistWykresNapiecie   { get; set; }    

        /// <summary>
        /// A byte, so values range from 0 to 255.
        /// </summary>
        public byte SortDG { get; set; }

    }
}
