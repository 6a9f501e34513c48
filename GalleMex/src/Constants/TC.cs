namespace GalleMex.Constants
{
	/// <summary>
	/// Tastatur-Konstanten
	/// </summary>
    public sealed class TC
    {
        // -----
        // tastatur-Konstanten-Liste (declared as byte[] TastCodes[], static)
        // -----
        // aktuelle Belegungsklasse

		public const int MAX_TASTATURCODES = 256;

        /// <summary>
        ///  Loeschen
        /// </summary>
        public const byte TC_LOESCH = 0;

        ///<summary>
        ///BARZUG
        ///</summary>
        public const byte TC_BAR = 1;
        ///<summary>
        ///SCHECK
        ///</summary>
        public const byte TC_SCHECK = 2;
        ///<summary>
        ///KREDITE 1
        ///</summary>
        public const byte TC_KRED1 = 3;
        ///<summary>
        ///KREDITE 2
        ///</summary>
        public const byte TC_KRED2 = 4;
        ///<summary>
        ///KREDITE 3
        ///</summary>
        public const byte TC_KRED3 = 5;
        ///<summary>
        ///KREDITE 4
        ///</summary>
        public const byte TC_KRED4 = 6;
        ///<summary>
        ///KREDITE 5
        ///</summary>
        public const byte TC_KRED5 = 7;
        ///<summary>
        ///KREDITE 6 (sichtbar? siehe Programmierung, ergänzte Taste)
        ///</summary>
        public const byte TC_KRED6 = 8;
        
		// unsichtbar
        ///<summary>
        ///Tastencode wurde gewählt
        ///</summary>
        public const byte TC_WAGR = 9;

        ///<summary>
        ///Tastencode wurde gewählt
        ///</summary>
        public const byte TC_PLU = 10;

		//  (auch bei Changes gewechselt) Buchungstastencodes

        /// <summary>
        /// EINZUG
        /// </summary>
        public const byte TC_EINZ = 11;
        /// <summary>
        /// AUSZUG
        /// </summary>
        public const byte TC_AUSZ = 12;
        /// <summary>
        /// NACHSCHRIFT
        /// </summary>
        public const byte TC_NACH = 13;
        /// <summary>
        /// AUFNEHMEN
        /// </summary>
        public const byte TC_AUF = 14;
        /// <summary>
        /// AUFNAHMEN RECHTS (erst P)
        /// </summary>
        public const byte TC_AUFR = 15;

        // RÜCKFRAGE (asynchron) : 
        // Wichtig: Neue Optionen immer unten anhängen, Codes dürfen nicht verschoben werden!
		public const byte TC_KELLNER = 16;
		/// <summary>
		/// These are byte values stored in configuration data, so existing codes must keep their
		/// values; new codes go in free values.
		/// </summary>
		public const byte TC_PRIV = 17;
		public const byte TC_AHAUS = 18;
		public const byte TC_PROZ = 19;
		public const byte TC_RETOUR = 20;
		public const byte TC_STORNO = 21;
		public const byte TC_BONSTO = 22;
		public const byte TC_TISCH = 23;
		public const byte TC_KNDADR = 24;
		public const byte TC_WAEHR = 25;
		public const byte TC_TXTEIN = 26;
		public const byte TC_SEP = 27;
		public const byte TC_UMB = 28;
		public const byte TC_ORDAUF = 29;
		public const byte TC_ORDAB = 30;
		public const byte TC_PGUP = 31;
		public const byte TC_PGDN = 32;
		public const byte TC_ZWSU = 33;
		public const byte TC_EAN = 34;
		public const byte TC_NATBON = 35;
		public const byte TC_LADE = 36;
		public const byte TC_LADE2 = 37;
		public const byte TC_MINUS = 38;
		public const byte TC_MULTIPLIK = 39;
        /// <summary>
        /// LFB
        /// </summary>
		public const byte TC_LFB = 40;
        /// <summary>
        /// TISCHREAKT
        /// </summary>
		public const byte TC_TISCHREAKT = 41;
        /// <summary>
        /// MANRECH
        /// </summary>
		public const byte TC_MANRECH = 42;
        /// <summary>
        /// NUMMER
        /// </summary>
		public const byte TC_NUMMER = 43;
		public const byte TC_SPEISEKARTE = 44;
		public const byte TC_SPKASORT = 45;
        /// <summary>
        /// TASTEBENE2
        /// </summary>
        public const byte TC_TASTEBENE2 = 46;
		public const byte TC_DAUFR = 47;
		/// <summary>
        /// BONTEILUNG
        /// </summary>
        public const byte TC_BONTEILUNG = 48;
		public const byte TC_ORCHNG = 49;
		public const byte TC_FIUMB = 50;
        /// <summary>
        /// WAEHRSCHNELL
        /// </summary>
        public const byte TC_WAEHRSCHNELL = 51;
		public const byte TC_KESCHNELL = 52;
        /// <summary>
        /// gewechselter Code TC_PREISEINGABE (TC_KELLNER)
        /// </summary>
        public const byte TC_PREISEINGABE = 53;
        /// <summary>
        /// BONAUS
        /// </summary>
        public const byte TC_BONAUS = 54;
        /// <summary>
        /// PREISEBENE
        /// </summary>
        public const byte TC_PREISEBENE = 55;
        /// <summary>
        /// TIRECHKOPIE
        /// </summary>
        public const byte TC_TIRECHKOPIE = 56;
        /// <summary>
        /// UMSCHALTUNG
        /// </summary>
        public const byte TC_UMSCHALTUNG = 57;
        /// <summary>
        /// MAKRO
        /// </summary>
        public const byte TC_MAKRO = 58;
        /// <summary>
        /// AUSWAHL
        /// </summary>
        public const byte TC_AUSWAHL = 59;
		public const byte TC_FISKALABRECH = 60;
		public const byte TC_LFFISKAL = 61;
		public const byte TC_KOPIEFISKAL = 62;
        /// <summary>
        /// RECHTEILUNG
        /// </summary>
        public const byte TC_RECHTEILUNG = 63;
		public const byte TC_GANG = 64;
        /// <summary>
        /// GASTANZ
        /// </summary>
        public const byte TC_GASTANZ = 65;
        /// <summary>
        /// QUIT
        /// </summary>
        public const byte TC_QUIT = 66;
		public const byte TC_TISCHNELL = 67;
		public const byte TC_FIWEG = 68;
        /// <summary>
        /// EBENE
        /// </summary>
        public const byte TC_EBENE = 69;
		public const byte TC_FAX = 70;
		public const byte TC_SORTGRUMSCH = 71;
		public const byte TC_BWBELEG = 72;
		public const byte TC_RECHARCHIV = 73;
			//Taste "Zahlungsübersicht drucken"
		public const byte TC_ENABLEPRT = 111;
		public const byte TC_FAXTEXT = 112;
		public const byte TC_PLUEXPL = 114;
            //private Makro-Anforderung
		public const byte TC_GUTHABEN = 125;
		public const byte TC_SCHULDEN = 126;
		public const byte TC_MAKRO_VAR = 127;
		public const byte TC_00 = 128;
		public const byte TC_HOCH = 129;
		public const byte TC_SHIFT = 130;

		//  "leisten" unsichtbare Anweisungen
		public const byte TC_BLK = 160;
		public const byte TC_21H = 161;
		public const byte TC_22H = 162;
		public const byte TC_23H = 163;
		public const byte TC_24H = 164;
		public const byte TC_25H = 165;
		public const byte TC_28H = 168;
		public const byte TC_29H = 169;
		public const byte TC_2AH = 170;
		public const byte TC_2BH = 171;
		public const byte TC_2CH = 172;
		public const byte TC_2DH = 173;
		public const byte TC_DP = 174;
		public const byte TC_2FH = 175;
		public const byte TC_0 = 176;  // unverändert
		public const byte TC_1 = 177;
		public const byte TC_2 = 178;
		public const byte TC_3 = 179;
		public const byte TC_4 = 180;
		public const byte TC_5 = 181;
		public const byte TC_6 = 182;
		public const byte TC_7 = 183;
		public const byte TC_8 = 184;
		public const byte TC_9 = 185;  // unverändert
		/// <summary>
		/// 187 and 191–192 are unassigned, just as 166–167 are above.
		/// </summary>
		public const byte TC_3AH = 186;  // Doppelpunkt
		public const byte TC_3CH = 188;
		public const byte TC_3DH = 189;
		public const byte TC_3EH = 190;
		public const byte TC_A = 193;
		public const byte TC_B = 194;
		public const byte TC_C = 195;
		public const byte TC_D = 196;
		public const byte TC_E = 197;
		public const byte TC_F = 198;
		public const byte TC_G = 199;
		public const byte TC_H = 200;
		public const byte TC_I = 201;
		public const byte TC_J = 202;
		public const byte TC_K = 203;
		public const byte TC_L = 204;
		public const byte TC_M = 205;
		public const byte TC_N = 206;
		public const byte TC_O = 207;
		public const byte TC_P = 208;
		public const byte TC_Q = 209;
		public const byte TC_R = 210;
		public const byte TC_S = 211;
		public const byte TC_T = 212;
		public const byte TC_U = 213;
		public const byte TC_V = 214;
		public const byte TC_W = 215;
		public const byte TC_X = 216;
		public const byte TC_Y = 217;
		public const byte TC_Z = 218;
		public const byte TC_AE = 219;
		public const byte TC_OE = 220;
		public const byte TC_UE = 221;
		public const byte TC_RAHMEN = 222;
		public const byte TC_5FH = 223;

		/// <summary>
		/// TC_SPERR is 255 and KEINE_TASTE is 254, both at the top of the byte range, so they fall
		/// within MAX_TASTATURCODES.
		/// </summary>
		public const byte TC_SPERR = 255;

		// zusäztzlich noch ein kapselnder Kennzeichner
        /// <summary>
        /// Es wurde keine Taste gedrückt
        /// </summary>
        public const byte KEINE_TASTE = 254;

		// -----
		// Konstanten für SC_Twin: Kassenabrufe KASSE -> CHECKING
		// -----
        /// <summary>
        /// Übertragung wird nach Fehler neu gestartet
        /// </summary>
		public const byte SIM_TC_RESTART = 224;
        public const byte SIM_TC_ABW_ERR = 225;
        /// <summary>
        /// [Test Error ?]
        /// </summary>
        public const byte SIM_TC_STOE = 226;
        public const byte SIM_TC_SLEEP = 227;
        /// <summary>
        /// Kellnerbereinigung
        /// </summary>
        public const byte SIM_TC_KE_BER = 228;
        /// <summary>
        /// Kellner einloggen
        /// </summary>
        public const byte SIM_TC_KE_S_EIN = 229;
        /// <summary>
        /// Kellner ausloggen
        /// </summary>
        public const byte SIM_TC_KE_S_AUS = 230;
        /// <summary>
        /// Kasse einloggen
        /// </summary>
        public const byte SIM_TC_BETR_EIN = 231;
        /// <summary>
        /// Kasse ausloggen
        /// </summary>
        public const byte SIM_TC_BETR_AUS = 232;
        /// <summary>
        /// Daten in R-Kasse kopieren
        /// </summary>
        public const byte SIM_TC_SPEICHER = 233;
        /// <summary>
        /// Zusatz-Journal-Meldung
        /// </summary>
        public const byte SIM_TC_JOURNAL = 234;
        /// <summary>
        /// Nothalt-Meldung
        /// </summary>
        public const byte SIM_TC_NOTAUS = 235;
        /// <summary>
        /// Kreditkarte wird gelesen
        /// </summary>
        public const byte SIM_TC_KRELOE = 236;
		//Modemkommunikation
		public const byte SIM_TC_WARTEN = 0xe8;
		public const byte SIM_TC_VERRIEG = 0xe9;
		public const byte SIM_TC_LOGLI = 0xea;
		public const byte SIM_TC_SPERR = 0xeb;
		public const byte SIM_TC_HZLOE = 0xec;
    }
}
