using System;

namespace GalleMex.Offset.Impl
{
    //10688  SPG_TPLU_PRG_SP - grad 3 - groesse 8
    //0
    //Hauptpluhr          ulong
    //tpluhr              ulong
    //Hauptplu-Nr von der(!) Platzkasse, die den TPLU_PROG gestartet bzw. mit F12 beendet hat
    //tplu-Nr von der Platzkasse, die den Tplu-Prog gestartet bzw mit F12 beendet hat

    //VERSIONEN
    //Variante 13
    //offset 0   size 4    U7 Struktur-Version 13
    //soweit nichts veraendert wurde Version 13
    //2.0    - 8 Bytes
    //Variante 12
    //offset 0   size 4    U7 Struktur-Version 12
    //2.0.a    - 8 Bytes
    //Variante 11
    //2.6.17.1 (215097)
    //2.6.15.8(211214)...2.6.16.9
    //2.6.13.5
    //2.6.10.2
    //2.6.9.12
    //2.5.9.1
    //2.5.8.1
    public class Offset_TPLU_PRG_SP : OffsetBase
    {
        public Offset_TPLU_PRG_SP() : base() { }
        public Offset_TPLU_PRG_SP(OffsetManager manager) : base(manager) { }
        public Offset_TPLU_PRG_SP(OffsetManager manager, uint revision) { }

        /// <summary>
        /// setzt _offsetStructureType auf OffsetStructure (muss in jede abgeleiteten Klasse angelegt werden)
        /// </summary>
        public override void Initialize()
        {
            //ganz wichtig, sonst holt sich die abgeleitete Klasse und nicht die jeweilige statische
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }
       
        //eigentliche Welt
        public uint hauptPluNr { get; set; }
        public uint tpluNr { get; set; }
               
        protected override void SetOffsetsVersion13()
        {
            OffsetCalculator calculator = new OffsetCalculator();
            // GetCurrentAndCalcNext returns the current offset and then moves past the given size.
            // hauptPluNr lands at 0 and tpluNr at 4.
            hauptPluNr = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            tpluNr = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            // Two 4-byte fields give 8 bytes, which matches "groesse 8" in the header. Adding a
            // field here changes SizeOf for every reader.
            SizeOf = calculator.GetSize();
        }
        public static OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;
    }
}
