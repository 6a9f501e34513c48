/*
 * Reads and writes the fields of one KE_UMS block inside the shared byte Buffer, grouped into
 * storno, fkt34, kass, keGang and gast sections. Each accessor first throws when keUmsT_IsNull is
 * set. It then adds up layout offsets from GetOffset: the section inside KE_UMS, the sub-structure
 * inside that section and, for amount/count pairs, the field inside BTR_ANZ. CurrentOffset and
 * keUmsT_Offset are added on top to get the absolute position. Amounts and counts go through
 * DataConverter as Int32-backed Decimals with MemFa.nksDruck, the cs fields are plain UInt16
 * values, and every write stores the converter's result in CurrentModified.
 */
using GalleMex.Offset.Impl;
using GalleMex.Helper;
using System;

namespace GalleMex.Accessor.Impl
{
	// Klasse zum muppen auf dem Speicher vom Record KE 
	public sealed partial class MemKeR : DataAccessor
	{
		////////////// KE_UMS -> STORNO ////////////// 

		// Variable um Buchungsposten aus dem Storno-Ticket auszulesen
		public Decimal keUmsT_storno_posten_anz
		{
			// Getter for the count half of the posten pair in the storno section; its partner
			// amount is not exposed by this group.
			get
			{
				// Every accessor in this class part checks keUmsT_IsNull first, so an absent
				// KE_UMS block never reaches Buffer and the caller gets an
				// InvalidOperationException instead.
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				// Offsets nest three levels: storno inside KE_UMS, posten inside STORNO, anz
				// inside the BTR_ANZ pair. With example values storno 40, posten 8 and anz 4, the
				// field lies 52 bytes into the block.
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().storno + GetOffset<Offset_STORNO>().posten + GetOffset<Offset_BTR_ANZ>().anz);
				// The relative offset is added to CurrentOffset and keUmsT_Offset; continuing the
				// example with 1000 and 200, the Int32 is read at byte 1252.
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, MemFa.nksDruck, true);
			}
			// The setter addresses exactly the same position as the getter, so a layout change
			// must be made to both offset expressions.
			set
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().storno + GetOffset<Offset_STORNO>().posten + GetOffset<Offset_BTR_ANZ>().anz);
				// CurrentModified takes the converter's return value and replaces whatever an
				// earlier write left there. Passing the same MemFa.nksDruck and true arguments as
				// the getter keeps the stored Int32 read back the same way.
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, value, MemFa.nksDruck, true);
			}
		}

		// Variable um den zu stornierenden Betrag aus dem Storno-Ticket auszulesen
		public Decimal keUmsT_storno_z_btr
		{
			// The z sub-structure of STORNO is a BTR_ANZ pair; this getter takes its btr half, and
			// keUmsT_storno_z_anz reads the anz half of the same pair.
			get
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				// Only the last term differs from keUmsT_storno_z_anz: btr instead of anz selects
				// the other half of the pair.
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().storno + GetOffset<Offset_STORNO>().z + GetOffset<Offset_BTR_ANZ>().btr);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, MemFa.nksDruck, true);
			}
			set
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().storno + GetOffset<Offset_STORNO>().z + GetOffset<Offset_BTR_ANZ>().btr);
				// Writes the amount back into the z pair; a write here leaves the neighbouring anz
				// value untouched.
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, value, MemFa.nksDruck, true);
			}
		}

		// Variable um die anzahl der Vorgänge die zu erhöhen sind aus dem Storno-Ticket auszulesen
		public Decimal keUmsT_storno_z_anz
		{
			// Getter for the anz half of the z pair, at STORNO.z plus BTR_ANZ.anz inside the
			// storno section.
			get
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				// Example: with storno 40, z 16 and anz 4, the value sits 60 bytes into the KE_UMS
				// block.
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().storno + GetOffset<Offset_STORNO>().z + GetOffset<Offset_BTR_ANZ>().anz);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, MemFa.nksDruck, true);
			}
			set
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().storno + GetOffset<Offset_STORNO>().z + GetOffset<Offset_BTR_ANZ>().anz);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, value, MemFa.nksDruck, true);
			}
		}

		// Variable um den auszahlungsbetrag aus dem Storno-Ticket auszulesen
		public Decimal keUmsT_storno_retour_btr
		{
			// Getter for the btr half of the retour pair; the retour, z, schank and posten pairs
			// share the BTR_ANZ layout and differ only in their STORNO offset.
			get
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				// STORNO.retour picks the pair and BTR_ANZ.btr picks the amount inside it.
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().storno + GetOffset<Offset_STORNO>().retour + GetOffset<Offset_BTR_ANZ>().btr);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, MemFa.nksDruck, true);
			}
			set
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().storno + GetOffset<Offset_STORNO>().retour + GetOffset<Offset_BTR_ANZ>().btr);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, value, MemFa.nksDruck, true);
			}
		}

		// Variable um die anzahl der Vorgänge die zu erhöhen sind aus dem Storno-Ticket auszulesen
		public Decimal keUmsT_storno_retour_anz
		{
			// Getter for the anz half of the retour pair, read with the same Decimal conversion as
			// the amounts.
			get
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				// Same path as keUmsT_storno_retour_btr except for the final BTR_ANZ.anz term.
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().storno + GetOffset<Offset_STORNO>().retour + GetOffset<Offset_BTR_ANZ>().anz);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, MemFa.nksDruck, true);
			}
			set
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().storno + GetOffset<Offset_STORNO>().retour + GetOffset<Offset_BTR_ANZ>().anz);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, value, MemFa.nksDruck, true);
			}
		}

		// Variable um den schrankgeldbetrag aus dem Storno-Ticket auszulesen
		public decimal keUmsT_storno_schank_btr
		{
			// The property type is written as lowercase decimal here, which is the same type as
			// Decimal in the other accessors.
			get
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				// STORNO.schank selects the pair and BTR_ANZ.btr the amount field inside it.
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().storno + GetOffset<Offset_STORNO>().schank + GetOffset<Offset_BTR_ANZ>().btr);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, MemFa.nksDruck, true);
			}
			set
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().storno + GetOffset<Offset_STORNO>().schank + GetOffset<Offset_BTR_ANZ>().btr);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, value, MemFa.nksDruck, true);
			}
		}

		// Variable um die anzahl der Vorgänge die zu erhöhen sind Aus dem Storno-Ticket auszulesen
		public decimal keUmsT_storno_schank_anz
		{
			// Getter for the anz half of the schank pair.
			get
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				// Example: with storno 40, schank 32 and anz 4, the count lies 76 bytes into the
				// block.
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().storno + GetOffset<Offset_STORNO>().schank + GetOffset<Offset_BTR_ANZ>().anz);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, MemFa.nksDruck, true);
			}
			set
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().storno + GetOffset<Offset_STORNO>().schank + GetOffset<Offset_BTR_ANZ>().anz);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, value, MemFa.nksDruck, true);
			}
		}

		// Variable um cs aus dem zu stonierenden Storno-Ticket auszulesen
		public ushort keUmsT_storno_cs
		{
			// The cs field sits directly in STORNO, not inside a BTR_ANZ pair, so its offset has
			// only two terms.
			get
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().storno + GetOffset<Offset_STORNO>().cs);
				// Unlike the amount fields, cs goes through BufferConverter as a raw UInt16 with
				// no MemFa.nksDruck argument, so no decimal conversion applies.
				return BufferConverter.GetUInt16(Buffer, CurrentOffset + keUmsT_Offset + offset, true);
			}
			set
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().storno + GetOffset<Offset_STORNO>().cs);
				// The ushort value is written unchanged. Nothing here recomputes cs when the
				// storno fields above change, so the caller has to set it.
				CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + keUmsT_Offset + offset, value, true);
			}
		}

		////////////// KE_UMS -> FKT34 ////////////// 

		// Variable um den fkt3 betrag aus dem zu stonierenden Ticket auszulesen
		public Decimal keUmsT_fkt34_fkt3_btr
		{
			// The fkt34 section holds two BTR_ANZ pairs, fkt3 and fkt4, plus a cs field; this
			// getter reads the fkt3 amount.
			get
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				// Path: KE_UMS.fkt34, then FKT_34.fkt3, then BTR_ANZ.btr.
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().fkt34 + GetOffset<Offset_FKT_34>().fkt3 + GetOffset<Offset_BTR_ANZ>().btr);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, MemFa.nksDruck, true);
			}
			set
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().fkt34 + GetOffset<Offset_FKT_34>().fkt3 + GetOffset<Offset_BTR_ANZ>().btr);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, value, MemFa.nksDruck, true);
			}
		}

		// Variable um die anzahl der fkt3 Vorgänge aus dem Ticket auszulesen
		public Decimal keUmsT_fkt34_fkt3_anz
		{
			// Getter for the fkt3 count, stored as an Int32 and returned as a Decimal like the
			// amounts.
			get
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				// Differs from keUmsT_fkt34_fkt3_btr only in the final anz term.
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().fkt34 + GetOffset<Offset_FKT_34>().fkt3 + GetOffset<Offset_BTR_ANZ>().anz);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, MemFa.nksDruck, true);
			}
			set
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().fkt34 + GetOffset<Offset_FKT_34>().fkt3 + GetOffset<Offset_BTR_ANZ>().anz);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, value, MemFa.nksDruck, true);
			}
		}

		// Variable um den fkt4 betrag aus dem zu stonierenden Ticket auszulesen
		public Decimal keUmsT_fkt34_fkt4_btr
		{
			// Getter for the fkt4 amount, the second pair inside FKT_34.
			get
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				// FKT_34.fkt4 replaces fkt3 as the middle term; the rest of the path is unchanged.
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().fkt34 + GetOffset<Offset_FKT_34>().fkt4 + GetOffset<Offset_BTR_ANZ>().btr);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, MemFa.nksDruck, true);
			}
			set
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().fkt34 + GetOffset<Offset_FKT_34>().fkt4 + GetOffset<Offset_BTR_ANZ>().btr);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, value, MemFa.nksDruck, true);
			}
		}

		// Variable um die anzahl der fkt4 Vorgänge aus dem Ticket auszulesen
		public Decimal keUmsT_fkt34_fkt4_anz
		{
			// Getter for the fkt4 count.
			get
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				// Example: with fkt34 100, fkt4 8 and anz 4, the count sits 112 bytes into the
				// KE_UMS block.
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().fkt34 + GetOffset<Offset_FKT_34>().fkt4 + GetOffset<Offset_BTR_ANZ>().anz);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, MemFa.nksDruck, true);
			}
			set
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().fkt34 + GetOffset<Offset_FKT_34>().fkt4 + GetOffset<Offset_BTR_ANZ>().anz);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, value, MemFa.nksDruck, true);
			}
		}

		// Variable um cs aus dem zu stonierenden Ticket auszulesen
		public ushort keUmsT_fkt34_cs
		{
			// The cs of the fkt34 section is a separate field from the storno, kass and keGang cs
			// values, each at its own section offset.
			get
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().fkt34 + GetOffset<Offset_FKT_34>().cs);
				// Read as an unscaled UInt16, like every cs field in this class part.
				return BufferConverter.GetUInt16(Buffer, CurrentOffset + keUmsT_Offset + offset, true);
			}
			set
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().fkt34 + GetOffset<Offset_FKT_34>().cs);
				CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + keUmsT_Offset + offset, value, true);
			}
		}

		////////////// KE_UMS -> KASS ////////////// 

		// Variable um die entnommenen kassiertotalsmüntze
		public Decimal keUmsT_kass_umKassiert
		{
			// umKassiert, umbuchVon and umbuchNach are single Int32 fields in KE_KASS, not BTR_ANZ
			// pairs, so their offsets end at the KE_KASS field.
			get
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				// Two terms only: KE_UMS.kass plus KE_KASS.umKassiert.
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().kass + GetOffset<Offset_KE_KASS>().umKassiert);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, MemFa.nksDruck, true);
			}
			set
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().kass + GetOffset<Offset_KE_KASS>().umKassiert);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, value, MemFa.nksDruck, true);
			}
		}

		// Variable um die abbuchung von ke
		public Decimal keUmsT_kass_umbuchVon
		{
			// Getter for umbuchVon, stored next to umbuchNach at its own KE_KASS offset.
			get
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				// The position depends only on KE_KASS.umbuchVon inside the kass section.
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().kass + GetOffset<Offset_KE_KASS>().umbuchVon);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, MemFa.nksDruck, true);
			}
			set
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().kass + GetOffset<Offset_KE_KASS>().umbuchVon);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, value, MemFa.nksDruck, true);
			}
		}

		// Variable um die buchung ans ke
		public Decimal keUmsT_kass_umbuchNach
		{
			// Getter for umbuchNach, converted the same way as umbuchVon.
			get
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				// Two-term offset: KE_UMS.kass plus KE_KASS.umbuchNach.
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().kass + GetOffset<Offset_KE_KASS>().umbuchNach);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, MemFa.nksDruck, true);
			}
			set
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().kass + GetOffset<Offset_KE_KASS>().umbuchNach);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, value, MemFa.nksDruck, true);
			}
		}

		// Variable um den betrag des Kassiverten Gutschein von ke
		public Decimal keUmsT_kass_kassObKe_btr
		{
			// kassObKe and umsObKe are BTR_ANZ pairs inside KE_KASS, so these accessors use
			// three-term offsets again.
			get
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				// Example: with kass 200, kassObKe 12 and btr 0, the amount lies 212 bytes into
				// the block.
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().kass + GetOffset<Offset_KE_KASS>().kassObKe + GetOffset<Offset_BTR_ANZ>().btr);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, MemFa.nksDruck, true);
			}
			set
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().kass + GetOffset<Offset_KE_KASS>().kassObKe + GetOffset<Offset_BTR_ANZ>().btr);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, value, MemFa.nksDruck, true);
			}
		}

		// Variable um die anzahl der kassierten Gutscheine von ke
		public Decimal keUmsT_kass_kassObKe_anz
		{
			// Getter for the count half of the kassObKe pair.
			get
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				// Same path as keUmsT_kass_kassObKe_btr except for the final anz term.
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().kass + GetOffset<Offset_KE_KASS>().kassObKe + GetOffset<Offset_BTR_ANZ>().anz);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, MemFa.nksDruck, true);
			}
			set
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().kass + GetOffset<Offset_KE_KASS>().kassObKe + GetOffset<Offset_BTR_ANZ>().anz);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, value, MemFa.nksDruck, true);
			}
		}

		// Variable um den betrag des ausgezahlten Gutschein von ke
		public Decimal keUmsT_kass_umsObKe_btr
		{
			// Getter for the amount half of the umsObKe pair.
			get
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				// KE_KASS.umsObKe selects the pair and BTR_ANZ.btr the amount.
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().kass + GetOffset<Offset_KE_KASS>().umsObKe + GetOffset<Offset_BTR_ANZ>().btr);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, MemFa.nksDruck, true);
			}
			set
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().kass + GetOffset<Offset_KE_KASS>().umsObKe + GetOffset<Offset_BTR_ANZ>().btr);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, value, MemFa.nksDruck, true);
			}
		}

		// Variable um die anzahl der ausgezahlten Gutscheine von ke
		public Decimal keUmsT_kass_umsObKe_anz
		{
			// Getter for the count half of the umsObKe pair.
			get
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				// Differs from keUmsT_kass_umsObKe_btr only in the last term.
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().kass + GetOffset<Offset_KE_KASS>().umsObKe + GetOffset<Offset_BTR_ANZ>().anz);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, MemFa.nksDruck, true);
			}
			set
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().kass + GetOffset<Offset_KE_KASS>().umsObKe + GetOffset<Offset_BTR_ANZ>().anz);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, value, MemFa.nksDruck, true);
			}
		}

		// Variable um cs aus dem zu stonierenden Ticket auszulesen
		public ushort keUmsT_kass_cs
		{
			// The kass section's own cs, read and written as a raw UInt16 at KE_KASS.cs.
			get
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().kass + GetOffset<Offset_KE_KASS>().cs);
				return BufferConverter.GetUInt16(Buffer, CurrentOffset + keUmsT_Offset + offset, true);
			}
			set
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().kass + GetOffset<Offset_KE_KASS>().cs);
				CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + keUmsT_Offset + offset, value, true);
			}
		}

		////////////// KE_UMS -> KEGANG ////////////// 

		// Variable Arraygröße für gangUms's
		public int keUmsT_keGang_gangUms_Anz
		{
			// The array length is a fixed 9, not read from Buffer. Reading it still throws when
			// keUmsT_IsNull, which gives the indexed gangUms methods their null check.
			get
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				return 9;
			}
		}

		// Methode um den GETTER der Umsatzbeträge für KE
		public decimal Get_keUmsT_keGang_gangUms_btr(int idx0)
		{
			// The bound test goes through keUmsT_keGang_gangUms_Anz, so an absent block throws
			// InvalidOperationException first. Otherwise an idx0 of 9 or more throws
			// IndexOutOfRangeException, leaving 0 to 8 as the accepted indices.
			if (idx0 >= keUmsT_keGang_gangUms_Anz)
			{
				throw new IndexOutOfRangeException("MemKeR.keUmsT_keGang_gangUms_Anz");
			}
			// Each entry is one BTR_ANZ pair of GetOffsetSize bytes laid out back to back. For
			// idx0 = 2 and an example size of 8, the btr field lies 16 bytes past the array start
			// plus BTR_ANZ.btr.
			Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().keGang + GetOffset<Offset_KE_GANG_UMS>().gangUms) +
			               idx0 * GetOffsetSize<Offset_BTR_ANZ>() + (Int32) (GetOffset<Offset_BTR_ANZ>().btr);
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, MemFa.nksDruck, true);
		}

		// Methode um den SETTER der Umatzberäge für KE
		public void Set_keUmsT_keGang_gangUms_btr(int idx0, decimal value)
		{
			// Same checks as the getter, so reads and writes accept the same indices.
			if (idx0 >= keUmsT_keGang_gangUms_Anz)
			{
				throw new IndexOutOfRangeException("MemKeR.keUmsT_keGang_gangUms_Anz");
			}
			// Must match the getter's formula exactly, or writes would land in a different entry
			// than reads.
			Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().keGang + GetOffset<Offset_KE_GANG_UMS>().gangUms) +
			               idx0 * GetOffsetSize<Offset_BTR_ANZ>() + (Int32) (GetOffset<Offset_BTR_ANZ>().btr);
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, value, MemFa.nksDruck, true);
		}

		// Methode um die GETTER  AnzahL der Umsatzbeträge für KE
		public decimal Get_keUmsT_keGang_gangUms_anz(int idx0)
		{
			// Count half of entry idx0, using the same index check and stride as the amount
			// methods.
			if (idx0 >= keUmsT_keGang_gangUms_Anz)
			{
				throw new IndexOutOfRangeException("MemKeR.keUmsT_keGang_gangUms_Anz");
			}
			// Only the last term differs from the btr getter, so an amount and its count always
			// come from the same entry.
			Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().keGang + GetOffset<Offset_KE_GANG_UMS>().gangUms) +
			               idx0 * GetOffsetSize<Offset_BTR_ANZ>() + (Int32) (GetOffset<Offset_BTR_ANZ>().anz);
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, MemFa.nksDruck, true);
		}

		// Methode um die SETTTER AnzahL der Umsatzbeträge für KE
		public void Set_keUmsT_keGang_gangUms_anz(int idx0, decimal value)
		{
			// The bound check comes before any offset arithmetic, so an out-of-range index never
			// touches Buffer.
			if (idx0 >= keUmsT_keGang_gangUms_Anz)
			{
				throw new IndexOutOfRangeException("MemKeR.keUmsT_keGang_gangUms_Anz");
			}
			// The extra outer cast wraps the whole sum; the result equals the anz getter's offset
			// for the same idx0.
			Int32 offset = (Int32) ((Int32) (GetOffset<Offset_KE_UMS>().keGang + GetOffset<Offset_KE_GANG_UMS>().gangUms) +
			                        idx0 * GetOffsetSize<Offset_BTR_ANZ>() + (Int32) (GetOffset<Offset_BTR_ANZ>().anz));
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, value, MemFa.nksDruck, true);
		}

		// Variable um die gang prüfsumme
		public ushort keUmsT_keGang_cs
		{
			// The keGang cs is addressed by its own KE_GANG_UMS offset, independent of any array
			// index.
			get
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().keGang + GetOffset<Offset_KE_GANG_UMS>().cs);
				// Read as a raw UInt16, with no decimal conversion.
				return BufferConverter.GetUInt16(Buffer, CurrentOffset + keUmsT_Offset + offset, true);
			}
			set
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().keGang + GetOffset<Offset_KE_GANG_UMS>().cs);
				CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + keUmsT_Offset + offset, value, true);
			}
		}

		////////////// KE_UMS -> GAST_UMS_ANZ ////////////// 

		// Variable für den UmsatzBetrag
		public decimal keUmsT_gast_umsGesTi
		{
			// umsGesTi is a single field inside GAST_UMS_ANZ reached through the gast section, so
			// its offset has two terms.
			get
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				// Example: with gast 300 and umsGesTi 4, the Int32 sits 304 bytes into the KE_UMS
				// block.
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().gast + GetOffset<Offset_GAST_UMS_ANZ>().umsGesTi);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, MemFa.nksDruck, true);
			}
			set
			{
				if (keUmsT_IsNull)
				{
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				Int32 offset = (Int32) (GetOffset<Offset_KE_UMS>().gast + GetOffset<Offset_GAST_UMS_ANZ>().umsGesTi);
				// As with every setter here, CurrentModified is overwritten with this write's
				// result rather than combined with earlier ones.
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + offset, value, MemFa.nksDruck, true);
			}
		}
	}
}
