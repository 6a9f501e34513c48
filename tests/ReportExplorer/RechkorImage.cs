/*
 * Builds the image for the correction tests on a 2.2 layout with two article records and a second
 * price level. It fills three waiter records with turnovers and role bits, one product group, and
 * two articles. The articles' counts and amounts add up to the group figures, and the workstation
 * and register totals are set here.
 */
using System;
using GalleMex.Accessor;
using GalleMex.Accessor.Impl;
using GalleMex.Offset.Impl;

namespace Tests
{
	/// <summary>
	/// A register image for the explorer and Rechkor jobs, built through 001's code: price levels 1
	/// and 2, waiters Anna (plain), Bert (cashier), Cleo (stock), product group 1 "Getraenke" and
	/// articles 101 "Bier" (3.50 / 4.00) and 102 "Wasser" (2.00) with a day's sales.
	/// </summary>
	public static class RechkorImage
	{
		public static DataAccessors Create()
		{
			DataAccessors data = RegisterImage.Create(2, 2, fa =>
			{
				fa.nksDruck = 2;
				fa.pluAnz = 2;
				var off = fa.Accessors.OffsetManager;
				var soft = fa.softwFo;
				// Each bit field is read, the named bit is set, and the whole field is assigned
				// back to MemFa.
				soft[off.GetOffsetItem<Offset_VBD_SOFT_FO>().preis2] = true;
				fa.softwFo = soft;
				var ber = fa.dawAllgBer;
				ber[off.GetOffsetItem<Offset_DAW_BER>().anzahlBer] = true;
				fa.dawAllgBer = ber;
				var fiBer = fa.dawFiBer;
				fiBer[off.GetOffsetItem<Offset_DAW_FI_BER>().gtPr] = true;
				fiBer[off.GetOffsetItem<Offset_DAW_FI_BER>().anzFiWeg] = true;
				fa.dawFiBer = fiBer;
			});
			var o = data.OffsetManager;
			string[] names = { "Anna", "Bert", "Cleo" };
			for (int i = 0; i < names.Length; i++)
			{
				MemKeR ke = data.MemKeR;
				ke.CurrentRecord = i;
				ke.kePrg_name_str = names[i];
				// Waiter records 0, 1 and 2 get 10, 20 and 30, both as cash turnover and as
				// turnover of group 0.
				ke.keUmsT_fiWeg_bar_btr = 10m * (i + 1);
				ke.Set_keUmsT_keUgr_umsGr_btr(0, 10m * (i + 1));
				var bits = ke.kePrg_bits;
				bits[o.GetOffsetItem<Offset_KE_PRG_BITS>().kassier] = i == 1;
				bits[o.GetOffsetItem<Offset_KE_PRG_BITS>().lager] = i == 2;
				ke.kePrg_bits = bits;
			}
			data.MemWgF.CurrentRecord = 0;
			data.MemWgF.fkt = 1;
			data.MemWgF.stgr = 1;
			data.MemWgF.keUmsGr = 1;
			data.MemWgR.CurrentRecord = 0;
			data.MemWgR.text1_str = "Getraenke";
			// 41 is the price-1 sum of both articles (35 + 6) and 13 their count (10 + 3). The
			// price-2 figures are only the first article's 4 × 2.
			data.MemWgR.ums1T_btr = 41m;
			data.MemWgR.ums1T_anz = 13m;
			data.MemWgR.ums2T_btr = 8m;
			data.MemWgR.ums2T_anz = 2m;
			Plu(data, 0, 101, "Bier", 3.5m, 10m, 4m, 2m);
			Plu(data, 1, 102, "Wasser", 2m, 3m, 0m, 0m);
			data.MemAplR.CurrentRecord = 0;
			// 49 = 41 + 8, the group's turnover at both prices.
			data.MemAplR.umsT_fiWeg_bar_btr = 49m;
			data.MemAplR.sollDM_bar = 49m;
			data.MemAplR.Set_umsT_umsatz12_umsFkt12_ums(1, 49m);
			data.MemRa.CurrentRecord = 0;
			data.MemRa.kaNr = 1;
			data.MemRa.fiSp_gtSp = 1000m;
			return data;
		}

		/// <summary>
		/// Sets the number and target group 1 in the article's flash record, then the text, prices
		/// and derived turnovers in its RAM record. Amounts are price × count, e.g. 3.50 × 10 = 35.
		/// </summary>
		static void Plu(DataAccessors data, int record, uint number, string text, decimal preis1, decimal anz1, decimal preis2, decimal anz2)
		{
			data.MemPluF.CurrentRecord = record;
			data.MemPluF.pluNr = number;
			data.MemPluF.pluZielWg = 1;
			MemPluR plu = data.MemPluR;
			plu.CurrentRecord = record;
			plu.text1_str = text;
			plu.preis1 = preis1;
			plu.ums1T_anz = anz1;
			plu.ums1T_btr = preis1 * anz1;
			plu.preis2 = preis2;
			plu.ums2T_anz = anz2;
			plu.ums2T_btr = preis2 * anz2;
		}
	}
}
