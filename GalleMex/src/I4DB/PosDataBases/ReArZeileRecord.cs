/*
 * Exposes the columns of one row as typed properties. Each property reads and writes the value
 * stored under its column name through DBRecord's GetValue and SetValue.
 */
using System;

namespace GalleMex.I4DB.PosDataBases
{
    public sealed class ReArZeileRecord : DBRecord
    {
        /// <summary>
        /// Each getter casts the stored value straight to the property type. The name string must
        /// therefore match a column that holds exactly that type.
        /// </summary>
        public uint RechArchNr
        {
            get { return (uint)GetValue("RechArchNr"); }
            set { SetValue("RechArchNr", value); }
        }

        public uint ZeileNr
        {
            get { return (uint)GetValue("ZeileNr"); }
            set { SetValue("ZeileNr", value); }
        }

        public Byte ZeilenTyp
        {
            get { return (Byte)GetValue("ZeilenTyp"); }
            set { SetValue("ZeilenTyp", value); }
        }

        public uint ID_Text
        {
            get { return (uint)GetValue("ID_Text"); }
            set { SetValue("ID_Text", value); }
        }

        public Byte WertAnz
        {
            get { return (Byte)GetValue("WertAnz"); }
            set { SetValue("WertAnz", value); }
        }
    }
}
