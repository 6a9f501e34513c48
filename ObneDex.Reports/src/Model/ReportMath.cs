/*
 * Report arithmetic done in fixed point. Decimals are scaled by 10^digits, rounded half away from
 * zero to int, combined with integer math and scaled back. A scaled value outside the int range
 * throws OverflowException in the decimal-to-int conversion. CalcRound and the private split
 * routine take their decimal count and rounding mode from MemFa. CalcBrutto, CalcNetto, CalcMwst
 * and CalcServ each select one part of the same gross/tax/service split.
 */
using System;
using GalleMex.Accessor.Impl;


namespace ObneDex.Reports.Model
{
	public static class ReportMath
	{
		/// <summary>
		/// Builds a zero mask: digits 2 gives 0.01, then "0.01" (commas become dots), then "0.00".
		/// Digits 0 gives "1", then "0".
		/// </summary>
		public static string FormatDigits(int digits)
		{
			return Math.Pow(10.0, -digits).ToString().Replace(',', '.').Replace('1', '0');
		}
		
		/// <summary>
		/// The int is divided as a double and then cast. For example, 1234 with 2 digits gives
		/// 12.34.
		/// </summary>
		public static decimal Int32ToDecimal(int value, int digits)
		{
			return (decimal)(value / Math.Pow(10.0, digits));
		}

		/// <summary>
		/// Adding ±0.5 before truncation rounds half away from zero. For example, 12.345 gives 1235
		/// and -12.345 gives -1235. Zero gets -0.5 and truncates to 0.
		/// </summary>
		public static int DecimalToInt32(decimal value, int digits)
		{
			return (int)(value * (decimal)Math.Pow(10.0, digits) + (value > 0 ? 0.5M : -0.5M));
		}
		
		/// <summary>
		/// Both operands are rounded before adding. With 2 digits, 1.005 becomes 101 and 2.004
		/// becomes 200, so the result is 3.01.
		/// </summary>
		public static decimal CalcAdd(decimal value1, decimal value2, int digits)
		{
			int val1 = ReportMath.DecimalToInt32(value1, digits);
			int val2 = ReportMath.DecimalToInt32(value2, digits);
			int val = val1 + val2;
			return ReportMath.Int32ToDecimal(val, digits);
		}

		/// <summary>
		/// The quotient always has two decimals, whatever digits is, and takes the sign of value1
		/// alone. For example, 10 / 3 gives 333.33+0.5, then 333, then 3.33. A zero divisor yields
		/// 0.
		/// </summary>
		public static decimal CalcDiv(decimal value1, decimal value2, int digits)
		{
			int val1 = ReportMath.DecimalToInt32(value1, digits);
			int val2 = ReportMath.DecimalToInt32(value2, digits);
			int val = 0;
			if (val2 != 0)
			{
				val = (int)(Math.Abs(val1) * 100.0M / Math.Abs(val2) + 0.5M);
			}
			decimal retValue;
			if (val1 >= 0)
				retValue = val / 100.0M;
			else
				retValue = -val / 100.0M;
			return retValue;
		}

		/// <summary>
		/// The result is an unrounded percentage. For example, 25 of 200 gives 2500/20000*10000/100
		/// = 12.5. A zero divisor returns 0.
		/// </summary>
		public static decimal CalcPercent(decimal value1, decimal value2, int digits)
		{
			int val1 = ReportMath.DecimalToInt32(value1, digits);
			int val2 = ReportMath.DecimalToInt32(value2, digits);
			if (val2 != 0)
			{
				return (decimal)val1 / (decimal)val2 * 10000 / 100;
			}
			return 0;
		}

		public static decimal CalcRound(decimal value, MemFa fa)
		{
			int variRund = fa.bitSp3.GetInt(fa.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_BIT_SP3>().variableRundung);
			int val = ReportMath.DecimalToInt32(value, fa.nksDruck);
			int value2 = NachtrRundung(val, variRund);
			return ReportMath.Int32ToDecimal(value2, fa.nksDruck);
		}
		/// <summary>
		/// value2 acts as a factor in hundredths, so with 2 digits this is the true product. For
		/// example, 12.00 × 1.50 gives 1200 and 150, which multiply to 1800, which is 18.00.
		/// </summary>
		public static decimal CalcMul(decimal value1, decimal value2, int digits)
		{
			int val1 = ReportMath.DecimalToInt32(value1, digits);
			int val2 = ReportMath.DecimalToInt32(value2, digits);
			int val = ReportMath.MulDiv100Rounded(val1, val2, false);
			return ReportMath.Int32ToDecimal(val, digits);
		}

		/// <summary>
		/// Computes betrag*fakt/100 as d*fakt plus the rounded remainder part. For example, 123 ×
		/// 150 gives d=150 and r=3450, so dd=34 and rrr=50 rounds up by 1, giving 185. The Swiss
		/// branch rounds that remainder in steps of 5 instead.
		/// </summary>
		private static int MulDiv100Rounded(int betrag, int fakt, bool schweizerRundung)
		{
			if ((fakt == 100) || (betrag == 0))
			{
				return betrag;
			}
			int r; int rr;
			int d = Math.DivRem(betrag, 100, out r);
			d *= fakt;
			r *= fakt;
			int dd; int rrr;
			if (schweizerRundung == true)
			{
				dd = Math.DivRem(r, 500, out rrr);
				rr = rrr / (500 / 2);
				dd *= 5;
				rr *= 5;
			}
			else
			{
				dd = Math.DivRem(r, 100, out rrr);
				rr = rrr / (100 / 2);
			}
			return d + dd + rr;
		}
		
		/// <summary>
		/// Rounds the last two scaled digits to the unit for variRund: 1, 5, 25 or 50. For example,
		/// with mode 1, 1237 gives 1200 + 35 = 1235, and 1238 gives 1240. Modes 0 and any other
		/// value leave the amount unchanged, and 0 stays 0.
		/// </summary>
		private static int NachtrRundung(int betrag, int variRund)
		{
			if (betrag != 0)
			{
				int r; int rr;
				int BasisEinh = 100;
				int d = Math.DivRem(betrag, BasisEinh, out r);
				d *= BasisEinh;
				r *= BasisEinh;
				int OnceRounded = d;
				if (r != 0)
				{
					int BaseUnit; int Round; int Addend;
					switch (variRund)
					{
						case 0: BaseUnit = (1 * BasisEinh); Round = BaseUnit / 2; Addend = 1; break; // 1
						case 1: BaseUnit = (5 * BasisEinh); Round = BaseUnit / 2; Addend = 5; break; // 5
						case 2: BaseUnit = (25 * BasisEinh); Round = BaseUnit / 2; Addend = 25; break; // 25
						case 3: BaseUnit = (50 * BasisEinh); Round = BaseUnit / 2; Addend = 50; break; // 50
						default: BaseUnit = (1 * BasisEinh); Round = BaseUnit / 2; Addend = 1; break; // 1
					}
					int dd;
					int rrr = Math.DivRem(r, BaseUnit, out dd);
					rr = dd / Round;
					rrr *= Addend;
					rr *= Addend;
					OnceRounded = d + rrr + rr;
				}
				betrag = OnceRounded;
			}
			return betrag;
		}

		/// <summary>
		/// n is 1-based, and ret picks the part: 0 total, 1 remainder, 2 tax, 3 service. When both
		/// rates are gross, tax is extracted as val*t/(1+t); for example, 11900 at 19% gives 1900.
		/// When both are net, the parts are summed upward. The tax-net, service-gross combination
		/// matches no branch, so every part returns 0.
		/// </summary>
		private static decimal CalcBruttoNettoMwstServ(decimal ums, MemFa fa, int n, int ret)
		{
			decimal dnSteuProz = fa.Get_steuServ_steuProz(n - 1) / 100M;
			decimal dnServProz = fa.Get_steuServ_servProz(n - 1) / 100M;
			int variRund = fa.bitSp3.GetInt(fa.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_BIT_SP3>().variableRundung);
			bool servModusNeu = fa.bitSp2[fa.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_BIT_SP2>().servModusNeu];
			bool tNetto = fa.Get_steuServ_steuNetto(n - 1);
			bool sNetto = fa.Get_steuServ_servNetto(n - 1);
			int val = ReportMath.DecimalToInt32(ums, fa.nksDruck);
			int p1 = 0, p1Steu = 0, p1Mwst = 0, p1Serv = 0;
			// The rounding offset follows the sign of the amount, so negative amounts also round
			// away from zero.
			decimal round = val < 0 ? -0.5M : 0.5M;
			if ((!tNetto) && (!sNetto))
			{
				p1 = val;
				p1Mwst = (int)(val * dnSteuProz / (1 + dnSteuProz) + round);
				if (servModusNeu)
				{
					p1Serv = (int)((val - p1Mwst) * dnServProz + round);
				}
				else
				{
					p1Serv = (int)((val - p1Mwst) * dnServProz / (1 + dnServProz) + round);
				}
				p1 = NachtrRundung(p1, variRund);
				p1Steu = p1 - p1Serv - p1Mwst;
			}
			else if ((tNetto) && (sNetto))
			{
				p1Steu = val;
				p1Serv = (int)(val * dnServProz + round);
				p1Mwst = (int)((val + p1Serv) * dnSteuProz + round);
				p1Steu = NachtrRundung(p1Steu, variRund);
				p1 = p1Steu + p1Serv + p1Mwst;
			}
			else if ((!tNetto) && (sNetto))
			{
				p1Mwst = (int)(val * dnSteuProz / (1 + dnSteuProz) + round);
				p1Serv = (int)(val * dnServProz + round);
				p1 = val + p1Serv;
				p1 = NachtrRundung(p1, variRund);
				p1Steu = p1 - p1Serv - p1Mwst;
			}
			switch (ret)
			{
				case 0: return ReportMath.Int32ToDecimal(p1, fa.nksDruck);
				case 1: return ReportMath.Int32ToDecimal(p1Steu, fa.nksDruck);
				case 2: return ReportMath.Int32ToDecimal(p1Mwst, fa.nksDruck);
				case 3: return ReportMath.Int32ToDecimal(p1Serv, fa.nksDruck);
				default: return 0;
			}
		}

		/// <summary>
		/// These four wrappers differ only in the ret selector passed on.
		/// </summary>
		public static decimal CalcBrutto(decimal umsatz, MemFa fa, int n)
		{
			return CalcBruttoNettoMwstServ(umsatz, fa, n, 0);
		}
		public static decimal CalcNetto(decimal umsatz, MemFa fa, int n)
		{
			return CalcBruttoNettoMwstServ(umsatz, fa, n, 1);
		}
		public static decimal CalcMwst(decimal umsatz, MemFa fa, int n)
		{
			return CalcBruttoNettoMwstServ(umsatz, fa, n, 2);
		}
		public static decimal CalcServ(decimal umsatz, MemFa fa, int n)
		{
			return CalcBruttoNettoMwstServ(umsatz, fa, n, 3);
		}
	}
}
