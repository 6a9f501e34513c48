using System;
using GalleMex.Offset.Impl;

namespace GalleMex.I4DB.PosDataBases
{
    /// <summary>
    /// Extended table for application programs. Each record uses a 12-byte section.
    /// </summary>
    public sealed class AplPrgDBTableEx : DBTable<I4DB.PosDataBases.AplPrgDBRecordEx>
    {
        public AplPrgDBTableEx() : base("AplPrg")
        {
        }

        #region General Static Methods to Create DBTableEx from DBTable

        /// <summary>
        /// The column order defines the record layout. It is a byte number, a byte flag, a byte
        /// start level and a UInt64 level mask.
        /// </summary>
        public static AplPrgDBTableEx Create(byte version)
        {
            AplPrgDBTableEx table = new AplPrgDBTableEx();
            table.Header.Version = version;
            table.Columns.Add("Nr", DBColumnType.Byte);
            table.Columns.Add("BedStEbeneAktiv", DBColumnType.Byte);
            table.Columns.Add("StartEbeneApl", DBColumnType.Byte);
            table.Columns.Add("AktiveEbenen", DBColumnType.UInt64);
            return table;
        }

        /// <summary>
        /// Converts an old table record by record into the 12-byte layout. The header version,
        /// provider and tag are taken over.
        /// </summary>
        public static implicit operator AplPrgDBTableEx(AplPrgDBTable oldTable)
        {
            AplPrgDBTableEx newTable = Create(oldTable.Header.Version);
            newTable.Provider = oldTable.Provider;
            newTable.Tag = oldTable.Tag;

            foreach (AplPrgDBRecord oldRecord in oldTable.Records)
            {
                AplPrgDBRecordEx newRecord = new AplPrgDBRecordEx();
                newRecord.Attach(newTable);

                // do the conversion of the record here
                byte[] newSection = new byte[12];
                // AplPrg.Nr
                newSection[0] = oldRecord.Section.Buffer[0]; // Nr.valHiHi
                // Bytes 0 to 3 are copied in their stored order with no byte swap.
                newSection[1] = oldRecord.Section.Buffer[1]; // Nr.valHiLo
                newSection[2] = oldRecord.Section.Buffer[2]; // Nr.valLoHi
                newSection[3] = oldRecord.Section.Buffer[3]; // Nr.valLoLo
                // skip last BedStEbeneAktiv, sizeof(uint)
                newSection[8] = oldRecord.Section.Buffer[4]; // AktiveEbenen.valB0
                // Only the four old bytes of AktiveEbenen are carried over into bytes 8 to 11. An
                // old record shorter than 8 bytes throws here.
                newSection[9] = oldRecord.Section.Buffer[5]; // AktiveEbenen.valB1
                newSection[10] = oldRecord.Section.Buffer[6]; // AktiveEbenen.valB2
                newSection[11] = oldRecord.Section.Buffer[7]; // AktiveEbenen.valB3
                newRecord.Section.Initialize(oldRecord.Section.Encoding, newSection, 0, 12);

                // Because the Record wasn't connected with any DBTableEx we need to re-initialize the record after setting the new section here.
                // This normally happens than DBTable.Read(Reader) should work on DBTableEx, because the DBTableEx is only a wrapper.
                // So this is only useful for those kind of conversions from DBTable to DBTableEx, because setting the section will normally 
                // not work on un-attached DBRecordEx Items.
                newRecord.Initialize(newRecord.Section);

                // The record is added through InnerList, so the record count is kept up by hand on
                // the next line.
                newTable.Records.InnerList.Add(newRecord);
                newTable.Header.RecordsCount++;
            }
            return newTable;
        }

        #endregion General Static Methods to Create DBTableEx from DBTable
    }
}
