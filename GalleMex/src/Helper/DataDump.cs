/*
 * Renders a data accessor as a text dump: a header with the accessor's type, origin, pointer,
 * record count and record size, then, when enabled, one hex/ASCII block per record or per
 * reflected field. Create walks the records with the accessor's own MoveNext and CurrentRecord and
 * hands each byte range to FormatFieldDump, which computes the absolute address and prints 16
 * bytes per line. In verbose mode the field layout comes from the accessor's public properties,
 * where _IsNull, _Offset and _Size properties set state that the following field properties use.
 * Exceptions while dumping records are logged, and the text gathered so far is still returned.
 */
using System;
using System.Linq;
using System.Text;
using Cis;
using GalleMex.Accessor;
using GalleMex.Accessor.Impl;
using System.Reflection;

namespace GalleMex.Helper
//////////////////////////////////////////////////////////////////////////////////
//
//    GalleMex.Helper.DataDump.cs
//
//    DataAccessor-Dump
//
//
//////////////////////////////////////////////////////////////////////////////////

{
    /// <summary>
    /// Beinhaltet eine statische Methode um einen Data-Accessor zu dumpen
    /// </summary>
    public static class DataDump
    {
        /// <summary>
        /// Returns an empty string for a null accessor. With enable false only the header is
        /// produced; verbose selects per-field output instead of one raw block per record.
        /// </summary>
        static public string Create(DataAccessor accessor, bool enable, bool verbose)
        {
            StringBuilder sb = new StringBuilder();

            if (accessor != null)
            {
                Type type = accessor.GetType();
                // X6 pads to at least six hex digits, which the lines below split after the first
                // two, e.g. Org 0x12ABCD prints as 12.ABCD.
                string orgstr = accessor.Org.ToString("X6");
                string ptrstr = accessor.Ptr.ToString("X6");

                // Kopf ausgeben
                sb.AppendLine("------------------------");
                sb.AppendLine();
                // A leading * marks an accessor whose Modified flag is set.
                sb.AppendFormat("NAME     = {0}{1}\n", accessor.Modified ? "*" : "", type.Name);
                sb.AppendFormat("ORG      = {0}.{1}\n", orgstr.Substring(0, 2), orgstr.Substring(2));
                sb.AppendFormat("PTR      = {0}.{1}\n", ptrstr.Substring(0, 2), ptrstr.Substring(2));
                sb.AppendFormat("ANZ      = {0}\n", accessor.Anz);
                sb.AppendFormat("SIZE     = {0}\n", accessor.Size);


                if (enable)
                {
                    // Exceptions are caught below, so a failing getter or buffer access ends the
                    // record listing but keeps the header and the records already written.
                    try
                    {
                        // An uninitialized accessor prints <EMPTY>; an initialized one with Anz of
                        // zero or less prints <NULL>.
                        if (accessor.IsInitialized())
                        {
                            if (accessor.Anz > 0)
                            {
                                // The buffer is read once, and FormatFieldDump indexes it with
                                // record * Size + field offset, so records are addressed back to
                                // back in it.
                                byte[] buffer = accessor.Buffer;

                                // The return value is discarded; the loop advances the accessor
                                // itself and reads CurrentRecord and CurrentModified from it.
                                accessor.GetEnumerator();

                                while (accessor.MoveNext())
                                {
                                    sb.AppendLine();

                                    // Without verbose, and for the MemJouR, MemKeR and MemAplR
                                    // types even with it, each record is dumped as one block named
                                    // <BUFFER> from offset 0 over the full record size.
                                    if (!verbose ||
                                        type == typeof(MemJouR) ||
                                        type == typeof(MemKeR) ||
                                        type == typeof(MemAplR))
                                        FormatFieldDump(sb, buffer, accessor.Ptr, accessor.Size, accessor.CurrentRecord, accessor.CurrentModified, type.Name, false, "<BUFFER>", false, 0, accessor.Size);
                                    else
                                    {
                                        // Reflection order decides the output order, and the
                                        // locals below carry state from one property to the next,
                                        // so a field is dumped with whatever null flag, offset and
                                        // size were read last.
                                        PropertyInfo[] properties = type.GetProperties();
                                        // Name prefix taken from the last _IsNull property; only a
                                        // property with exactly this name reaches the final
                                        // branch.
                                        string nullable = "";
                                        bool isNull = true;
                                        int offset = 0;
                                        int size = 0;
                                        int offset1 = 0;

                                        foreach (PropertyInfo pi in properties)
                                        {
                                            // Suffixes are tested in this order and the first
                                            // match wins; EndsWith is case-sensitive, so _Anz and
                                            // _anz take different branches. Properties ending in
                                            // _Anz2, _String, _typ, _saTyp, _platz or the payment
                                            // suffixes print nothing.
                                            if (pi.Name.EndsWith("_IsNull"))
                                            {
                                                isNull = ((bool)pi.GetValue(accessor, null));
                                                nullable = pi.Name.Substring(0, pi.Name.IndexOf("_IsNull"));
                                            }
                                            else if (pi.Name.EndsWith("_Offset"))
                                            {
                                                offset = ((int)pi.GetValue(accessor, null));
                                            }
                                            else if (pi.Name.EndsWith("_Size"))
                                            {
                                                size = ((int)pi.GetValue(accessor, null));
                                                offset1 += isNull ? 0 : size;
                                            }
                                            else if (pi.Name.EndsWith("_Anz"))
                                            {
                                                // Dumped under the part of the name before _Anz,
                                                // with the last offset and size.
                                                FormatFieldDump(sb, buffer, accessor.Ptr, accessor.Size, accessor.CurrentRecord, accessor.CurrentModified, type.Name, false, pi.Name.Substring(0, pi.Name.IndexOf("_Anz")), isNull, offset, size);
                                            }
                                            else if (pi.Name.EndsWith("_Anz2") || pi.Name.EndsWith("_String"))
                                            {
                                            }
                                            else if (pi.Name.EndsWith("_attr"))
                                            {
                                                // One byte at the current offset.
                                                FormatFieldDump(sb, buffer, accessor.Ptr, accessor.Size, accessor.CurrentRecord, accessor.CurrentModified, type.Name, false, pi.Name, isNull, offset, 1);
                                            }
                                            else if (pi.Name.EndsWith("_str"))
                                            {
                                                // Skips the field's first byte, e.g. offset 10 and
                                                // size 8 dump 7 bytes from offset 11.
                                                FormatFieldDump(sb, buffer, accessor.Ptr, accessor.Size, accessor.CurrentRecord, accessor.CurrentModified, type.Name, false, pi.Name, isNull, offset + 1, size - 1);
                                            }
                                            else if (pi.Name.EndsWith("_nr"))
                                            {
                                                FormatFieldDump(sb, buffer, accessor.Ptr, accessor.Size, accessor.CurrentRecord, accessor.CurrentModified, type.Name, false, pi.Name.Substring(0, pi.Name.IndexOf("_nr")), isNull, offset, size);
                                            }
                                            else if (pi.Name.EndsWith("_typ"))
                                            {
                                            }
                                            else if (pi.Name.EndsWith("_tpluModus"))
                                            {
                                                FormatFieldDump(sb, buffer, accessor.Ptr, accessor.Size, accessor.CurrentRecord, accessor.CurrentModified, type.Name, false, pi.Name.Substring(0, pi.Name.IndexOf("_tpluModus")), isNull, offset, size);
                                            }
                                            else if (pi.Name.EndsWith("_saTyp") || pi.Name.EndsWith("_platz"))
                                            {
                                            }
                                            else if (pi.Name.EndsWith("_awgrPreis"))
                                            {
                                                FormatFieldDump(sb, buffer, accessor.Ptr, accessor.Size, accessor.CurrentRecord, accessor.CurrentModified, type.Name, false, pi.Name, isNull, offset, size);
                                            }
                                            else if (pi.Name.EndsWith("_pluNr"))
                                            {
                                                FormatFieldDump(sb, buffer, accessor.Ptr, accessor.Size, accessor.CurrentRecord, accessor.CurrentModified, type.Name, false, pi.Name, isNull, offset, size);
                                            }
                                            else if (pi.Name.EndsWith("_btr"))
                                            {
                                                // Always four bytes at the current offset,
                                                // regardless of the last _Size.
                                                FormatFieldDump(sb, buffer, accessor.Ptr, accessor.Size, accessor.CurrentRecord, accessor.CurrentModified, type.Name, false, pi.Name, isNull, offset, 4);
                                            }
                                            else if (pi.Name.EndsWith("_anz"))
                                            {
                                                // Four bytes starting four bytes after the current
                                                // offset, so it follows a four-byte _btr value read
                                                // at the same offset.
                                                FormatFieldDump(sb, buffer, accessor.Ptr, accessor.Size, accessor.CurrentRecord, accessor.CurrentModified, type.Name, false, pi.Name, isNull, offset + 4, 4);
                                            }
                                            else if (pi.Name.EndsWith("_bar"))
                                            {
                                                FormatFieldDump(sb, buffer, accessor.Ptr, accessor.Size, accessor.CurrentRecord, accessor.CurrentModified, type.Name, false, pi.Name.Substring(0, pi.Name.IndexOf("_bar")), isNull, offset, size);
                                            }
                                            else if (pi.Name.EndsWith("_scheck") || pi.Name.EndsWith("_kredit1") ||
                                                    pi.Name.EndsWith("_kredit2") || pi.Name.EndsWith("_kredit3") ||
                                                    pi.Name.EndsWith("_kredit4") || pi.Name.EndsWith("_kredit5") ||
                                                    pi.Name.EndsWith("_kredit6") || pi.Name.EndsWith("_fiTiEinAus"))
                                            {
                                            }
                                            else if (pi.Name.Equals(nullable))
                                            {
                                                // Fields whose name starts with passwort are printed
                                                // under the name frei with every byte shown as 00.
                                                bool hideField = pi.Name.StartsWith("passwort");

                                                FormatFieldDump(sb, buffer, accessor.Ptr, accessor.Size, accessor.CurrentRecord, accessor.CurrentModified, type.Name, hideField, pi.Name, isNull, offset, size);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // NULL-Satz
                                sb.AppendLine();
                                sb.AppendLine("<NULL>");
                            }
                        }
                        else
                        {
                            // leerer Satz
                            sb.AppendLine();
                            sb.AppendLine("<EMPTY>");
                        }
                    }
                    catch (TargetInvocationException ex)
                    {
                        // Exceptions thrown by a reflected getter arrive wrapped, so the inner
                        // exception is logged.
                        Log.Exception(ex.InnerException);
                    }
                    catch (Exception ex)
                    {
                        Log.Exception(ex);
                    }
                }
            }

            // Returns the header plus whatever was written before any logged exception.
            return sb.ToString();
        }

        /// <summary>
        /// Writes one field: a prefix with address, modified mark, accessor name, record index,
        /// field offset, field size and field name, then the bytes, or &lt;EMPTY&gt; for size zero,
        /// or &lt;NULL&gt; when fieldIsNull.
        /// </summary>
        private static void FormatFieldDump(StringBuilder sb, byte[] buffer, int ptr, int size, int record, bool modified, string name, bool fieldHidden, string fieldName, bool fieldIsNull, int fieldOffset, int fieldSize)
        {
            // With size 80, record 2 and fieldOffset 27 the byte offset is 187 (0xBB); with ptr
            // 0x010000 the printed address is 01.00BB.
            int offset = (size * record) + fieldOffset;
            string addr = (ptr + offset).ToString("X6");
            string s;
            int n;
            int i;
            string hstr;
            string astr;
            byte b;

            // Only the name changes here; the byte loop below also masks the values.
            if (fieldHidden)
                fieldName = "frei";

            // The prefix is kept in s so that continuation rows can be indented by its length and
            // line up under the first row's hex column.
            s = string.Format("{0}.{1} {2}{3}[{4}] {5,-4} {6,-4} {7,-20} ", addr.Substring(0, 2), addr.Substring(2), modified ? '*' : ' ', name, record, fieldOffset, fieldSize, fieldName);
            sb.Append(s);

            if (!fieldIsNull)
            {
                // A negative fieldSize, such as a _str field with size 0, skips the loop, so
                // nothing, not even a line break, follows the prefix.
                if (fieldSize != 0)
                {
                    int l = 0;

                    // max. 16 Bytes pro Zeile ausgeben
                    n = fieldSize;
                    while (n > 0)
                    {
                        // Each row takes up to 16 bytes: a 20-byte field prints a row of 16, then
                        // a row of 4.
                        int ln = (n > 16) ? 16 : n;

                        hstr = "";
                        astr = "";

                        for (i = 0; i < ln; i++)
                        {
                            // fieldSize - n is the count already printed, so the second row of a
                            // 20-byte field starts at offset + 16.
                            b = buffer[offset + (fieldSize - n) + i];

                            if (fieldHidden)
                            {
                                hstr += string.Format("{0,-3}", "00");
                                astr += ".";
                            }
                            else
                            {
                                hstr += string.Format("{0,-3:X2}", b);
                                // Only bytes 33 to 127 other than % appear as characters; space,
                                // control bytes and values above 127 show as a dot.
                                astr += ((b != '%') && (b >= 33 && b <= 127)) ? (char)b : '.';
                            }
                        }

                        // Each byte takes three columns, so 16 bytes fill the 48-wide hex column;
                        // the first row has zero indent because the prefix is already on the line.
                        sb.AppendFormat("{0," + l + "}{1,-48}{2,-17}\n", "", hstr, astr);

                        // Every later row is padded by the prefix length.
                        l = s.Length;
                        n -= ln;
                    }
                }
                else
                    sb.AppendLine("<EMPTY>");
            }
            else
                sb.AppendLine("<NULL>");
        }
    }
}
