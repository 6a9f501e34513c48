using System;

namespace GalleMex.Offset.Impl
{
    //10646  SPG_GT31 - grad 2 - groesse 6
    //0
    //gt-sp                 ulong in dlig
    //cs of SPEEC_GT31      ushort

    //31.Grosstotal nach dem Druck (kann gloescht werden)


    //VERSIONEN
    //Variante 13
    //offset 0   size 4    GT31
    //offset 4   size 2    Pruefsumme
    //soweit nichts veraendert wurde Version 13
    //2.0    - 6 Bytes
    //Variante 12
    //offset 0   size 4    GT31
    //offset 4   size 2    Pruefsumme	
    //2.0.a    - 6 Bytes
    //Variante 11	
    //2.6.17.1 (215097)
    //2.6.15.8(211214)...2.6.16.9
    //2.6.13.5
    //2.6.10.2
    //2.6.9.12
    //2.5.9.1
    //2.5.8.1
    public class Offset_Gt31 : OffsetBase
    {
        public Offset_Gt31() : base() { }
        public Offset_Gt31(OffsetManager manager) : base(manager) { }
        public Offset_Gt31(OffsetManager manager, uint revision) { }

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
        public uint gtSp { get; set; }
        public uint cs { get; set; }

        protected override void SetOffsetsVersion13()
        {
            OffsetCalculator calculator = new OffsetCalculator();
            // gtSp starts at offset 0 and takes 4 bytes. The checksum follows at offset 4.
            gtSp = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            cs = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            // 4 + 2 gives 6 bytes, which matches "groesse 6" and the layout in the header comment.
            SizeOf = calculator.GetSize();
        }
        public static OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;
    }
}
