/*
 * Turns journal records read through MemJouR into report output, either as two parallel
 * StringBuilders (jourTxt for text, jourZahl for formatted numbers) or as one tab-separated row
 * per record. The constructor copies a codepage, two option flags and a set of accessors from
 * DataAccessors, and the public methods pass these fields on to private overloads that take them
 * as parameters. AppendFormat and AppendXlsFormat both ask CanAppendFormat first whether the
 * record is shown under the current flag settings. They then switch on the record's zCode to
 * choose which fields to write. Names and labels come from Find lookups on the MemPluR, MemWgR,
 * MemZusTxtR, MemKeR, MemTiR, MemFsk and MemWhF accessors, and from KeyboardConverter tasText
 * strings. GetJourPercent turns three pointers into a percentage.
 */
namespace ObneDex.Reports.Generators {
    using System;
    using System.Text;
    using Cis;
    using GalleMex;
    using GalleMex.Accessor.Impl;
    using GalleMex.Constants;
    using GalleMex.Helper;
    using GalleMex.Offset.Impl;
    using ObneDex.Reports.Model;
    using DataTypes = GalleMex.DataTypes;

    /// <summary>
    /// Its fields are set only in the constructor and are only read after that. Results therefore
    /// depend on the contents of the accessors and on the MemJouR record passed to each call. One
    /// instance can format any number of records, one call per record.
    /// </summary>
    public class JournalHelper {

        /// <summary>
        /// Passed to BufferConverter.GetString whenever raw bytes are turned into text: the
        /// ztUnitKolo value and the texts GetBonText cuts from the fa buffer.
        /// </summary>
        private int _codepage;
        /// <summary>
        /// Read only by CanAppendFormat. When false, records with the pc bit in statBit are hidden.
        /// When false and einzelPosten is clear in dawJour, ztBullet and ztCashRegistry records
        /// that carry aufrech in status are hidden as well.
        /// </summary>
        private bool _tischrech;
        /// <summary>
        /// Read only by CanAppendFormat. When false and the privat bit of dawJour is clear, records
        /// whose status has privat set and separier clear are hidden.
        /// </summary>
        private bool _keprivber;
        private MemFa _fa;
        private MemFsk _fsk;
        private MemWhF _whF;
        private MemRa _ra;
        private MemWgR _wgR;
        private MemZusTxtR _zusTxtR;
        private MemPluR _pluR;
        /// <summary>
        /// CanAppendFormat and the cbrik column in AppendXlsFormat read this field directly, not
        /// the keR parameter. In both places kePrg_bits is read after a Find by keNr.
        /// </summary>
        private MemKeR _keR;
        private MemTiR _tiR;

        /// <summary>
        /// Copies the accessors once. tischrech and keprivber feed only CanAppendFormat. Every
        /// other method reads the copied accessor fields, either directly or through the parameters
        /// the public wrappers fill from them.
        /// </summary>
        public JournalHelper(GalleMex.Accessor.DataAccessors accessors, bool tischrech, bool keprivber) {
            _codepage = accessors.CodePage;
            _tischrech = tischrech;
            _keprivber = keprivber;
            _fa = accessors.MemFa;
            _fsk = accessors.MemFsk;
            _whF = accessors.MemWhF;
            _wgR = accessors.MemWgR;
            _zusTxtR = accessors.MemZusTxtR;
            _pluR = accessors.MemPluR;
            _keR = accessors.MemKeR;
            _tiR = accessors.MemTiR;
            _ra = accessors.MemRa;
        }

        /// <summary>
        /// Takes jourAnfPtr and jourEndPtr from _fa and jourAktPtr from _ra, then hands them to the
        /// private overload, which does the arithmetic.
        /// </summary>
        public decimal GetJourPercent() {
            return GetJourPercent(_fa.jourAnfPtr, _ra.jourAktPtr, _fa.jourEndPtr);
        }

        /// <summary>
        /// Gives the position of jourAktPtr between jourAnfPtr and jourEndPtr as a percentage. The
        /// pointers are subtracted as unsigned integers and then divided as decimals. With anf
        /// 1000, akt 1250 and end 2000, a is 250 and m is 1000, so the result is 25. Equal start
        /// and end pointers skip the division and return 100.
        /// </summary>
        private decimal GetJourPercent(uint jourAnfPtr, uint jourAktPtr, uint jourEndPtr) {
            decimal ret = 100.0M;
            if (jourEndPtr != jourAnfPtr) {
                decimal m = (decimal)(jourEndPtr - jourAnfPtr);
                decimal a = (decimal)(jourAktPtr - jourAnfPtr);
                ret = (a * 100.0M) / m;
            }
            return ret;
        }

        /// <summary>
        /// Uses the stored _fa and _codepage. AppendFormat and AppendXlsFormat call the private
        /// overload directly with the fa and codepage they were given.
        /// </summary>
        public string GetBonText(int bonTxtOffset) {
            return GetBonText(bonTxtOffset, _fa, _codepage);
        }

        /// <summary>
        /// Cuts a text out of fa.Buffer. It starts one byte after restbetrag_Offset plus
        /// bonTxtOffset and runs to the end of the steuerNumTxt field, which is its offset plus its
        /// size. With restbetrag_Offset 100, bonTxtOffset 5 and steuerNumTxt ending at 200, the
        /// text starts at 106, is 94 bytes long and is decoded with the given codepage. A negative
        /// offset, or a start at or past that end, reads nothing from the buffer. In that case a
        /// formatted fallback string built from bonTxtOffset is returned.
        /// </summary>
        private string GetBonText(int bonTxtOffset, MemFa fa, int codepage) {
            int result;
            int restbetragOfset = fa.restbetrag_Offset;
            int steuerNumTxtOffset = fa.steuerNumTxt_Offset + fa.steuerNumTxt_Size;
            // Both limits are checked before reading, so the length computed below is always at
            // least one byte.
            if (bonTxtOffset >= 0 && restbetragOfset + bonTxtOffset + 1 < steuerNumTxtOffset) {
                result = restbetragOfset + bonTxtOffset + 1;
                int length = steuerNumTxtOffset - result;
                return GalleMex.Helper.BufferConverter.GetString(fa.Buffer, result, length, codepage);
            } else {
                return string.Format("BONTEXT {0:06X}", bonTxtOffset);
            }
        }

        /// <summary>
        /// Decides whether a record is shown at all; AppendFormat and AppendXlsFormat return false
        /// without writing anything when it says no. The checks run in a fixed order and the first
        /// one that decides wins, so moving a check changes which records appear. Apart from the
        /// first check, each check can hide a kind of record only while its dawJour or dawBon bit
        /// in _fa is clear; a set bit lets those records through. The method reads the fields _fa
        /// and _keR, not the parameters of the private AppendFormat overloads.
        /// </summary>
        public bool CanAppendFormat(MemJouR jouR) {
            byte keNr = jouR.keNr;
            MemJouR.ZC zCode = (MemJouR.ZC)jouR.zCode;
            DataTypes.bits16<GalleMex.Offset.Impl.Offset_JOUR_STATUS> statBit = jouR.statBit;
            DataTypes.bits16<GalleMex.Offset.Impl.Offset_ASTAT> status = jouR.status;
            // A record whose z05_btr1 is present and whose z05_sonderFunktion equals 1 is hidden
            // before any flag is looked at, so no setting brings it back.
            if (!jouR.z05_btr1_IsNull && jouR.z05_sonderFunktion == (byte)1) {
                return false;
            }
            DataTypes.bits32<Offset_DAW_JOUR> dawJour = _fa.dawJour;
            // Unless manRngJour is set in dawJour, a record whose status carries both privat and
            // separier is hidden. AppendXlsFormat's splType logic treats the same bit pair
            // separately.
            if (!dawJour[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_JOUR>().manRngJour] && status[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_ASTAT>().privat] && status[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_ASTAT>().separier]) {
                return false;
            }
            // A record with the pc bit in statBit is kept only when the helper was built with
            // tischrech true.
            if (statBit[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_JOUR_STATUS>().pc]) {
                if (!_tischrech) {
                    return false;
                }
            }
            // A ztStoError record returns true here. The einzelPosten, privat, training, lagerKe
            // and zwSuPr checks below therefore never hide one.
            if (zCode == MemJouR.ZC.ztStoError) {
                return true;
            }
            DataTypes.bits32<Offset_DAW_JOUR> dawJour2 = _fa.dawJour;
            // With einzelPosten clear in dawJour and tischrech false, ztBullet and ztCashRegistry
            // records that carry aufrech are hidden. All other codes pass this step unchanged.
            if (!dawJour2[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_JOUR>().einzelPosten]) {
                if (!_tischrech) {
                    if (zCode == MemJouR.ZC.ztBullet || zCode == MemJouR.ZC.ztCashRegistry) {
                        if (status[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_ASTAT>().aufrech]) {
                            return false;
                        }
                    }
                }
            }
            DataTypes.bits32<Offset_DAW_JOUR> dawJour3 = _fa.dawJour;
            // With the privat bit of dawJour clear and keprivber false, records marked privat but
            // not separier are hidden. Records with both bits were already dealt with by the
            // manRngJour step above.
            if (!dawJour3[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_JOUR>().privat]) {
                if (!_keprivber && status[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_ASTAT>().privat] && !status[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_ASTAT>().separier]) {
                    return false;
                }
            }
            DataTypes.bits32<Offset_DAW_JOUR> dawJour4 = _fa.dawJour;
            // With the training bit of dawJour clear, a record is hidden if its keNr finds a
            // MemKeR entry whose kePrg_bits has training. If Find returns -1, the record is kept.
            if (!dawJour4[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_JOUR>().training]) {
                if (_keR.Find(0, keNr) != -1) {
                    DataTypes.bits16<GalleMex.Offset.Impl.Offset_KE_PRG_BITS> kePrg_bits = _keR.kePrg_bits;
                    if (kePrg_bits[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_KE_PRG_BITS>().training]) {
                        return false;
                    }
                }
            }
            DataTypes.bits32<Offset_DAW_JOUR> dawJour5 = _fa.dawJour;
            // Same pattern as the training step, using the lager bit of kePrg_bits and the lagerKe
            // bit of dawJour. Find is called again because the earlier lookup runs only while
            // training is clear.
            if (!dawJour5[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_JOUR>().lagerKe]) {
                if (_keR.Find(0, keNr) != -1) {
                    if (_keR.kePrg_bits[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_KE_PRG_BITS>().lager]) {
                        return false;
                    }
                }
            }
            // ztKeypress records are checked only while zwSuPr is clear in dawBon. With
            // einzelPosten clear they are hidden outright. Reaching the second test means
            // einzelPosten is set, and then the record is kept only when statBit has koppelAuf.
            if (!_fa.dawBon[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_BON>().zwSuPr]) {
                if (zCode == MemJouR.ZC.ztKeypress) {
                    DataTypes.bits32<Offset_DAW_JOUR> dawJour6 = _fa.dawJour;
                    if (!dawJour6[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_JOUR>().einzelPosten]) {
                        return false;
                    }
                    if (_fa.dawJour[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_JOUR>().einzelPosten]) {
                        if (!statBit[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_JOUR_STATUS>().koppelAuf]) {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Entry point for the printed layout; it returns true when something was written for this
        /// record. The builders are not cleared here, so the empty check at the end of the private
        /// overload only decides anything when both builders start out empty.
        /// </summary>
        public bool AppendFormat(StringBuilder jourTxt, StringBuilder jourZahl, MemJouR jouR) {
            return AppendFormat(jourTxt, jourZahl, jouR, _fa, _fsk, _whF, _wgR, _zusTxtR, _pluR, _keR, _tiR, _codepage);
        }

        /// <summary>
        /// Writes one journal record as text into jourTxt and as numbers into jourZahl, with the
        /// layout chosen by zCode. Most branches add a line break to both builders at the same
        /// point, so line n of jourTxt sits beside line n of jourZahl. A few branches add lines to
        /// only one builder, such as the extra converted-value line in jourZahl for ztPayment.
        /// Returns false when CanAppendFormat rejects the record, when BelgienBonierung returns
        /// false, or when both builders are still empty after the switch.
        /// </summary>
        private bool AppendFormat(StringBuilder jourTxt, StringBuilder jourZahl, MemJouR jouR, MemFa fa, MemFsk fsk, MemWhF whF, MemWgR wgR, MemZusTxtR zusTxtR, MemPluR pluR, MemKeR keR, MemTiR tiR, int codepage) {
            // The format string built from nksDruck is spliced into "{0:...}" for amounts shown
            // with the configured decimals. Values read with a MemWhF entry's nksFremdWaeh get
            // their own format string from FormatDigits instead.
            string sarg = ReportMath.FormatDigits(fa.nksDruck);
            ushort bonNr = jouR.bonNr;
            byte keNr = jouR.keNr;
            byte prNr = jouR.prNr;
            MemJouR.ZC zCode = (MemJouR.ZC)jouR.zCode;
            DataTypes.bits8<Offset_JOUR_FLAGS> flags = jouR.flags;
            int orgTi = jouR.orgTi;
            int aktTi = jouR.aktTi;
            DataTypes.bits16<Offset_JOUR_STATUS> statBit = jouR.statBit;
            DataTypes.bits16<Offset_ASTAT> status = jouR.status;
            // The filter runs before anything is written, so a rejected record leaves both
            // builders exactly as they were.
            if (!this.CanAppendFormat(jouR)) {
                Cis.Log.Trace("NON PRINTABLE RECORD:", jouR.CurrentRecord + 1, zCode);
                return false;
            }
            switch (zCode) {
                case MemJouR.ZC.ztUnitKolo:
                    // Decodes z00_wert from its second byte to its end with the codepage, leaving
                    // out the first byte of the field. For a field of size 20, the 19 bytes from
                    // index 1 are decoded.
                    jourTxt.AppendFormat("{0}", GalleMex.Helper.BufferConverter.GetString(jouR.z00_wert, 1, jouR.z00_wert_Size - 1, codepage));
                    break;
                case MemJouR.ZC.ztBullet:
                    // When bitSp3 has fiskal_belgien, BelgienBonierung lays out the whole ztBullet
                    // record. Its result is returned directly, so the empty check at the end of
                    // this method is skipped.
                    if (fa.bitSp3[fa.Accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP3>().fiskal_belgien]) {
                        return BelgienBonierung(jourTxt, jourZahl, jouR, fa, wgR, zusTxtR, pluR, tiR);
                    }
                    // The header shows the AppendFormatTischZimmer label. If status lacks tisch,
                    // or orgTi is -1 so that call writes nothing, the header shows the privat,
                    // storno or retour label instead. Because || short-circuits,
                    // AppendFormatTischZimmer runs only when tisch is set.
                    if (!status[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_ASTAT>().tisch] || !AppendFormatTischZimmer(jourTxt, orgTi, fa, tiR)) {
                        this.AppendFormatPrivatStornoRetour(jourTxt, status, fa);
                    }
                    // The ausshaus label gets a line of its own after the header, so both builders
                    // break first. If the header was empty, this leaves a blank first line in both
                    // builders.
                    if (status[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_ASTAT>().ausshaus]) {
                        jourTxt.AppendLine();
                        jourZahl.AppendLine();
                        jourTxt.AppendFormat("{0}", KeyboardConverter.Get_tasText_str(fa, TasIndex.Ah));
                    }
                    // Ends the header block with a break in both builders only when jourTxt
                    // already holds text. Records without a header therefore start directly with
                    // the item line.
                    if (jourTxt.Length > 0) {
                        jourTxt.AppendLine();
                        jourZahl.AppendLine();
                    }

                    // The four key bytes are gathered into one array because
                    // AppendFormatTastaturEintrag decodes the entry code and number from that
                    // four-byte form through KeyboardConverter.GetEintrag.
                    byte[] eintragsz = new byte[] {
                        jouR.z01_taste_tc,
                        jouR.z01_taste_nr1,
                        jouR.z01_taste_nr2,
                        jouR.z01_taste_nr3
                    };

                    // onlyText is false here, so MemPluR, MemWgR and MemZusTxtR entries are
                    // printed with their number in front.
                    AppendFormatTastaturEintrag(jourTxt, eintragsz, false, flags, fa, wgR, zusTxtR, pluR);
                    // A factor above 1 adds a line with the factor and z01_preis under the item.
                    // Both builders break first, so the product written to jourZahl below lands on
                    // that factor line. With a factor of 1 or less, the product sits beside the
                    // item name.
                    if (jouR.z01_orgFaktor > 1.00M)
                    {
                        jourTxt.AppendLine();
                        jourZahl.AppendLine();
                        jourTxt.AppendFormat("{0} x {1:" + sarg + "}", jouR.z01_orgFaktor, jouR.z01_preis);
                    }
                    // The number shown is ReportMath.CalcMul of z01_preis, z01_orgFaktor and
                    // nksDruck, not z01_preis by itself. AppendXlsFormat writes the same value as
                    // its first amount column.
                    jourZahl.AppendFormat("{0:" + sarg + "}", ReportMath.CalcMul(jouR.z01_preis, jouR.z01_orgFaktor, fa.nksDruck));

                    break;
                case MemJouR.ZC.ztNonbuyAuth:
                    // The rechnungsNr_str line is written only for tisch records whose
                    // z02_rechnungsNumTi is nonzero. It is closed with a break in both builders so
                    // jourZahl keeps an empty line beside it.
                    if (status[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_ASTAT>().tisch] && jouR.z02_rechnungsNumTi != 0u) {
                        jourTxt.AppendFormat("{0} {1}", ReportText.Normalize(fa.rechnungsNr_str), jouR.z02_rechnungsNumTi);
                        jourTxt.AppendLine();
                        jourZahl.AppendLine();
                    }
                    // The pro forma line ends with a literal newline inside the format string.
                    // jourTxt therefore gains a line that jourZahl does not.
                    if (jouR.z02_bits[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_JOUR_Z02_BITS>().belProForma]) {
                        jourTxt.AppendFormat("PRO FORMA {0} Tisch {1}\n", jouR.z02_rechnungsNumTi, orgTi.ToString());
                    }

                    // The main line shows the kaNr field of flags, then z02_zeit as hours and
                    // minutes followed by day, month and year. The MemKeR name for keNr follows
                    // only when Find succeeds.
                    jourTxt.AppendFormat("{0} {1:HH:mm dd.MM.yyyy}", flags.GetInt((byte)jouR.Accessors.OffsetManager.GetOffsetItem<Offset_JOUR_FLAGS>().kaNr), jouR.z02_zeit);
                    if (keR.Find(0, keNr) != -1) {
                        jourTxt.AppendFormat(" {0}", ReportText.Normalize(keR.kePrg_name_str));
                    }
                    // jourZahl shows lfdNr and postenZahl joined by a dash: lfdNr 42 with
                    // postenZahl 7 gives "42-7", and postenZahl 0 gives "42-0" even with
                    // trainingKe set. With a nonzero count and trainingKe set, the lfdNr is
                    // replaced by T, giving "T-7".
                    if (jouR.z02_postenZahl == 0) {
                        jourZahl.AppendFormat("{0}-0", jouR.z02_lfdNr);
                    } else {
                        if (jouR.z02_bits[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_JOUR_Z02_BITS>().trainingKe]) {
                            jourZahl.AppendFormat("T-{0}", jouR.z02_postenZahl);
                        } else
                            jourZahl.AppendFormat("{0}-{1}", jouR.z02_lfdNr, jouR.z02_postenZahl);
                    }
                    break;
                case MemJouR.ZC.ztPayment:
                    // For tisch records the label gets its own line. If orgTi is -1,
                    // AppendFormatTischZimmer writes nothing and returns false, so no break is
                    // added either.
                    if (status[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_ASTAT>().tisch] && this.AppendFormatTischZimmer(jourTxt, orgTi, fa, tiR)) {
                        jourTxt.AppendLine();
                        jourZahl.AppendLine();
                    }
                    // A nonzero z03_drNr puts TxtFdr in front when it is above 64 and TxtKasse
                    // otherwise, followed by its low four bits. So 67 gives TxtFdr and 3, and 5
                    // gives TxtKasse and 5.
                    if (jouR.z03_drNr != 0) {
                        jourTxt.AppendFormat("{0} {1} ", (jouR.z03_drNr > 64) ? ObneDex.Reports.Properties.Resources.TxtFdr : ObneDex.Reports.Properties.Resources.TxtKasse, jouR.z03_drNr & 15);
                    }
                    // The text comes from the fa buffer at offset z03_textDisp through GetBonText,
                    // so a bad offset prints that method's fallback string instead.
                    jourTxt.AppendFormat("{0}", this.GetBonText((int)jouR.z03_textDisp, fa, codepage));
                    jourZahl.AppendFormat("{0:" + sarg + "}", jouR.z03_btr);
                    // With both euroUmrech and euroZeilePr set, the amount is followed by the
                    // kurz_str of MemWhF entry 1. If entry 2 exists, a jourZahl-only line follows
                    // with z03_eurobtr, read with that entry's nksFremdWaeh decimals, and its
                    // kurz_str.
                    if (fa.softwFo[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().euroUmrech]) {
                        DataTypes.bits32<Offset_BIT_SP2> bitSp = fa.bitSp2;
                        if (bitSp[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP2>().euroZeilePr]) {
                            if (whF.Find(0, 1u) != -1) {
                                jourZahl.AppendFormat(" {0}", ReportText.Normalize(whF.kurz_str));
                            }
                            if (whF.Find(0, 2u) != -1) {
                                int fremdNks = whF.nksFremdWaeh;
                                jourZahl.AppendLine();
                                // GetInt32Decimal reads at CurrentOffset plus the field offset, so
                                // the value comes from the current record's position in
                                // jouR.Buffer. The final true and the decimals are passed through
                                // unchanged.
                                jourZahl.AppendFormat("{0:" + ReportMath.FormatDigits(fremdNks) + "}", DataConverter.GetInt32Decimal(jouR.Buffer, jouR.CurrentOffset + jouR.z03_eurobtr_Offset, fremdNks, true));
                                jourZahl.AppendFormat(" {0}", ReportText.Normalize(whF.kurz_str));
                            }
                        }
                    }
                    break;
                case MemJouR.ZC.ztTransfer:
                    // Each of z04_btr0, z04_btr1 and z04_btr2 is printed only when nonzero. It is
                    // labelled with the mwst text of the same index when steuServ is set, and with
                    // the serv text otherwise. Only the z04_btr2 block writes no trailing break.
                    if (jouR.z04_btr0 != 0.00M) {
                        if (jouR.z04_bits[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_JOUR_Z04_BITS>().steuServ]) {
                            jourTxt.AppendFormat("{0}", ReportText.Normalize(fa.Get_mwstText_str(0)));
                        } else {
                            jourTxt.AppendFormat("{0}", ReportText.Normalize(fa.Get_servText_str(0)));
                        }
                        jourZahl.AppendFormat("{0:" + sarg + "}", jouR.z04_btr0);
                        // The kurz_str suffix is looked up under z04_whNr + 1, so whNr 0 reads
                        // entry 1 and whNr 2 reads entry 3. The lookup runs when both euro bits
                        // are set or when whNr is nonzero.
                        if ((fa.softwFo[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().euroUmrech] && fa.bitSp2[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP2>().euroZeilePr]) || jouR.z04_whNr != 0) {
                            if (whF.Find(0, (uint)(jouR.z04_whNr + 1)) != -1) {
                                jourZahl.AppendFormat(" {0}", ReportText.Normalize(whF.kurz_str));
                            }
                        }
                        jourTxt.AppendLine();
                        jourZahl.AppendLine();
                    }
                    if (jouR.z04_btr1 != 0.00M) {
                        if (jouR.z04_bits[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_JOUR_Z04_BITS>().steuServ]) {
                            jourTxt.AppendFormat("{0}", ReportText.Normalize(fa.Get_mwstText_str(1)));
                        } else {
                            jourTxt.AppendFormat("{0}", ReportText.Normalize(fa.Get_servText_str(1)));
                        }
                        jourZahl.AppendFormat("{0:" + sarg + "}", jouR.z04_btr1);
                        if ((fa.softwFo[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().euroUmrech] && fa.bitSp2[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP2>().euroZeilePr]) || jouR.z04_whNr != 0) {
                            if (whF.Find(0, (uint)(jouR.z04_whNr + 1)) != -1) {
                                jourZahl.AppendFormat(" {0}", ReportText.Normalize(whF.kurz_str));
                            }
                        }
                        jourTxt.AppendLine();
                        jourZahl.AppendLine();
                    }
                    if (jouR.z04_btr2 != 0.0M) {
                        if (jouR.z04_bits[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_JOUR_Z04_BITS>().steuServ]) {
                            jourTxt.AppendFormat("{0}", ReportText.Normalize(fa.Get_mwstText_str(2)));
                        } else {
                            jourTxt.AppendFormat("{0}", ReportText.Normalize(fa.Get_servText_str(2)));
                        }
                        jourZahl.AppendFormat("{0:" + sarg + "}", jouR.z04_btr2);
                        if ((fa.softwFo[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().euroUmrech] && fa.bitSp2[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP2>().euroZeilePr]) || jouR.z04_whNr != 0) {
                            if (whF.Find(0, (uint)(jouR.z04_whNr + 1)) != -1) {
                                jourZahl.AppendFormat(" {0}", ReportText.Normalize(whF.kurz_str));
                            }
                        }
                    }
                    break;
                case MemJouR.ZC.ztUmsatz:
                    // The four nonzero amounts z05_btr0 to z05_btr3 each get umsatz_str plus a
                    // Belgien_VatCode resource, in the order D, A, B, C. The suffix rule is the
                    // ztTransfer one, keyed on z05_whNr. Only the z05_btr3 block has no trailing
                    // break.
                    if (jouR.z05_btr0 != 0.00M) {
                        jourTxt.AppendFormat("{0} {1}", ReportText.Normalize(fa.umsatz_str), ObneDex.Reports.Properties.Resources.Belgien_VatCodeD);
                        jourZahl.AppendFormat("{0:" + sarg + "}", jouR.z05_btr0);
                        if ((fa.softwFo[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().euroUmrech] && fa.bitSp2[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP2>().euroZeilePr]) || jouR.z05_whNr != 0) {
                            if (whF.Find(0, (uint)(jouR.z05_whNr + 1)) != -1) {
                                jourZahl.AppendFormat(" {0}", ReportText.Normalize(whF.kurz_str));
                            }
                        }
                        jourTxt.AppendLine();
                        jourZahl.AppendLine();
                    }
                    if (jouR.z05_btr1 != 0.00M) {
                        jourTxt.AppendFormat("{0} {1}", ReportText.Normalize(fa.umsatz_str), ObneDex.Reports.Properties.Resources.Belgien_VatCodeA);
                        jourZahl.AppendFormat("{0:" + sarg + "}", jouR.z05_btr1);
                        if ((fa.softwFo[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().euroUmrech] && fa.bitSp2[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP2>().euroZeilePr]) || jouR.z05_whNr != 0) {
                            if (whF.Find(0, (uint)(jouR.z05_whNr + 1)) != -1) {
                                jourZahl.AppendFormat(" {0}", ReportText.Normalize(whF.kurz_str));
                            }
                        }
                        jourTxt.AppendLine();
                        jourZahl.AppendLine();
                    }
                    if (jouR.z05_btr2 != 0.00M) {
                        jourTxt.AppendFormat("{0} {1}", ReportText.Normalize(fa.umsatz_str), ObneDex.Reports.Properties.Resources.Belgien_VatCodeB);
                        jourZahl.AppendFormat("{0:" + sarg + "}", jouR.z05_btr2);
                        if ((fa.softwFo[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().euroUmrech] && fa.bitSp2[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP2>().euroZeilePr]) || jouR.z05_whNr != 0) {
                            if (whF.Find(0, (uint)(jouR.z05_whNr + 1)) != -1) {
                                jourZahl.AppendFormat(" {0}", ReportText.Normalize(whF.kurz_str));
                            }
                        }
                        jourTxt.AppendLine();
                        jourZahl.AppendLine();
                    }
                    if (jouR.z05_btr3 != 0.00M) {
                        jourTxt.AppendFormat("{0} {1}", ReportText.Normalize(fa.umsatz_str), ObneDex.Reports.Properties.Resources.Belgien_VatCodeC);
                        jourZahl.AppendFormat("{0:" + sarg + "}", jouR.z05_btr3);
                        if ((fa.softwFo[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().euroUmrech] && fa.bitSp2[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP2>().euroZeilePr]) || jouR.z05_whNr != 0) {
                            if (whF.Find(0, (uint)(jouR.z05_whNr + 1)) != -1) {
                                jourZahl.AppendFormat(" {0}", ReportText.Normalize(whF.kurz_str));
                            }
                        }
                    }
                    break;
                case MemJouR.ZC.ztCashRegistry:
                    // A storno or retour label, when present, takes its own line above the entry.
                    // Unlike ztBullet, this branch never writes a privat label.
                    if (this.AppendFormatStornoRetour(jourTxt, status, fa)) {
                        jourTxt.AppendLine();
                        jourZahl.AppendLine();
                    }
                    // z06_vatCode values 1 to 4 select the Belgien_VatCode D, A, B or C resource
                    // followed by a space. Zero or any other value leaves the prefix empty.
                    byte vatCode = jouR.z06_vatCode;
                    string vatCodeString = string.Empty;
                    switch (vatCode) {
                        case 1:
                            vatCodeString = ObneDex.Reports.Properties.Resources.Belgien_VatCodeD + " ";
                            break;
                        case 2:
                            vatCodeString = ObneDex.Reports.Properties.Resources.Belgien_VatCodeA + " ";
                            break;
                        case 3:
                            vatCodeString = ObneDex.Reports.Properties.Resources.Belgien_VatCodeB + " ";
                            break;
                        case 4:
                            vatCodeString = ObneDex.Reports.Properties.Resources.Belgien_VatCodeC + " ";
                            break;
                    }
                    jourTxt.AppendFormat("{0}", vatCodeString);
                    jourTxt.AppendFormat("{0}", KeyboardConverter.Get_tasText_str(fa, (int)jouR.z06_taste_tc));
                    // A nonzero z06_proz is shown with two decimals and a percent sign after the
                    // tasText of z06_taste_tc.
                    if (jouR.z06_proz != 0) {
                        jourTxt.AppendFormat(" {0:0.00} %", jouR.z06_proz);
                    }
                    // The amount is turned into an integer at nksDruck decimals, one digit is
                    // dropped with rounding, and the result is turned back with the same nksDruck.
                    // For example, 1234 becomes 1239 and then 123, while 1235 becomes 1240 and
                    // then 124.
                    int val = ReportMath.DecimalToInt32(jouR.z06_btr, fa.nksDruck);
                    val += 5;
                    // For negative values the +5 turns into a net -5. Integer division truncates
                    // toward zero, so halves round away from zero: -1234 becomes -1239 and then
                    // -123, and -1235 becomes -1240 and then -124. Small negatives such as -3 end
                    // up at 0.
                    if (val < 0) {
                        val -= 10;
                    }

                    val /= 10;
                    jourZahl.AppendFormat("{0:" + sarg + "}", ReportMath.Int32ToDecimal(val, fa.nksDruck));

                    break;
                case MemJouR.ZC.ztCredit:
                    // Same storno or retour header as ztCashRegistry, on its own line.
                    if (this.AppendFormatStornoRetour(jourTxt, status, fa)) {
                        jourTxt.AppendLine();
                        jourZahl.AppendLine();
                    }

                    int whNr = 0;

                    // With tasText code 8 and kredit6Hotel set, the entry is decoded and shown as
                    // zimmer_str plus its number. whNr stays 0 in that case, so no whNr value line
                    // follows. Otherwise the tasText of z07_taste_tc is shown and z07_taste_nr1
                    // becomes whNr.
                    if (jouR.z07_taste_tc == 8 && fa.bitSp[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP>().kredit6Hotel]) {
                        byte tc = 0;
                        int nr = 0;
                        byte[] eintragk = new byte[] {
                            jouR.z07_taste_tc,
                            jouR.z07_taste_nr1,
                            jouR.z07_taste_nr2,
                            jouR.z07_taste_nr3
                        };

                        KeyboardConverter.GetEintrag(eintragk, ref tc, ref nr);
                        jourTxt.AppendFormat("{0} {1}", ReportText.Normalize(fa.zimmer_str), nr);
                    } else {
                        jourTxt.AppendFormat("{0}", KeyboardConverter.Get_tasText_str(fa, (int)jouR.z07_taste_tc));
                        whNr = jouR.z07_taste_nr1;
                    }

                    // For a nonzero whNr whose MemWhF entry whNr + 1 exists, the value z07_whbtr
                    // comes first, with that entry's decimals and kurz_str. A break follows, so
                    // z07_btr lands on the next jourZahl line. jourTxt gets no matching break
                    // here.
                    if (whNr != 0) {
                        if (whF.Find(0, (uint)(whNr + 1)) != -1) {
                            int whFremdNks = whF.nksFremdWaeh;
                            jourZahl.AppendFormat("{0:" + ReportMath.FormatDigits(whFremdNks) + "}", DataConverter.GetInt32Decimal(jouR.Buffer, jouR.CurrentOffset + jouR.z07_whbtr_Offset, whFremdNks, true));
                            jourZahl.AppendFormat(" {0}", ReportText.Normalize(whF.kurz_str));
                            jourZahl.AppendLine();
                        }
                    }

                    jourZahl.AppendFormat("{0:" + sarg + "}", jouR.z07_btr);

                    // Entry 1's kurz_str is appended after z07_btr only when whNr is nonzero and
                    // both euro bits are set.
                    if (fa.softwFo[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().euroUmrech]) {
                        DataTypes.bits32<Offset_BIT_SP2> dawJour7 = fa.bitSp2;
                        if (dawJour7[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP2>().euroZeilePr]) {
                            if (whNr != 0) {
                                if (whF.Find(0, 1u) != -1) {
                                    jourZahl.AppendFormat(" {0}", ReportText.Normalize(whF.kurz_str));
                                }
                            }
                        }
                    }
                    // The entry 2 value line is skipped only when whNr is 1. Any other whNr,
                    // including 0, allows it while both euro bits are set.
                    if (fa.softwFo[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().euroUmrech]) {
                        DataTypes.bits32<Offset_BIT_SP2> bitSp20 = fa.bitSp2;
                        if (bitSp20[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP2>().euroZeilePr]) {
                            if (whNr != 1) {
                                if (whF.Find(0, 2u) != -1) {
                                    int whFremdNks2 = whF.nksFremdWaeh;
                                    jourZahl.AppendLine();
                                    jourZahl.AppendFormat("{0:" + ReportMath.FormatDigits(whFremdNks2) + "}", DataConverter.GetInt32Decimal(jouR.Buffer, jouR.CurrentOffset + jouR.z07_eurobtr_Offset, whFremdNks2, true));
                                    jourZahl.AppendFormat(" {0}", ReportText.Normalize(whF.kurz_str));
                                }
                            }
                        }
                    }
                    break;
                case MemJouR.ZC.ztKeypress:
                    if (jouR.z08_taste_nr1 > 0) {
                        // A positive z08_taste_nr1 prints "Z-" with umsatz_str and the number
                        // minus one, so nr1 3 shows 2. Zero uses the TC_ZWSU tasText instead.
                        jourTxt.AppendFormat("Z-{0} {1}", ReportText.Normalize(fa.umsatz_str), jouR.z08_taste_nr1 - 1);
                    } else {
                        jourTxt.AppendFormat("{0}", KeyboardConverter.Get_tasText_str(fa, TC.TC_ZWSU));
                    }
                    jourZahl.AppendFormat("{0:" + sarg + "}", jouR.z08_btr);
                    break;
                case MemJouR.ZC.ztBon:
                    // Follows the ztCredit amount layout, with the text taken through GetBonText
                    // at z09_textDisp and z09_whNr as whNr. whNr reuses the local declared in the
                    // ztCredit section, since switch sections share one scope.
                    jourTxt.AppendFormat("{0}", this.GetBonText((int)jouR.z09_textDisp, fa, codepage));
                    whNr = jouR.z09_whNr;
                    if (whNr != 0) {
                        if (whF.Find(0, (uint)(whNr + 1)) != -1) {
                            int whFremdNks3 = whF.nksFremdWaeh;
                            jourZahl.AppendFormat("{0:" + ReportMath.FormatDigits(whFremdNks3) + "}", DataConverter.GetInt32Decimal(jouR.Buffer, jouR.CurrentOffset + jouR.z09_whbtr_Offset, whFremdNks3, true));
                            jourZahl.AppendFormat(" {0}", ReportText.Normalize(whF.kurz_str));
                            jourZahl.AppendLine();
                        }
                    }
                    jourZahl.AppendFormat("{0:" + sarg + "}", jouR.z09_btr);
                    if (fa.softwFo[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().euroUmrech]) {
                        DataTypes.bits32<Offset_BIT_SP2> dawJour8 = fa.bitSp2;
                        if (dawJour8[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP2>().euroZeilePr]) {
                            if (whNr != 0) {
                                if (whF.Find(0, 1u) != -1) {
                                    jourZahl.AppendFormat(" {0}", ReportText.Normalize(whF.kurz_str));
                                }
                            }
                        }
                    }
                    if (fa.softwFo[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().euroUmrech]) {
                        DataTypes.bits32<Offset_BIT_SP2> bitSp22 = fa.bitSp2;
                        if (bitSp22[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP2>().euroZeilePr]) {
                            if (whNr != 1) {
                                if (whF.Find(0, 2u) != -1) {
                                    int whFremdNks4 = whF.nksFremdWaeh;
                                    jourZahl.AppendLine();
                                    jourZahl.AppendFormat("{0:" + ReportMath.FormatDigits(whFremdNks4) + "}", DataConverter.GetInt32Decimal(jouR.Buffer, jouR.CurrentOffset + jouR.z09_eurobtr_Offset, whFremdNks4, true));
                                    jourZahl.AppendFormat(" {0}", ReportText.Normalize(whF.kurz_str));
                                }
                            }
                        }
                    }
                    break;
                case MemJouR.ZC.ztMpluEinzel:
                    byte[] eintragss = new byte[] {
                        jouR.z10_taste_tc,
                        jouR.z10_taste_nr1,
                        jouR.z10_taste_nr2,
                        jouR.z10_taste_nr3
                    };

                    // onlyText is true, so the entry name is printed without its number or
                    // GetSonderbonText letter.
                    AppendFormatTastaturEintrag(jourTxt, eintragss, true, flags, fa, wgR, zusTxtR, pluR);
                    // The price goes to jourZahl only when mpluPr is set. Otherwise jourZahl gets
                    // at most the code text added below.
                    if (jouR.z10_bits[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_JOUR_Z10_BITS>().mpluPr]) {
                        jourZahl.AppendFormat("{0:" + sarg + "}", jouR.z10_preis);
                    }

                    // vatCodeJz1 adds 1 and vatCodeJz2 adds 2, so the two bits give 0 to 3.
                    // Neither bit selects D, the first alone A, the second alone B, and both C.
                    if (jouR.z10_bits[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_JOUR_Z10_BITS>().vatCodeSet]) {
                        bool vatCodeLz1 = jouR.z10_bits[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_JOUR_Z10_BITS>().vatCodeJz1];
                        bool vatCodeJz2 = jouR.z10_bits[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_JOUR_Z10_BITS>().vatCodeJz2];
                        // vatCode and vatCodeString reuse the locals declared in the
                        // ztCashRegistry section; C# switch sections share one scope, so they are
                        // reset here first.
                        vatCode = 0;

                        if (vatCodeLz1) {
                            vatCode += 1;
                        }
                        if (vatCodeJz2) {
                            vatCode += 2;
                        }
                        vatCodeString = string.Empty;
                        switch (vatCode) {
                            case 0:
                                vatCodeString = ObneDex.Reports.Properties.Resources.Belgien_VatCodeD;
                                break;
                            case 1:
                                vatCodeString = ObneDex.Reports.Properties.Resources.Belgien_VatCodeA;
                                break;
                            case 2:
                                vatCodeString = ObneDex.Reports.Properties.Resources.Belgien_VatCodeB;
                                break;
                            case 3:
                                vatCodeString = ObneDex.Reports.Properties.Resources.Belgien_VatCodeC;
                                break;
                        }
                        jourZahl.AppendFormat("   {0}", vatCodeString);
                    }
                    break;
                case MemJouR.ZC.ztWarnloop:
                    // Only jourTxt gets a break after the storno or retour label, and nothing goes
                    // to jourZahl. The text of this record can therefore run one line longer than
                    // its numbers.
                    if (this.AppendFormatStornoRetour(jourTxt, status, fa))
                    {
                        jourTxt.AppendLine();
                    }

                    // A factor above 1 is formatted with the nksDruck format string and placed in
                    // front of the entry name on the same line, followed by " x ".
                    if (jouR.z11_aktFaktor > 1.00M)
                    {
                        jourTxt.AppendFormat("{0:" + sarg + "}", jouR.z11_aktFaktor);
                        jourTxt.Append(" x ");
                    }
                    byte[] eintragsm = new byte[] {
                        jouR.z11_taste_tc,
                        jouR.z11_taste_nr1,
                        jouR.z11_taste_nr2,
                        jouR.z11_taste_nr3
                    };

                    AppendFormatTastaturEintrag(jourTxt, eintragsm, true, flags, fa, wgR, zusTxtR, pluR);


                    break;
                case MemJouR.ZC.ztTcCode:
                    // jourTxt gets three lines: the tasText, the from tasText followed by TxtNach,
                    // and the to tasText. The from and to values in jourZahl come from z12_btrvon
                    // and z12_btrnach. Each is read with the decimals of MemWhF entry nr1 + 1 and
                    // written only when that entry exists.
                    jourTxt.AppendFormat("{0}", KeyboardConverter.Get_tasText_str(fa, (int)jouR.z12_taste_tc));
                    jourTxt.AppendLine();
                    jourZahl.AppendLine();
                    jourTxt.AppendFormat("{0}", KeyboardConverter.Get_tasText_str(fa, (int)jouR.z12_tcvon_tc));
                    if (whF.Find(0, (uint)(jouR.z12_tcvon_nr1 + 1)) != -1) {
                        int whFremdNks5 = whF.nksFremdWaeh;
                        jourZahl.AppendFormat("{0:" + ReportMath.FormatDigits(whFremdNks5) + "}", DataConverter.GetInt32Decimal(jouR.Buffer, jouR.CurrentOffset + jouR.z12_btrvon_Offset, whFremdNks5, true));
                        jourZahl.AppendFormat(" {0}", ReportText.Normalize(whF.kurz_str));
                    }
                    jourTxt.AppendFormat("{0}", ObneDex.Reports.Properties.Resources.TxtNach);
                    jourTxt.AppendLine();
                    jourZahl.AppendLine();
                    jourTxt.AppendFormat("{0}", KeyboardConverter.Get_tasText_str(fa, (int)jouR.z12_tcnach_tc));
                    if (whF.Find(0, (uint)(jouR.z12_tcnach_nr1 + 1)) != -1) {
                        int whFremdNks6 = whF.nksFremdWaeh;
                        jourZahl.AppendFormat("{0:" + ReportMath.FormatDigits(whFremdNks6) + "}", DataConverter.GetInt32Decimal(jouR.Buffer, jouR.CurrentOffset + jouR.z12_btrnach_Offset, whFremdNks6, true));
                        jourZahl.AppendFormat(" {0}", ReportText.Normalize(whF.kurz_str));
                    }
                    break;
                case MemJouR.ZC.ztTischwechsel:
                    // Writes the tasText, a break, then the source and target from z13_qTischNr
                    // and z13_zTischNr joined by TxtNach. z13_btr sits on jourZahl's second line
                    // beside them. A number of -1 prints nothing for that side.
                    jourTxt.AppendFormat("{0}", KeyboardConverter.Get_tasText_str(fa, (int)jouR.z13_taste_tc));
                    jourTxt.AppendLine();
                    jourZahl.AppendLine();
                    this.AppendFormatTischZimmer(jourTxt, jouR.z13_qTischNr, fa, tiR);
                    jourTxt.AppendFormat(" {0} ", ObneDex.Reports.Properties.Resources.TxtNach);
                    this.AppendFormatTischZimmer(jourTxt, jouR.z13_zTischNr, fa, tiR);
                    jourZahl.AppendFormat("{0:" + sarg + "}", jouR.z13_btr);
                    break;
                case MemJouR.ZC.ztRechnung:
                    // The label is tasText 43. The number is BcdToHex32 of z14_nummer cast to int
                    // and formatted with the amount format string.
                    jourTxt.AppendFormat("{0}", KeyboardConverter.Get_tasText_str(fa, 43));
                    jourZahl.AppendFormat("{0:" + sarg + "}", (int)DataConverter.BcdToHex32((uint)jouR.z14_nummer));
                    break;
                case MemJouR.ZC.ztPffdbBtr:
                    // Same four-block layout as ztUmsatz, using netto_str, z15_btr0 to z15_btr3
                    // and z15_whNr. Unlike ztUmsatz, the last block also ends with a break.
                    if (jouR.z15_btr0 != 0.00M) {
                        jourTxt.AppendFormat("{0} {1}", ReportText.Normalize(fa.netto_str), ObneDex.Reports.Properties.Resources.Belgien_VatCodeD);
                        jourZahl.AppendFormat("{0:" + sarg + "}", jouR.z15_btr0);
                        if ((fa.softwFo[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().euroUmrech] && fa.bitSp2[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP2>().euroZeilePr]) || jouR.z15_whNr != 0) {
                            if (whF.Find(0, (uint)(jouR.z15_whNr + 1)) != -1) {
                                jourZahl.AppendFormat(" {0}", ReportText.Normalize(whF.kurz_str));
                            }
                        }
                        jourTxt.AppendLine();
                        jourZahl.AppendLine();
                    }
                    if (jouR.z15_btr1 != 0.00M) {
                        jourTxt.AppendFormat("{0} {1}", ReportText.Normalize(fa.netto_str), ObneDex.Reports.Properties.Resources.Belgien_VatCodeA);
                        jourZahl.AppendFormat("{0:" + sarg + "}", jouR.z15_btr1);
                        if ((fa.softwFo[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().euroUmrech] && fa.bitSp2[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP2>().euroZeilePr]) || jouR.z15_whNr != 0) {
                            if (whF.Find(0, (uint)(jouR.z15_whNr + 1)) != -1) {
                                jourZahl.AppendFormat(" {0}", ReportText.Normalize(whF.kurz_str));
                            }
                        }
                        jourTxt.AppendLine();
                        jourZahl.AppendLine();
                    }
                    if (jouR.z15_btr2 != 0.00M) {
                        jourTxt.AppendFormat("{0} {1}", ReportText.Normalize(fa.netto_str), ObneDex.Reports.Properties.Resources.Belgien_VatCodeB);
                        jourZahl.AppendFormat("{0:" + sarg + "}", jouR.z15_btr2);
                        if ((fa.softwFo[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().euroUmrech] && fa.bitSp2[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP2>().euroZeilePr]) || jouR.z15_whNr != 0) {
                            if (whF.Find(0, (uint)(jouR.z15_whNr + 1)) != -1) {
                                jourZahl.AppendFormat(" {0}", ReportText.Normalize(whF.kurz_str));
                            }
                        }
                        jourTxt.AppendLine();
                        jourZahl.AppendLine();
                    }
                    if (jouR.z15_btr3 != 0.00M) {
                        jourTxt.AppendFormat("{0} {1}", ReportText.Normalize(fa.netto_str), ObneDex.Reports.Properties.Resources.Belgien_VatCodeC);
                        jourZahl.AppendFormat("{0:" + sarg + "}", jouR.z15_btr3);
                        if ((fa.softwFo[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().euroUmrech] && fa.bitSp2[jouR.Accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP2>().euroZeilePr]) || jouR.z15_whNr != 0) {
                            if (whF.Find(0, (uint)(jouR.z15_whNr + 1)) != -1) {
                                jourZahl.AppendFormat(" {0}", ReportText.Normalize(whF.kurz_str));
                            }
                        }
                        jourTxt.AppendLine();
                        jourZahl.AppendLine();
                    }
                    break;
                case MemJouR.ZC.ztRechnungsnummer:
                    // z16_indikator selects which fields are printed. Each case writes two or four
                    // lines to jourTxt, each pair headed "FD-n" plus z16_rechnungsnummer, and
                    // nothing to jourZahl. An indicator outside 1 to 4 writes nothing, so the
                    // record counts as empty unless the builders already held text.
                    int remanent = jouR.z16_rechnungsnummer;
                    switch (jouR.z16_indikator) {
                        case 1:
                            // The ticket-count bytes become uppercase hex without dashes, are
                            // split after the ninth digit, and each half loses its leading zeros.
                            // Bytes 00 00 01 23 00 00 00 45 give "0000012300000045", split into
                            // "000001230" and "0000045" and printed as "1230/45". A half made only
                            // of zeros becomes empty.
                            string ticketcount = BitConverter.ToString(jouR.z16_1_ticketcount);
                            ticketcount = ticketcount.Replace("-", "");
                            string firsthalf = ticketcount.Substring(0, 9);
                            firsthalf = firsthalf.TrimStart('0');
                            string secondhalf = ticketcount.Substring(9);
                            secondhalf = secondhalf.TrimStart('0');
                            // z16_1_fdmpn is decoded as ASCII, not with the codepage used for the
                            // other texts.
                            string fdmpn = Encoding.ASCII.GetString(jouR.z16_1_fdmpn);
                            jourTxt.AppendLine($"FD-1 {remanent}");
                            jourTxt.AppendLine($"{firsthalf}/{secondhalf} {fdmpn}");
                            break;
                        case 2:
                            string eventLabel = string.Empty;
                            // z16_2_eventLabel values 0 to 7 select a fixed label. Any other value
                            // leaves the label empty before the hash.
                            switch (jouR.z16_2_eventLabel) {
                                case 0:
                                    eventLabel = "NON";
                                    break;
                                case 1:
                                    eventLabel = "NS";
                                    break;
                                case 2:
                                    eventLabel = "NR";
                                    break;
                                case 3:
                                    eventLabel = "TS";
                                    break;
                                case 4:
                                    eventLabel = "TR";
                                    break;
                                case 5:
                                    eventLabel = "PS";
                                    break;
                                case 6:
                                    eventLabel = "PR";
                                    break;
                                case 7:
                                    eventLabel = "HEADER";
                                    break;
                            }
                            // The hash bytes are printed as one run of uppercase hex, two digits
                            // per byte.
                            string hash = BitConverter.ToString(jouR.z16_2_hash8);
                            hash = hash.Replace("-", "");
                            jourTxt.AppendLine($"FD-2 {remanent}");
                            jourTxt.AppendLine($"{eventLabel} {hash}");
                            break;
                        case 3:
                            // Indicator 3 writes two pairs: z16_3_vsclD as ASCII under FD-3, then
                            // z16_3_dateAndTime as hex under FD-4.
                            string vsclD = Encoding.ASCII.GetString(jouR.z16_3_vsclD);
                            jourTxt.AppendLine($"FD-3 {remanent}");
                            jourTxt.AppendLine(vsclD);
                            string dateAndTime = BitConverter.ToString(jouR.z16_3_dateAndTime);
                            dateAndTime = dateAndTime.Replace("-", "");
                            jourTxt.AppendLine($"FD-4 {remanent}");
                            jourTxt.AppendLine(dateAndTime);
                            break;
                        case 4:
                            // Indicator 4 writes both signature arrays as hex under FD-5 and FD-6,
                            // with the same remanent number on each header.
                            string receiptSignature1 = BitConverter.ToString(jouR.z16_4_receiptSignature1);
                            receiptSignature1 = receiptSignature1.Replace("-", "");
                            jourTxt.AppendLine($"FD-5 {remanent}");
                            jourTxt.AppendLine(receiptSignature1);
                            string receiptSignature2 = BitConverter.ToString(jouR.z16_4_receiptSignature2);
                            receiptSignature2 = receiptSignature2.Replace("-", "");
                            jourTxt.AppendLine($"FD-6 {remanent}");
                            jourTxt.AppendLine(receiptSignature2);
                            break;
                    }
                    break;
                case MemJouR.ZC.ztStoError:
                    // ztStoError records always reach this point, because CanAppendFormat returns
                    // true for them before its later checks.
                    this.AppendFormatStoerungsCode(jourTxt, jourZahl, jouR, fa, fsk, keR);
                    break;
                default:
                    // An unknown zCode still writes an error line with CurrentRecord + 1 and the
                    // code, so the empty check below passes and the record counts as written.
                    jourTxt.AppendFormat("ZC FEHLER {0} {1}", jouR.CurrentRecord + 1, zCode);
                    break;
            }
            // Only branches that did not return early reach this point. A record that left both
            // builders empty is traced and reported as not written.
            if (jourTxt.Length == 0 && jourZahl.Length == 0) {
                Cis.Log.Trace("EMPTY RECORD:", jouR.CurrentRecord + 1, zCode);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Splits nr into the part below 10000 and the quotient, so 30012 gives tischNr 12 and
        /// tischTc 3. The label is the TC_TISCH tasText, replaced by zimmer_str when the MemTiR
        /// entry keyed by MakeUInt64(tischTc, tischNr) has the zimmer bit. The number is padded to
        /// five digits, and "/tischTc" is added when platzTi is set and tischTc is nonzero, so
        /// 30012 prints as 00012/3. nr -1 writes nothing and returns false, which callers use to
        /// fall back to other text.
        /// </summary>
        private bool AppendFormatTischZimmer(StringBuilder jourTxt, int nr, MemFa fa, MemTiR tiR) {
            if (nr != -1) {
                int tischNr = nr % 10000;
                int tischTc = nr / 10000;
                string tischText = KeyboardConverter.Get_tasText_str(fa, TC.TC_TISCH);
                ulong tischKey = BufferConverter.MakeUInt64((uint)tischTc, (uint)tischNr);
                if (tiR.Find(0, tischKey) != -1) {
                    if (tiR.bits[fa.Accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().zimmer]) {
                        tischText = ReportText.Normalize(fa.zimmer_str);
                    }
                }
                if (fa.bitSp[fa.Accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP>().platzTi] && tischTc != 0) {
                    jourTxt.AppendFormat("{0} {1:00000}/{2}", tischText, tischNr, tischTc);
                } else {
                    jourTxt.AppendFormat("{0} {1:00000}", tischText, tischNr);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// The two booleans reduce to privat set and separier clear: when privat is set,
        /// separatePrivatSales is true exactly when separier is clear. Such records get the
        /// TasIndex.Privat tasText. All others fall through to the storno and retour check, so a
        /// record with both privat and separier can still show a storno label.
        /// </summary>
        private bool AppendFormatPrivatStornoRetour(StringBuilder jourTxt, DataTypes.bits16<Offset_ASTAT> status, MemFa fa) {
            bool separatePrivatSales = !status[fa.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().separier] || !status[fa.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().privat];
            bool privatSales = status[fa.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().privat];
            bool isPrivatStornoRetour = separatePrivatSales && privatSales;

            if (isPrivatStornoRetour) {
                jourTxt.AppendFormat("{0}", KeyboardConverter.Get_tasText_str(fa, TasIndex.Privat));
                return true;
            }
            return this.AppendFormatStornoRetour(jourTxt, status, fa);
        }

        /// <summary>
        /// Any of sastorno, sstorno, pstorno or zstorno wins over retour and zretour, so a record
        /// with both kinds shows only the storno text. The return value says whether a label was
        /// written, and callers use it to decide on a line break.
        /// </summary>
        private bool AppendFormatStornoRetour(StringBuilder jourTxt, DataTypes.bits16<Offset_ASTAT>status, MemFa fa) {
            if (status[fa.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().sastorno] || status[fa.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().sstorno] || status[fa.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().pstorno] || status[fa.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().zstorno]) {
                jourTxt.AppendFormat("{0}", KeyboardConverter.Get_tasText_str(fa, TC.TC_STORNO));
                return true;
            }
            if (status[fa.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().retour] || status[fa.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().zretour]) {
                jourTxt.AppendFormat("{0}", KeyboardConverter.Get_tasText_str(fa, TasIndex.Retour));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Decodes the four key bytes into an entry code and number with
        /// KeyboardConverter.GetEintrag and writes a name for them. Codes 10, 9 and 26 look up
        /// MemPluR, MemWgR and MemZusTxtR by number and write nothing when Find returns -1. Code 10
        /// with number 1000000 uses tasText 70 instead. Any other code prints its own tasText.
        /// Always returns true, so a failed lookup cannot be told apart from a written name.
        /// </summary>
        private bool AppendFormatTastaturEintrag(StringBuilder jourTxt, byte[] eintrag, bool onlyText, DataTypes.bits8<Offset_JOUR_FLAGS> flags, MemFa fa, MemWgR wgR, MemZusTxtR zusTxtR, MemPluR pluR)
        {
            byte eintTc = 0;
            int eintNr = 0;

            KeyboardConverter.GetEintrag(eintrag, ref eintTc, ref eintNr);

            switch (eintTc) {
                case 10:
                    if (eintNr == 1000000) {
                        jourTxt.AppendFormat("{0}", KeyboardConverter.Get_tasText_str(fa, 70));
                    } else if (pluR.Find(0, (uint)eintNr) != -1) {
                        if (onlyText) {
                            jourTxt.AppendFormat("{0}", ReportText.Normalize(pluR.text1_str));
                        } else {
                            // Without onlyText, MemPluR output is the number with a hash, then the
                            // GetSonderbonText letter (or an empty string), then text1_str,
                            // separated by spaces.
                            jourTxt.AppendFormat("{0}# {1} {2}", eintNr, this.GetSonderbonText(fa, flags), ReportText.Normalize(pluR.text1_str));
                        }
                    }
                    break;
                case 9:
                    if (wgR.Find(0, (uint)eintNr) != -1) {
                        if (onlyText) {
                            jourTxt.AppendFormat("{0}", ReportText.Normalize(wgR.text1_str));
                        } else {
                            jourTxt.AppendFormat("{0} {1}", eintNr, ReportText.Normalize(wgR.text1_str));
                        }
                    }
                    break;
                case 26:
                    if (zusTxtR.Find(0, (uint)eintNr) != -1) {
                        if (onlyText) {
                            jourTxt.AppendFormat("{0}", ReportText.Normalize(zusTxtR.text_str));
                        } else {
                            jourTxt.AppendFormat("{0} {1}", eintNr, ReportText.Normalize(zusTxtR.text_str));
                        }
                    }
                    break;
                default:
                    jourTxt.AppendFormat("{0}", KeyboardConverter.Get_tasText_str(fa, (int)eintTc));
                    break;
            }
            return true;
        }

        /// <summary>
        /// Lays out a ztBullet record when fiskal_belgien is set. The header handling is the same
        /// as in the ordinary ztBullet branch. MemPluR entries show only the GetSonderbonText
        /// letter before orgFaktor and the name, and the amount can be followed by a
        /// Belgien_VatCode resource. AppendFormat returns the result of this method directly.
        /// </summary>
        private bool BelgienBonierung(StringBuilder jourTxt, StringBuilder jourZahl, MemJouR jouR, MemFa fa, MemWgR wgR, MemZusTxtR zusTxtR, MemPluR pluR, MemTiR tiR) {
            string sarg = ReportMath.FormatDigits(fa.nksDruck);
            DataTypes.bits8<Offset_JOUR_FLAGS> flags = jouR.flags;
            int orgTi = jouR.orgTi;
            DataTypes.bits16<Offset_ASTAT> status = jouR.status;

            if (!status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().tisch] || !AppendFormatTischZimmer(jourTxt, orgTi, fa, tiR)) {
                this.AppendFormatPrivatStornoRetour(jourTxt, status, fa);
            }
            if (status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().ausshaus]) {
                jourTxt.AppendLine();
                jourZahl.AppendLine();
                jourTxt.AppendFormat("{0}", KeyboardConverter.Get_tasText_str(fa, TasIndex.Ah));
            }
            if (jourTxt.Length > 0) {
                jourTxt.AppendLine();
                jourZahl.AppendLine();
            }
            byte[] eintrag = new byte[] {
                jouR.z01_taste_tc,
                jouR.z01_taste_nr1,
                jouR.z01_taste_nr2,
                jouR.z01_taste_nr3
            };

            byte eintTc = 0;
            int eintNr = 0;
            string pluText = string.Empty;
            KeyboardConverter.GetEintrag(eintrag, ref eintTc, ref eintNr);
            switch (eintTc) {
                case 10:
                    if (eintNr == 1000000) {
                        jourTxt.AppendFormat("{0}", KeyboardConverter.Get_tasText_str(fa, 70));
                    } else {
                        // MemPluR number 999998 makes the whole record count as not written, even
                        // though header text may already be in jourTxt.
                        if (eintNr == 999998) {
                            return false;
                        }
                        if (pluR.Find(0, (uint)eintNr) != -1) {
                            jourTxt.AppendFormat("{0}", this.GetSonderbonText(fa, flags));
                            pluText = ReportText.Normalize(pluR.text1_str);
                        }
                    }
                    break;
                case 9:
                    if (wgR.Find(0, (uint)eintNr) != -1) {
                        jourTxt.AppendFormat("{0} {1}", eintNr, ReportText.Normalize(wgR.text1_str));
                    }
                    break;
                case 26:
                    if (zusTxtR.Find(0, (uint)eintNr) != -1) {
                        jourTxt.AppendFormat("{0} {1}", eintNr, ReportText.Normalize(zusTxtR.text_str));
                    }
                    break;
                default:
                    jourTxt.AppendFormat("{0}", KeyboardConverter.Get_tasText_str(fa, (int)eintTc));
                    break;
            }
            // The PLU text is printed only when a PLU record was found for this entry; for other
            // entry codes it stays empty.
            jourTxt.AppendFormat("{0} {1}", jouR.z01_orgFaktor, pluText);
            // jourTxt always breaks after the item line, but jourZahl breaks only when the code
            // text below is written. Only with vatCodeSet do both builders end on a fresh line.
            jourTxt.AppendLine();
            // Same CalcMul product as the ordinary ztBullet branch, placed on the jourZahl line
            // paired with the item line.
            jourZahl.AppendFormat("{0:" + sarg + "}", ReportMath.CalcMul(jouR.z01_preis, jouR.z01_orgFaktor, fa.nksDruck));
            DataTypes.bits8<Offset_JOUR_Z01_BITS> dawJour = jouR.z01_bits;
            // Uses the same two-bit mapping as ztMpluEinzel, here read from z01_bits: neither bit
            // selects D, vatCodeJz1 alone A, vatCodeJz2 alone B, and both C.
            if (dawJour[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_Z01_BITS>().vatCodeSet])
            {
                bool vatCodeLz1 = jouR.z01_bits[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_Z01_BITS>().vatCodeJz1];
                bool vatCodeJz2 = jouR.z01_bits[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_Z01_BITS>().vatCodeJz2];
                byte vatCode = 0;

                if (vatCodeLz1) {
                    vatCode += (byte)(1);
                }
                if (vatCodeJz2) {
                    vatCode += (byte)(2);
                }
                string vatCodeString = string.Empty;
                switch (vatCode) {
                    case 0:
                        vatCodeString = ObneDex.Reports.Properties.Resources.Belgien_VatCodeD;
                        break;
                    case 1:
                        vatCodeString = ObneDex.Reports.Properties.Resources.Belgien_VatCodeA;
                        break;
                    case 2:
                        vatCodeString = ObneDex.Reports.Properties.Resources.Belgien_VatCodeB;
                        break;
                    case 3:
                        vatCodeString = ObneDex.Reports.Properties.Resources.Belgien_VatCodeC;
                        break;
                }
                jourZahl.AppendFormat("   {0} ", vatCodeString);
                jourZahl.AppendLine();
            }
            return true;
        }

        /// <summary>
        /// Maps the sonderBon field of flags to one letter: 1 gives "d", 2 gives "k", 3 gives "h",
        /// and any other value gives an empty string, so callers can always insert the result.
        /// AppendXlsFormat repeats the same mapping inline.
        /// </summary>
        private string GetSonderbonText(MemFa fa, DataTypes.bits8<Offset_JOUR_FLAGS> flags) {
            string text = string.Empty;
            switch (flags.GetInt((byte)fa.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_FLAGS>().sonderBon)) {
                case 1:
                    text = "d";
                    break;
                case 2:
                    text = "k";
                    break;
                case 3:
                    text = "h";
                    break;
            }
            return text;
        }

        /// <summary>
        /// Writes a ztStoError record as two lines in each builder. The first line joins a main
        /// text chosen by kennung with an optional detail text, and puts the code in jourZahl. The
        /// second line lists kaNr with its MemFsk text, keNr with its MemKeR name, zusNr when
        /// kennung is 5, and the time; jourZahl gets the date as day-month. The texts come from
        /// resources, so only the selection logic is here.
        /// </summary>
        private void AppendFormatStoerungsCode(StringBuilder jourTxt, StringBuilder jourZahl, MemJouR jouR, MemFa fa, MemFsk fsk, MemKeR keR)
        {
            // zF9_kennung and zF9_zusatz each pack two values: the low four bits and the bits
            // above them. A kennung byte of 0x21 gives kennung 1 and zeitraum 2, and a zusatz of
            // 0x73 gives zusTyp 7 and zusNr 3.
            int kennung = jouR.zF9_kennung & 15;
            int zeitraum = jouR.zF9_kennung >> 4;
            int zusNr = jouR.zF9_zusatz & 15;
            int zusTyp = jouR.zF9_zusatz >> 4;
            // code is printed in one of three forms: unchanged, converted by BcdToHex32, or with
            // its low four bits cleared by the mask 4294967280 (0xFFFFFFF0). The detail case
            // decides which. For example, 0x1235 masked becomes 0x1230.
            uint code = (uint)jouR.zF9_code;
            uint codeHex = DataConverter.BcdToHex32(code);
            uint codeNr = code & 4294967280u;
            string stoText = string.Empty;
            string zusText = string.Empty;
            // kennung selects the main text. The values not listed here, 9 and 11 to 15, leave it
            // empty.
            switch (kennung) {
                case 0:
                    stoText = ObneDex.Reports.Properties.Resources.TxtCPUStatus;
                    break;
                case 1:
                    stoText = ObneDex.Reports.Properties.Resources.TxtSpeicherstoerung;
                    // Only kennung 1 builds a detail text. zusTyp selects the detail resource and
                    // the form of code, and a zeitraum of 1 or 2 appends TxtTaeglich or
                    // TxtMonatlich where the case handles it. zusTyp 1 keeps code unchanged.
                    switch (zusTyp) {
                        case 0:
                            zusText = ObneDex.Reports.Properties.Resources.TxtKundenadresse;
                            code = codeHex;
                            break;
                        case 1:
                            zusText = ObneDex.Reports.Properties.Resources.TxtFinanzspeicherZ1Z2GT;
                            break;
                        case 2:
                            zusText = ObneDex.Reports.Properties.Resources.TxtHauptgrUmsSp;
                            switch (zeitraum) {
                                case 1:
                                    zusText = string.Format("{0} {1}", zusText, ObneDex.Reports.Properties.Resources.TxtTaeglich);
                                    break;
                                case 2:
                                    zusText = string.Format("{0} {1}", zusText, ObneDex.Reports.Properties.Resources.TxtMonatlich);
                                    break;
                            }
                            break;
                        case 3:
                            zusText = ObneDex.Reports.Properties.Resources.TxtZeitzonenUmsSp;
                            switch (zeitraum) {
                                case 1:
                                    zusText = string.Format("{0} {1}", zusText, ObneDex.Reports.Properties.Resources.TxtTaeglich);
                                    break;
                                case 2:
                                    zusText = string.Format("{0} {1}", zusText, ObneDex.Reports.Properties.Resources.TxtMonatlich);
                                    break;
                            }
                            break;
                        case 4:
                            zusText = ObneDex.Reports.Properties.Resources.TxtWarengruppe;
                            code = codeNr;
                            switch (zeitraum) {
                                case 1:
                                    zusText = string.Format("{0} {1}", zusText, ObneDex.Reports.Properties.Resources.TxtTaeglich);
                                    break;
                                case 2:
                                    zusText = string.Format("{0} {1}", zusText, ObneDex.Reports.Properties.Resources.TxtMonatlich);
                                    break;
                            }
                            break;
                        case 5:
                            zusText = ObneDex.Reports.Properties.Resources.TxtPluTexte;
                            code = codeHex;
                            switch (zeitraum) {
                                case 1:
                                    zusText = string.Format("{0} {1}", zusText, ObneDex.Reports.Properties.Resources.TxtTaeglich);
                                    break;
                                case 2:
                                    zusText = string.Format("{0} {1}", zusText, ObneDex.Reports.Properties.Resources.TxtMonatlich);
                                    break;
                            }
                            break;
                        case 6:
                            zusText = ObneDex.Reports.Properties.Resources.TxtTisch;
                            code = codeHex;
                            break;
                        // For zusTyp 7, zeitraum 0 uses one list of zusNr prefixes and any other
                        // zeitraum uses a second list followed by the period suffix. An unlisted
                        // zusNr keeps the text without a prefix. zeitraum 1 with zusNr 4 gives
                        // TxtStornoSpeicher, TxtAplSpeicher and TxtTaeglich joined by spaces.
                        case 7:
                            zusText = ObneDex.Reports.Properties.Resources.TxtAplSpeicher;
                            code = codeNr;
                            if (zeitraum == 0) {
                                switch (zusNr) {
                                    case 1:
                                        zusText = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtKassensollSpeicher, zusText);
                                        break;
                                    case 2:
                                        zusText = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtWaehrungsSpeicher, zusText);
                                        break;
                                }
                            } else {
                                switch (zusNr) {
                                    case 1:
                                        zusText = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtUmsatz12, zusText);
                                        break;
                                    case 2:
                                        zusText = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtFinanzwegSpeicher, zusText);
                                        break;
                                    case 3:
                                        zusText = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtSonderSpeicher, zusText);
                                        break;
                                    case 4:
                                        zusText = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtStornoSpeicher, zusText);
                                        break;
                                    case 5:
                                        zusText = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtFunktion34, zusText);
                                        break;
                                }
                                switch (zeitraum) {
                                    case 1:
                                        zusText = string.Format("{0} {1}", zusText, ObneDex.Reports.Properties.Resources.TxtTaeglich);
                                        break;
                                    case 2:
                                        zusText = string.Format("{0} {1}", zusText, ObneDex.Reports.Properties.Resources.TxtMonatlich);
                                        break;
                                }
                            }
                            break;
                        // Same structure as zusTyp 7, with a different prefix list for each
                        // zeitraum group. A zeitraum above 2 uses the second list but adds no
                        // suffix.
                        case 8:
                            zusText = ObneDex.Reports.Properties.Resources.TxtBedienerSpeicher;
                            code = codeNr;
                            if (zeitraum == 0) {
                                switch (zusNr) {
                                    case 1:
                                        zusText = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtProgrammSpeicher, zusText);
                                        break;
                                    case 2:
                                        zusText = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtBedienersollSpeicher, zusText);
                                        break;
                                    case 3:
                                        zusText = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtWaehrungsSpeicher, zusText);
                                        break;
                                }
                            } else {
                                switch (zusNr) {
                                    case 1:
                                        zusText = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtUmsatz12, zusText);
                                        break;
                                    case 2:
                                        zusText = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtFinanzwegSpeicher, zusText);
                                        break;
                                    case 3:
                                        zusText = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtBedienerUmsatzgrSp, zusText);
                                        break;
                                    case 4:
                                        zusText = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtSonderSpeicher, zusText);
                                        break;
                                    case 5:
                                        zusText = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtStornoSpeicher, zusText);
                                        break;
                                    case 6:
                                        zusText = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtKassiertSpeicher, zusText);
                                        break;
                                }
                                switch (zeitraum) {
                                    case 1:
                                        zusText = string.Format("{0} {1}", zusText, ObneDex.Reports.Properties.Resources.TxtTaeglich);
                                        break;
                                    case 2:
                                        zusText = string.Format("{0} {1}", zusText, ObneDex.Reports.Properties.Resources.TxtMonatlich);
                                        break;
                                }
                            }
                            break;
                    }
                    break;
                case 2:
                    stoText = ObneDex.Reports.Properties.Resources.TxtJournalStatus;
                    break;
                case 3:
                    stoText = ObneDex.Reports.Properties.Resources.TxtVerbundStatus;
                    break;
                case 4:
                    stoText = ObneDex.Reports.Properties.Resources.TxtDruckmodulStatus;
                    break;
                case 5:
                    // For kennung 5 the main text is chosen by zusTyp; a zusTyp outside 1 to 4
                    // leaves it empty. zusNr is appended to the second line further down.
                    switch (zusTyp) {
                        case 1:
                            stoText = ObneDex.Reports.Properties.Resources.TxtBondruckerStatus;
                            break;
                        case 2:
                            stoText = ObneDex.Reports.Properties.Resources.TxtJournaldruckerStatus;
                            break;
                        case 3:
                            stoText = ObneDex.Reports.Properties.Resources.TxtGCPStatus;
                            break;
                        case 4:
                            stoText = ObneDex.Reports.Properties.Resources.TxtFerndruckerStatus;
                            break;
                    }
                    break;
                case 6:
                    stoText = ObneDex.Reports.Properties.Resources.TxtPCCOMStatus;
                    break;
                case 7:
                    stoText = ObneDex.Reports.Properties.Resources.TxtSchankStatus;
                    break;
                case 8:
                    stoText = ObneDex.Reports.Properties.Resources.TxtOrdermanStatus;
                    break;
                case 10:
                    stoText = ObneDex.Reports.Properties.Resources.TxtHotelmodulStatus;
                    break;
            }
            // With a detail text the code is printed only when nonzero. Without one it is always
            // printed, even as 0.
            if (zusText.Length > 0) {
                jourTxt.AppendFormat("{0} {1}", stoText, zusText);
                if (code != 0u) {
                    jourZahl.AppendFormat("{0}", code);
                }
            } else {
                jourTxt.AppendFormat("{0}", stoText);
                jourZahl.AppendFormat("{0}", code);
            }
            jourTxt.AppendLine();
            jourZahl.AppendLine();

            // kaNr comes from the kaNr field of flags and is printed with its MemFsk text only
            // when Find succeeds. keNr likewise needs a MemKeR entry to be printed.
            int kaNr = jouR.flags.GetInt((byte)jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_FLAGS>().kaNr);
            if (fsk.Find(0, (uint)kaNr) != -1) {
                jourTxt.AppendFormat("{0} {1}", kaNr, ReportText.Normalize(fsk.kaText_str));
            }
            if (keR.Find(0, (uint)jouR.keNr) != -1) {
                jourTxt.AppendFormat(" {0} {1}", jouR.keNr, ReportText.Normalize(keR.kePrg_name_str));
            }
            if (kennung == 5) {
                jourTxt.AppendFormat(" {0}", zusNr);
            }
            jourTxt.AppendFormat(" {0:HH:mm}", jouR.zF9_zeit);
            // The date is written day first with a dash, for example 07-03 for the seventh of
            // March. AppendXlsFormat writes month and day the other way round.
            jourZahl.AppendFormat("{0:dd}-{1:MM}", jouR.zF9_datum, jouR.zF9_datum);
        }

        /// <summary>
        /// Spreadsheet counterpart to AppendFormat: one builder receives tab-separated columns
        /// instead of two builders receiving lines.
        /// </summary>
        public bool AppendXlsFormat(StringBuilder jourXls, MemJouR jouR)
        {
            return this.AppendXlsFormat(jourXls, jouR, _fa, _fsk, _whF, _wgR, _zusTxtR, _pluR, _keR, _tiR, _codepage);
        }

        /// <summary>
        /// Writes one tab-separated row. It starts with a prefix written for every code: zCode,
        /// kaNr, bonNr and keNr with their texts, table data, flag letters, and the statBit and
        /// status bits as 1 or 0. Columns that depend on zCode follow. Columns end with a tab even
        /// when empty. Returns false for filtered records, for unknown codes and, unless manRngJour
        /// is set in dawJour, for records that had both separier and privat.
        /// </summary>
        private bool AppendXlsFormat(StringBuilder jourXls, MemJouR jouR, MemFa fa, MemFsk fsk, MemWhF whF, MemWgR wgR, MemZusTxtR zusTxtR, MemPluR pluR, MemKeR keR, MemTiR tiR, int codepage) {
            string sarg = ReportMath.FormatDigits(fa.nksDruck);
            ushort bonNr = jouR.bonNr;
            byte keNr = jouR.keNr;
            byte prNr = jouR.prNr;
            MemJouR.ZC zCode = (MemJouR.ZC)jouR.zCode;
            DataTypes.bits8<GalleMex.Offset.Impl.Offset_JOUR_FLAGS> flags = jouR.flags;
            int orgTi = jouR.orgTi;
            int aktTi = jouR.aktTi;
            DataTypes.bits16<GalleMex.Offset.Impl.Offset_JOUR_STATUS> statBit = jouR.statBit;
            DataTypes.bits16<GalleMex.Offset.Impl.Offset_ASTAT> status = jouR.status;
            // The filter sees the original status bits. The separier and privat clearing below
            // happens afterwards and does not affect this decision.
            if (!this.CanAppendFormat(jouR)) {
                Cis.Log.Trace("NON PRINTABLE RECORD:", jouR.CurrentRecord + 1, zCode);
                return false;
            }
            int splType = 0;
            // A record with both separier and privat gets splType 1, and both bits are cleared in
            // status. The privat column and the separier bit column below then show 0 and empty.
            // splType is written as its own column and also decides the return value at the end.
            if (status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().separier] && status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().privat]) {
                splType = 1;
                status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().separier] = false;
                status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().privat] = false;
            }
            // The kaNr and keNr text columns fall back to an empty string when their Find returns
            // -1.
            int kaNr = flags.GetInt((byte)jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_FLAGS>().kaNr);
            string fskText = (fsk.Find(0, (uint)kaNr) == -1) ? string.Empty : ReportText.Normalize(fsk.kaText_str);
            string keText = (keR.Find(0, (uint)keNr) == -1) ? string.Empty : ReportText.Normalize(keR.kePrg_name_str);
            // cbrik packs five flags read after the keR Find above into one number: schank 1,
            // kreditKeS 2, training 4, lager 8, kassier 16. Training plus lager gives 12. It reads
            // this._keR, which is the same accessor as keR when the call comes through the public
            // overload.
            byte cbrik = 0;
            DataTypes.bits16<GalleMex.Offset.Impl.Offset_KE_PRG_BITS> kePrg_bits = this._keR.kePrg_bits;
            if (kePrg_bits[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_KE_PRG_BITS>().schank]) {
                cbrik |= 1;
            }
            DataTypes.bits8<GalleMex.Offset.Impl.Offset_KE_PRG_PEF> kePrg_pef = this._keR.kePrg_pef;
            if (kePrg_pef[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_KE_PRG_PEF>().kreditKeS]) {
                cbrik |= 2;
            }
            DataTypes.bits16<GalleMex.Offset.Impl.Offset_KE_PRG_BITS> kePrg_bits2 = this._keR.kePrg_bits;
            if (kePrg_bits2[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_KE_PRG_BITS>().training]) {
                cbrik |= 4;
            }
            DataTypes.bits16<GalleMex.Offset.Impl.Offset_KE_PRG_BITS> kePrg_bits3 = this._keR.kePrg_bits;
            if (kePrg_bits3[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_KE_PRG_BITS>().lager]) {
                cbrik |= 8;
            }
            DataTypes.bits16<GalleMex.Offset.Impl.Offset_KE_PRG_BITS> kePrg_bits4 = this._keR.kePrg_bits;
            if (kePrg_bits4[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_KE_PRG_BITS>().kassier]) {
                cbrik |= 16;
            }
            jourXls.AppendFormat("{0}\t{1}\t{2}\t{3}\t", jouR.zCode, kaNr, fskText, bonNr);
            // prNr is written as two columns, GetHiNibble first and GetLoNibble second.
            jourXls.AppendFormat("{0}\t{1}\t", BufferConverter.GetHiNibble(prNr), BufferConverter.GetLoNibble(prNr));
            jourXls.AppendFormat("{0}\t{1}\t{2}\t", keNr, keText, cbrik);
            // orgTi is split like in AppendFormatTischZimmer into the part below 10000 and the
            // quotient. It is written as label, number and quotient, and the label is empty for
            // records without tisch.
            int ti = orgTi % 10000;
            int tc = orgTi / 10000;
            string zimmerTischText = string.Empty;
            if (status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().tisch]) {
                zimmerTischText = KeyboardConverter.Get_tasText_str(fa, TC.TC_TISCH);
                if (tiR.Find(0, BufferConverter.MakeUInt64((uint)tc, (uint)ti)) != -1) {
                    DataTypes.bits8<GalleMex.Offset.Impl.Offset_TI_BITS> bits = tiR.bits;
                    if (bits[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_TI_BITS>().zimmer]) {
                        zimmerTischText = ReportText.Normalize(fa.zimmer_str);
                    }
                }
            }
            jourXls.AppendFormat("{0}\t{1}\t{2}\t", zimmerTischText, ti, tc);
            // aktTi goes through the same split and label lookup, giving a second set of three
            // columns.
            ti = aktTi % 10000;
            tc = aktTi / 10000;
            zimmerTischText = string.Empty;
            if (status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().tisch]) {
                zimmerTischText = KeyboardConverter.Get_tasText_str(fa, TC.TC_TISCH);
                if (tiR.Find(0, BufferConverter.MakeUInt64((uint)tc, (uint)ti)) != -1) {
                    DataTypes.bits8<GalleMex.Offset.Impl.Offset_TI_BITS> bits2 = tiR.bits;
                    if (bits2[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_TI_BITS>().zimmer]) {
                        zimmerTischText = ReportText.Normalize(fa.zimmer_str);
                    }
                }
            }

            jourXls.AppendFormat("{0}\t{1}\t{2}\t", zimmerTischText, ti, tc);
            // The privat and ausshaus columns hold the tasText or stay empty. Because of the
            // clearing above, records with both separier and privat show an empty privat column.
            if (status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().privat]) {
                jourXls.AppendFormat("{0}\t", KeyboardConverter.Get_tasText_str(fa, TasIndex.Privat));
            } else {
                jourXls.Append("\t");
            }
            if (status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().ausshaus]) {
                jourXls.AppendFormat("{0}\t", KeyboardConverter.Get_tasText_str(fa, TasIndex.Ah));
            } else {
                jourXls.Append("\t");
            }
            string sonderBonText = string.Empty;
            // The sonderBon letter uses the same mapping as GetSonderbonText, followed by
            // KettenBon and BonTeilung as 1 or 0.
            int sonderBonFlag = flags.GetInt((byte)jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_FLAGS>().sonderBon);
            switch (sonderBonFlag) {
                case 1:
                    sonderBonText = "d";
                    break;
                case 2:
                    sonderBonText = "k";
                    break;
                case 3:
                    sonderBonText = "h";
                    break;
            }
            jourXls.AppendFormat("{0}\t{1}\t{2}\t", sonderBonText, flags[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_FLAGS>().KettenBon] ? 1 : 0, flags[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_FLAGS>().BonTeilung] ? 1 : 0);
            // Sixteen statBit flags written as 1 or 0 in a fixed order. Changing the order or the
            // count moves every later column of the row.
            jourXls.AppendFormat("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}\t{9}\t{10}\t{11}\t{12}\t{13}\t{14}\t{15}\t", new object[] {
                statBit[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_STATUS>().bonAnf] ? 1 : 0,
                statBit[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_STATUS>().bonEnd] ? 1 : 0,
                statBit[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_STATUS>().teilAnf] ? 1 : 0,
                statBit[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_STATUS>().teilEnd] ? 1 : 0,
                statBit[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_STATUS>().master] ? 1 : 0,
                statBit[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_STATUS>().koppelAuf] ? 1 : 0,
                statBit[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_STATUS>().tagesgrenze] ? 1 : 0,
                statBit[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_STATUS>().kndAnf] ? 1 : 0,
                statBit[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_STATUS>().kndEnd] ? 1 : 0,
                statBit[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_STATUS>().kndMaster] ? 1 : 0,
                statBit[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_STATUS>().kndTrenn] ? 1 : 0,
                statBit[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_STATUS>().saldoSperre] ? 1 : 0,
                statBit[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_STATUS>().koppelNr] ? 1 : 0,
                statBit[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_STATUS>().kndKoppel] ? 1 : 0,
                statBit[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_STATUS>().pc] ? 1 : 0,
                statBit[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_STATUS>().ohneBon] ? 1 : 0
            });
            // Fourteen status flags follow. The separier column reflects the clearing done for
            // splType 1.
            jourXls.AppendFormat("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}\t{9}\t{10}\t{11}\t{12}\t{13}\t", new object[] {
                status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().faktor] ? 1 : 0,
                status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().prozent] ? 1 : 0,
                status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().doppel] ? 1 : 0,
                status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().separier] ? 1 : 0,
                status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().einaus] ? 1 : 0,
                status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().abrech] ? 1 : 0,
                status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().retour] ? 1 : 0,
                status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().zretour] ? 1 : 0,
                status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().sstorno] ? 1 : 0,
                status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().pstorno] ? 1 : 0,
                status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().zstorno] ? 1 : 0,
                status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().sastorno] ? 1 : 0,
                status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().aufrech] ? 1 : 0,
                status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().tisch] ? 1 : 0
            });
            // splType plus one empty column close the shared prefix. Everything after this depends
            // on zCode.
            jourXls.AppendFormat("{0}\t\t", splType);
            switch (zCode) {
                case MemJouR.ZC.ztUnitKolo:
                    jourXls.AppendFormat("{0}\t", GalleMex.Helper.BufferConverter.GetString(jouR.z00_wert, 1, jouR.z00_wert_Size - 1, codepage));
                    break;
                case MemJouR.ZC.ztBullet:
                    // Writes the entry code, number and name. Code 10 with number 1000000 leaves
                    // the name empty here, while the printed layout uses tasText 70 for it.
                    byte[] eintrag = new byte[] {
                        jouR.z01_taste_tc,
                        jouR.z01_taste_nr1,
                        jouR.z01_taste_nr2,
                        jouR.z01_taste_nr3
                    };
                    byte eintTc = 0;
                    int eintNr = 0;
                    string eintText = string.Empty;
                    KeyboardConverter.GetEintrag(eintrag, ref eintTc, ref eintNr);
                    switch (eintTc) {
                        case 10:
                            if (eintNr != 1000000) {
                                if (pluR.Find(0, (uint)eintNr) != -1) {
                                    eintText = ReportText.Normalize(pluR.text1_str);
                                }
                            }
                            break;
                        case 9:
                            if (wgR.Find(0, (uint)eintNr) != -1) {
                                eintText = ReportText.Normalize(wgR.text1_str);
                            }
                            break;
                        case 26:
                            if (zusTxtR.Find(0, (uint)eintNr) != -1) {
                                eintText = ReportText.Normalize(zusTxtR.text_str);
                            }
                            break;
                        default:
                            eintText = KeyboardConverter.Get_tasText_str(fa, (int)eintTc);
                            break;
                    }
                    jourXls.AppendFormat("{0}\t{1}\t{2}\t", eintTc, eintNr, eintText);
                    // Amounts pass through NormalizeComma after formatting. The columns are the
                    // CalcMul product, z01_preis, the three factors, and the two nibbles of
                    // z01_prE_sortGr.
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:"+ sarg + "}\t", ReportMath.CalcMul(jouR.z01_preis, jouR.z01_orgFaktor, fa.nksDruck))));

                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", jouR.z01_preis)));
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", jouR.z01_aktFaktor)));
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", jouR.z01_orgFaktor)));
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", jouR.z01_tischFaktor)));
                    int[] prGrp = new int[] { BufferConverter.GetHiNibble(jouR.z01_prE_sortGr), BufferConverter.GetLoNibble(jouR.z01_prE_sortGr) };
                    jourXls.AppendFormat("{0}\t{1}\t", prGrp[0], prGrp[1]);
                    eintText = string.Empty;
                    // Storno and retour columns use the same precedence as
                    // AppendFormatStornoRetour: any storno bit wins over retour.
                    if (status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().sastorno] || status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().sstorno] || status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().pstorno] || status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().zstorno]) {
                        eintText = KeyboardConverter.Get_tasText_str(fa, TC.TC_STORNO);
                    } else if (status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().retour] || status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().zretour]) {
                        eintText = KeyboardConverter.Get_tasText_str(fa, TasIndex.Retour);
                    }
                    jourXls.AppendFormat("{0}\t", eintText);
                    eintText = string.Empty;
                    // Only MemPluR entries get a Get_pEText_str text, indexed by the high nibble
                    // of z01_prE_sortGr minus one, so nibble 1 reads index 0.
                    if (eintTc == 10) {
                        eintText = fa.Get_pEText_str(prGrp[0] - 1);
                    }
                    jourXls.AppendFormat("{0}\t", eintText);
                    // A literal 0 column and four empty columns close the ztBullet row.
                    jourXls.Append("0\t");
                    jourXls.Append("\t\t\t\t");
                    break;
                case MemJouR.ZC.ztNonbuyAuth:
                    // The custom format contains tabs, so date and time become two columns. "00"
                    // is literal in a DateTime format, so the seconds always read 00.
                    jourXls.AppendFormat("{0:dd.MM.yyyy\tHH:mm:00\t}", jouR.z02_zeit);
                    jourXls.AppendFormat("{0}\t", jouR.z02_lfdNr);
                    jourXls.AppendFormat("{0}\t", jouR.z02_nachBonZahl);
                    jourXls.AppendFormat("{0}\t", jouR.z02_postenZahl);
                    string rechnungsNr = string.Empty;
                    if (status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().tisch] && jouR.z02_rechnungsNumTi != 0u) {
                        rechnungsNr = ReportText.Normalize(fa.rechnungsNr_str);
                    }
                    jourXls.AppendFormat("{0}\t{1}\t", rechnungsNr, jouR.z02_rechnungsNumTi);
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", jouR.z02_gesamtRechBtr)));
                    // Five z02_bits flags, z02_tagAlt, z02_monAlt and the fiskal bit follow as
                    // eight columns in this order.
                    jourXls.AppendFormat("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t", new object[] {
                        jouR.z02_bits[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_Z02_BITS>().reaktSperre] ? 1 : 0,
                        jouR.z02_bits[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_Z02_BITS>().trainingKe] ? 1 : 0,
                        jouR.z02_bits[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_Z02_BITS>().lagerKe] ? 1 : 0,
                        jouR.z02_bits[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_Z02_BITS>().nummerDruck] ? 1 : 0,
                        jouR.z02_bits[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_Z02_BITS>().hotel] ? 1 : 0,
                        jouR.z02_tagAlt,
                        jouR.z02_monAlt,
                        jouR.z02_bits[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_Z02_BITS>().fiskal] ? 1 : 0
                    });
                    jourXls.AppendFormat("{0}\t{1}\t", jouR.z02_gastAnzahl, jouR.z02_rechTeilZaehler);
                    break;
                case MemJouR.ZC.ztPayment:
                    // The columns are text, amount, MemWhF entry 1's kurz_str when both euro bits
                    // are set, then z03_gesamtSaldoTi.
                    jourXls.AppendFormat("{0}\t", ReportText.Normalize(this.GetBonText((int)jouR.z03_textDisp, fa, codepage)));
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", jouR.z03_btr)));
                    string whFremdText = string.Empty;
                    if (fa.softwFo[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_VBD_SOFT_FO>().euroUmrech]) {
                        DataTypes.bits32<GalleMex.Offset.Impl.Offset_BIT_SP2> bitSp = fa.bitSp2;
                        if (bitSp[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_BIT_SP2>().euroZeilePr]) {
                            if (whF.Find(0, 1u) != -1) {
                                whFremdText = ReportText.Normalize(whF.kurz_str);
                            }
                        }
                    }
                    jourXls.AppendFormat("{0}\t", whFremdText);
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", jouR.z03_gesamtSaldoTi)));
                    // With both euro bits set, the next two columns hold z03_eurobtr and entry 2's
                    // kurz_str. If entry 2 is missing, the value is read with nksDruck decimals
                    // and the name stays empty. Without the euro bits, two empty columns keep the
                    // count.
                    if (fa.softwFo[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_VBD_SOFT_FO>().euroUmrech] && fa.bitSp2[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_BIT_SP2>().euroZeilePr]) {
                        whFremdText = string.Empty;
                        int whFremdNks = fa.nksDruck;
                        if (whF.Find(0, 2u) != -1) {
                            whFremdText = ReportText.Normalize(whF.kurz_str);
                            whFremdNks = whF.nksFremdWaeh;
                        }

                        jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + ReportMath.FormatDigits(whFremdNks) + "}\t", DataConverter.GetInt32Decimal(jouR.Buffer, jouR.CurrentOffset + jouR.z03_eurobtr_Offset, whFremdNks, true))));
                        jourXls.AppendFormat("{0}\t", whFremdText);
                    } else {
                        jourXls.Append("\t\t");
                    }
                    // z03_drNr goes out as its two nibbles and, when nonzero, with the same TxtFdr
                    // or TxtKasse label as the printed layout.
                    jourXls.AppendFormat("{0}\t{1}\t", GalleMex.Helper.BufferConverter.GetHiNibble(jouR.z03_drNr), GalleMex.Helper.BufferConverter.GetLoNibble(jouR.z03_drNr));
                    if (jouR.z03_drNr != 0) {
                        jourXls.AppendFormat("{0} {1}\t", (jouR.z03_drNr > 64) ? ObneDex.Reports.Properties.Resources.TxtFdr : ObneDex.Reports.Properties.Resources.TxtKasse, jouR.z03_drNr & 15);
                    } else {
                        jourXls.Append("\t");
                    }
                    break;
                case MemJouR.ZC.ztTransfer:
                    // One suffix column comes first, then three label and amount pairs. Amounts
                    // are written even when zero, but a label only for nonzero amounts. The row
                    // ends with steuServ as 1 or 0 and a literal 0.
                    whFremdText = string.Empty;
                    if ((fa.softwFo[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_VBD_SOFT_FO>().euroUmrech] && fa.bitSp2[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_BIT_SP2>().euroZeilePr]) || jouR.z04_whNr != 0) {
                        if (whF.Find(0, (uint)(jouR.z04_whNr + 1)) != -1) {
                            whFremdText = ReportText.Normalize(whF.kurz_str);
                        }
                    }
                    jourXls.AppendFormat("{0}\t", whFremdText);
                    string zimmerText = string.Empty;
                    if (jouR.z04_btr0 != 0.00M) {
                        if (jouR.z04_bits[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_Z04_BITS>().steuServ]) {
                            zimmerText = ReportText.Normalize(fa.Get_mwstText_str(0));
                        } else {
                            zimmerText = ReportText.Normalize(fa.Get_servText_str(0));
                        }
                    }
                    jourXls.AppendFormat("{0}\t", zimmerText);
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", jouR.z04_btr0)));

                    zimmerText = string.Empty;
                    if (jouR.z04_btr1 != 0.00M) {
                        if (jouR.z04_bits[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_Z04_BITS>().steuServ]) {
                            zimmerText = ReportText.Normalize(fa.Get_mwstText_str(1));
                        } else {
                            zimmerText = ReportText.Normalize(fa.Get_servText_str(1));
                        }
                    }
                    jourXls.AppendFormat("{0}\t", zimmerText);
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", jouR.z04_btr1)));
                    zimmerText = string.Empty;
                    if (jouR.z04_btr2 != 0.00M) {
                        if (jouR.z04_bits[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_Z04_BITS>().steuServ]) {
                            zimmerText = ReportText.Normalize(fa.Get_mwstText_str(2));
                        } else {
                            zimmerText = ReportText.Normalize(fa.Get_servText_str(2));
                        }
                    }
                    jourXls.AppendFormat("{0}\t", zimmerText);
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", jouR.z04_btr2)));
                    jourXls.AppendFormat("{0}\t{1}\t", jouR.z04_bits[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_Z04_BITS>().steuServ] ? 1 : 0, 0);
                    break;
                case MemJouR.ZC.ztUmsatz:
                    // The labels here are umsatz_str followed by the index 0 to 3, not the
                    // Belgien_VatCode resources used in the printed layout.
                    whFremdText = string.Empty;
                    if ((fa.softwFo[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_VBD_SOFT_FO>().euroUmrech] && fa.bitSp2[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_BIT_SP2>().euroZeilePr]) || jouR.z05_whNr != 0) {
                        if (whF.Find(0, (uint)(jouR.z05_whNr + 1)) != -1) {
                            whFremdText = ReportText.Normalize(whF.kurz_str);
                        }
                    }
                    jourXls.AppendFormat("{0}\t", whFremdText);
                    string whErstText = string.Empty;
                    if (jouR.z05_btr0 != 0.00M) {
                        whErstText = string.Format("{0} {1}", ReportText.Normalize(fa.umsatz_str), 0);
                    }
                    jourXls.AppendFormat("{0}\t", whErstText);
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", jouR.z05_btr0)));
                    whErstText = string.Empty;
                    if (jouR.z05_btr1 != 0.00M) {
                        whErstText = string.Format("{0} {1}", ReportText.Normalize(fa.umsatz_str), 1);
                    }
                    jourXls.AppendFormat("{0}\t", whErstText);
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", jouR.z05_btr1)));
                    whErstText = string.Empty;
                    if (jouR.z05_btr2 != 0.00M) {
                        whErstText = string.Format("{0} {1}", ReportText.Normalize(fa.umsatz_str), 2);
                    }
                    jourXls.AppendFormat("{0}\t", whErstText);
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", jouR.z05_btr2)));
                    whErstText = string.Empty;
                    if (jouR.z05_btr3 != 0.00M) {
                        whErstText = string.Format("{0} {1}", ReportText.Normalize(fa.umsatz_str), 3);
                    }
                    jourXls.AppendFormat("{0}\t", whErstText);
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", jouR.z05_btr3)));
                    break;
                case MemJouR.ZC.ztCashRegistry:
                    jourXls.AppendFormat("{0}\t", KeyboardConverter.Get_tasText_str(fa, (int)jouR.z06_taste_tc));
                    // z06_proz uses a fixed two-decimal format. The amount is rounded the same way
                    // as in AppendFormat, and z06_tischBtr follows it.
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:0.00}\t", jouR.z06_proz)));
                    int val = ReportMath.DecimalToInt32(jouR.z06_btr, fa.nksDruck);
                    val += 5;
                    if (val < 0) {
                        val -= 10;
                    }

                    val /= 10;
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", ReportMath.Int32ToDecimal(val, fa.nksDruck))));
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", jouR.z06_tischBtr)));
                    // The decoded z06_bezFkt entry fills code, number and name columns. Like
                    // ztBullet, code 10 with number 1000000 leaves the name empty.
                    byte[] eintragz = new byte[] {
                        jouR.z06_bezFkt_tc,
                        jouR.z06_bezFkt_nr1,
                        jouR.z06_bezFkt_nr2,
                        jouR.z06_bezFkt_nr3
                    };
                    byte eintTc2 = 0;
                    int eintNr2 = 0;
                    string eintText2 = string.Empty;
                    KeyboardConverter.GetEintrag(eintragz, ref eintTc2, ref eintNr2);
                    switch (eintTc2) {
                        case 10:
                            if (eintNr2 != 1000000) {
                                if (pluR.Find(0, (uint)eintNr2) != -1) {
                                    eintText2 = ReportText.Normalize(pluR.text1_str);
                                }
                            }
                            break;
                        case 9:
                            if (wgR.Find(0, (uint)eintNr2) != -1) {
                                eintText2 = ReportText.Normalize(wgR.text1_str);
                            }
                            break;
                        case 26:
                            if (zusTxtR.Find(0, (uint)eintNr2) != -1) {
                                eintText2 = ReportText.Normalize(zusTxtR.text_str);
                            }
                            break;
                        default:
                            eintText2 = KeyboardConverter.Get_tasText_str(fa, (int)eintTc2);
                            break;
                    }
                    jourXls.AppendFormat("{0}\t{1}\t{2}\t", eintTc2, eintNr2, eintText2);
                    eintText2 = string.Empty;
                    if (status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().sastorno] || status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().sstorno] || status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().pstorno] || status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().zstorno]) {
                        eintText2 = KeyboardConverter.Get_tasText_str(fa, TC.TC_STORNO);
                    } else if (status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().retour] || status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().zretour]) {
                        eintText2 = KeyboardConverter.Get_tasText_str(fa, TasIndex.Retour);
                    }
                    jourXls.AppendFormat("{0}\t", eintText2);
                    break;
                case MemJouR.ZC.ztCredit:
                    // The columns are label, z07_btr, entry 1's kurz_str, the whNr value pair, the
                    // euro pair and the storno label. Unlike the printed layout, entry 1's
                    // kurz_str is also written when whNr is nonzero without the euro bits.
                    int whNr = 0;
                    whFremdText = string.Empty;

                    if (jouR.z07_taste_tc == 8 && fa.bitSp[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_BIT_SP>().kredit6Hotel]) {
                        byte kredTc = 0;
                        int kredNr = 0;
                        byte[] eintragk = new byte[] {
                            jouR.z07_taste_tc,
                            jouR.z07_taste_nr1,
                            jouR.z07_taste_nr2,
                            jouR.z07_taste_nr3
                        };

                        KeyboardConverter.GetEintrag(eintragk, ref kredTc, ref kredNr);
                        whFremdText = string.Format("{0} {1}", ReportText.Normalize(fa.zimmer_str), kredNr);
                    } else {
                        whFremdText = KeyboardConverter.Get_tasText_str(fa, (int)jouR.z07_taste_tc);
                        whNr = jouR.z07_taste_nr1;
                    }
                    jourXls.AppendFormat("{0}\t", whFremdText);
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", jouR.z07_btr)));
                    whFremdText = string.Empty;
                    if ((fa.softwFo[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_VBD_SOFT_FO>().euroUmrech] && fa.bitSp2[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_BIT_SP2>().euroZeilePr]) || whNr != 0) {
                        if (whF.Find(0, 1u) != -1) {
                            whFremdText = ReportText.Normalize(whF.kurz_str);
                        }
                    }
                    jourXls.AppendFormat("{0}\t", whFremdText);

                    // A missing MemWhF entry whNr + 1 still writes the value, with nksDruck
                    // decimals and an empty name, so the column count stays the same.
                    if (whNr != 0) {
                        whFremdText = string.Empty;
                        int whNks = fa.nksDruck;
                        if (whF.Find(0, (uint)(whNr + 1)) != -1) {
                            whFremdText = ReportText.Normalize(whF.kurz_str);
                            whNks = whF.nksFremdWaeh;
                        }
                        jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + ReportMath.FormatDigits(whNks) + "}\t", DataConverter.GetInt32Decimal(jouR.Buffer, jouR.CurrentOffset + jouR.z07_whbtr_Offset, whNks, true))));
                        jourXls.AppendFormat("{0}\t", whFremdText);
                    } else {
                        jourXls.Append("\t\t");
                    }
                    // The euro pair is written when both euro bits are set and whNr is not 1.
                    // Otherwise two empty columns take its place.
                    if (fa.softwFo[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_VBD_SOFT_FO>().euroUmrech] && fa.bitSp2[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_BIT_SP2>().euroZeilePr] && whNr != 1) {
                        whFremdText = string.Empty;
                        int whFremdNks = fa.nksDruck;
                        if (whF.Find(0, 2u) != -1) {
                            whFremdText = ReportText.Normalize(whF.kurz_str);
                            whFremdNks = whF.nksFremdWaeh;
                        }
                        jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + ReportMath.FormatDigits(whFremdNks) + "}\t", DataConverter.GetInt32Decimal(jouR.Buffer, jouR.CurrentOffset + jouR.z07_eurobtr_Offset, whFremdNks, true))));
                        jourXls.AppendFormat("{0}\t", whFremdText);
                    } else {
                        jourXls.Append("\t\t");
                    }
                    eintText = string.Empty;
                    if (status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().sastorno] || status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().sstorno] || status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().pstorno] || status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().zstorno]) {
                        eintText = KeyboardConverter.Get_tasText_str(fa, TC.TC_STORNO);
                    } else if (status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().retour] || status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().zretour]) {
                        eintText = KeyboardConverter.Get_tasText_str(fa, TasIndex.Retour);
                    }
                    jourXls.AppendFormat("{0}\t", eintText);
                    break;
                case MemJouR.ZC.ztKeypress:
                    // Same label rule as the printed ztKeypress layout, with the amount in the
                    // next column.
                    if (jouR.z08_taste_nr1 > 0) {
                        jourXls.AppendFormat("Z-{0} {1}\t", ReportText.Normalize(fa.umsatz_str), jouR.z08_taste_nr1 - 1);
                    } else {
                        jourXls.AppendFormat("{0}\t", KeyboardConverter.Get_tasText_str(fa, TC.TC_ZWSU));
                    }
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", jouR.z08_btr)));
                    break;
                case MemJouR.ZC.ztBon:
                    // Follows the ztCredit column order, with the GetBonText text first and the
                    // entry 1 kurz_str rule keyed on z09_whNr.
                    jourXls.AppendFormat("{0}\t", this.GetBonText((int)jouR.z09_textDisp, fa, codepage));
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", jouR.z09_btr)));
                    whNr = jouR.z09_whNr;
                    whFremdText = string.Empty;
                    if ((fa.softwFo[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_VBD_SOFT_FO>().euroUmrech] && fa.bitSp2[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_BIT_SP2>().euroZeilePr]) || whNr != 0) {
                        if (whF.Find(0, 1u) != -1) {
                            whFremdText = ReportText.Normalize(whF.kurz_str);
                        }
                    }
                    jourXls.AppendFormat("{0}\t", whFremdText);
                    if (whNr != 0) {
                        whFremdText = string.Empty;
                        int whFremdNks = fa.nksDruck;
                        if (whF.Find(0, (uint)(whNr + 1)) != -1) {
                            whFremdText = ReportText.Normalize(whF.kurz_str);
                            whFremdNks = whF.nksFremdWaeh;
                        }
                        jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + ReportMath.FormatDigits(whFremdNks) + "}\t", DataConverter.GetInt32Decimal(jouR.Buffer, jouR.CurrentOffset + jouR.z09_whbtr_Offset, whFremdNks, true))));
                        jourXls.AppendFormat("{0}\t", whFremdText);
                    } else {
                        jourXls.Append("\t\t");
                    }
                    if (fa.softwFo[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_VBD_SOFT_FO>().euroUmrech]) {
                        DataTypes.bits32<GalleMex.Offset.Impl.Offset_BIT_SP2> bitSp10 = fa.bitSp2;
                        if (bitSp10[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_BIT_SP2>().euroZeilePr]) {
                            if (whNr != 1) {
                                whFremdText = string.Empty;
                                int whFremdNks2 = fa.nksDruck;
                                if (whF.Find(0, 2u) != -1) {
                                    whFremdText = ReportText.Normalize(whF.kurz_str);
                                    whFremdNks2 = whF.nksFremdWaeh;
                                }
                                jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + ReportMath.FormatDigits(whFremdNks2) + "}\t", DataConverter.GetInt32Decimal(jouR.Buffer, jouR.CurrentOffset + jouR.z09_eurobtr_Offset, whFremdNks2, true))));
                                jourXls.AppendFormat("{0}\t", whFremdText);
                                break;
                            }
                        }
                    }
                    // Reached only when the euro pair was skipped, because that branch leaves the
                    // switch with its own break. The two empty columns stand in for the pair.
                    jourXls.Append("\t\t");
                    break;
                case MemJouR.ZC.ztMpluEinzel:
                    // Only the entry number and name are written, not the code. Code 10 with
                    // number 1000000 uses tasText 70 here, as in the printed layout.
                    byte[] eintragx = new byte[] {
                        jouR.z10_taste_tc,
                        jouR.z10_taste_nr1,
                        jouR.z10_taste_nr2,
                        jouR.z10_taste_nr3
                    };
                    byte eintTc3 = 0;
                    int eintNr3 = 0;
                    string eintText3 = string.Empty;
                    KeyboardConverter.GetEintrag(eintragx, ref eintTc3, ref eintNr3);
                    switch (eintTc3) {
                        case 10:
                            if (eintNr3 == 1000000) {
                                eintText3 = KeyboardConverter.Get_tasText_str(fa, 70);
                            } else if (pluR.Find(0, (uint)eintNr3) != -1) {
                                eintText3 = ReportText.Normalize(pluR.text1_str);
                            }
                            break;
                        case 9:
                            if (wgR.Find(0, (uint)eintNr3) != -1) {
                                eintText3 = ReportText.Normalize(wgR.text1_str);
                            }
                            break;
                        case 26:
                            if (zusTxtR.Find(0, (uint)eintNr3) != -1) {
                                eintText3 = ReportText.Normalize(zusTxtR.text_str);
                            }
                            break;
                        default:
                            eintText3 = KeyboardConverter.Get_tasText_str(fa, (int)eintTc3);
                            break;
                    }
                    jourXls.AppendFormat("{0}\t{1}\t", eintNr3, eintText3);
                    // With mpluPr set, z10_preis, z10_einzelPreis and z10_prE follow. Otherwise
                    // three empty columns keep the row width.
                    if (jouR.z10_bits[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_JOUR_Z10_BITS>().mpluPr]) {
                        jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", jouR.z10_preis)));
                        jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", jouR.z10_einzelPreis)));
                        jourXls.AppendFormat("{0}\t", jouR.z10_prE);
                    } else {
                        jourXls.Append("\t\t\t");
                    }
                    break;
                case MemJouR.ZC.ztWarnloop:
                    byte[] eintragy = new byte[] {
                        jouR.z11_taste_tc,
                        jouR.z11_taste_nr1,
                        jouR.z11_taste_nr2,
                        jouR.z11_taste_nr3
                    };
                    byte eintTc4 = 0;
                    int eintNr4 = 0;
                    string eintText4 = string.Empty;
                    KeyboardConverter.GetEintrag(eintragy, ref eintTc4, ref eintNr4);
                    switch (eintTc4) {
                        case 10:
                            if (eintNr4 != 1000000) {
                                if (pluR.Find(0, (uint)eintNr4) != -1) {
                                    eintText4 = ReportText.Normalize(pluR.text1_str);
                                }
                            }
                            break;
                        case 9:
                            if (wgR.Find(0, (uint)eintNr4) != -1) {
                                eintText4 = ReportText.Normalize(wgR.text1_str);
                            }
                            break;
                        case 26:
                            if (zusTxtR.Find(0, (uint)eintNr4) != -1) {
                                eintText4 = ReportText.Normalize(zusTxtR.text_str);
                            }
                            break;
                        default:
                            eintText4 = KeyboardConverter.Get_tasText_str(fa, (int)eintTc4);
                            break;
                    }
                    jourXls.AppendFormat("{0}\t{1}\t", eintNr4, eintText4);
                    // The three factors use a fixed two-decimal format, not the nksDruck format
                    // string.
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:0.00}\t", jouR.z11_aktFaktor)));
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:0.00}\t", jouR.z11_orgFaktor)));
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:0.00}\t", jouR.z11_tischFaktor)));
                    eintText = string.Empty;
                    if (status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().sastorno] || status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().sstorno] || status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().pstorno] || status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().zstorno]) {
                        eintText = KeyboardConverter.Get_tasText_str(fa, TC.TC_STORNO);
                    } else if (status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().retour] || status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().zretour]) {
                        eintText = KeyboardConverter.Get_tasText_str(fa, TasIndex.Retour);
                    }
                    jourXls.AppendFormat("{0}\t", eintText);
                    break;
                // Unlike the printed layout, the from and to values are written even when their
                // MemWhF entry is missing, using nksDruck decimals and an empty name.
                case MemJouR.ZC.ztTcCode:
                    jourXls.AppendFormat("{0}\t", KeyboardConverter.Get_tasText_str(fa, (int)jouR.z12_taste_tc));
                    jourXls.AppendFormat("{0}\t", KeyboardConverter.Get_tasText_str(fa, (int)jouR.z12_tcvon_tc));
                    whFremdText = string.Empty;
                    int whFremdNks3 = fa.nksDruck;
                    if (whF.Find(0, (uint)(jouR.z12_tcvon_nr1 + 1)) != -1) {
                        whFremdText = ReportText.Normalize(whF.kurz_str);
                        whFremdNks3 = whF.nksFremdWaeh;
                    }
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + ReportMath.FormatDigits(whFremdNks3) + "}\t", DataConverter.GetInt32Decimal(jouR.Buffer, jouR.CurrentOffset + jouR.z12_btrvon_Offset, whFremdNks3, true))));
                    jourXls.AppendFormat("{0}\t", whFremdText);
                    jourXls.AppendFormat("{0}\t", ObneDex.Reports.Properties.Resources.TxtNach);
                    jourXls.AppendFormat("{0}\t", KeyboardConverter.Get_tasText_str(fa, (int)jouR.z12_tcnach_tc));
                    whFremdText = string.Empty;
                    int whFremdNks4 = fa.nksDruck;
                    if (whF.Find(0, (uint)(jouR.z12_tcnach_nr1 + 1)) != -1) {
                        whFremdText = ReportText.Normalize(whF.kurz_str);
                        whFremdNks4 = whF.nksFremdWaeh;
                    }
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + ReportMath.FormatDigits(whFremdNks4) + "}\t", DataConverter.GetInt32Decimal(jouR.Buffer, jouR.CurrentOffset + jouR.z12_btrnach_Offset, whFremdNks4, true))));
                    jourXls.AppendFormat("{0}\t", whFremdText);
                    break;
                case MemJouR.ZC.ztTischwechsel:
                    jourXls.AppendFormat("{0}\t", KeyboardConverter.Get_tasText_str(fa, (int)jouR.z13_taste_tc));
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", jouR.z13_btr)));
                    // Source and target are each split into the part below 10000 and the quotient,
                    // with a label chosen as for orgTi. TxtNach sits in its own column between
                    // them.
                    int tischNr = jouR.z13_qTischNr % 10000;
                    int tc2 = jouR.z13_qTischNr / 10000;
                    string zimmerTischText2 = string.Empty;
                    if (status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().tisch]) {
                        zimmerTischText2 = KeyboardConverter.Get_tasText_str(fa, TC.TC_TISCH);
                        if (tiR.Find(0, BufferConverter.MakeUInt64((uint)tc2, (uint)tischNr)) != -1) {
                            DataTypes.bits8<GalleMex.Offset.Impl.Offset_TI_BITS> bits2 = tiR.bits;
                            if (bits2[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_TI_BITS>().zimmer]) {
                                zimmerTischText2 = ReportText.Normalize(fa.zimmer_str);
                            }
                        }
                    }
                    jourXls.AppendFormat("{0}\t{1}\t{2}\t", zimmerTischText2, tischNr, tc2);
                    jourXls.AppendFormat("{0}\t", ObneDex.Reports.Properties.Resources.TxtNach);
                    tischNr = jouR.z13_zTischNr % 10000;
                    tc2 = jouR.z13_zTischNr / 10000;
                    zimmerTischText2 = string.Empty;
                    if (status[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_ASTAT>().tisch]) {
                        zimmerTischText2 = KeyboardConverter.Get_tasText_str(fa, TC.TC_TISCH);
                        if (tiR.Find(0, BufferConverter.MakeUInt64((uint)tc2, (uint)tischNr)) != -1) {
                            DataTypes.bits8<GalleMex.Offset.Impl.Offset_TI_BITS> bits3 = tiR.bits;
                            if (bits3[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_TI_BITS>().zimmer]) {
                                zimmerTischText2 = ReportText.Normalize(fa.zimmer_str);
                            }
                        }
                    }
                    jourXls.AppendFormat("{0}\t{1}\t{2}\t", zimmerTischText2, tischNr, tc2);
                    break;
                case MemJouR.ZC.ztRechnung:
                    jourXls.AppendFormat("{0}\t", KeyboardConverter.Get_tasText_str(fa, 43));
                    // Same BcdToHex32 value as the printed layout, after the tasText 43 column.
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", (int)DataConverter.BcdToHex32((uint)jouR.z14_nummer))));
                    break;
                case MemJouR.ZC.ztPffdbBtr:
                    // Five empty columns come first, then the suffix column, then four netto_str
                    // label and amount pairs numbered 0 to 3.
                    jourXls.Append("\t\t\t\t\t");
                    whNr = jouR.z15_whNr;
                    eintText = string.Empty;
                    if ((fa.softwFo[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_VBD_SOFT_FO>().euroUmrech] && fa.bitSp2[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_BIT_SP2>().euroZeilePr]) || whNr != 0) {
                        if (whF.Find(0, (uint)(whNr + 1)) != -1) {
                            eintText = ReportText.Normalize(whF.kurz_str);
                        }
                    }
                    jourXls.AppendFormat("{0}\t", eintText);
                    eintText = string.Empty;
                    if (jouR.z15_btr0 != 0.00M) {
                        eintText = string.Format("{0} {1}", ReportText.Normalize(fa.netto_str), 0);
                    }
                    jourXls.AppendFormat("{0}\t", eintText);
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", jouR.z15_btr0)));
                    eintText = string.Empty;
                    if (jouR.z15_btr1 != 0.00M) {
                        eintText = string.Format("{0} {1}", ReportText.Normalize(fa.netto_str), 1);
                    }
                    jourXls.AppendFormat("{0}\t", eintText);
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", jouR.z15_btr1)));
                    eintText = string.Empty;
                    if (jouR.z15_btr2 != 0.00M) {
                        eintText = string.Format("{0} {1}", ReportText.Normalize(fa.netto_str), 2);
                    }
                    jourXls.AppendFormat("{0}\t", eintText);
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", jouR.z15_btr2)));
                    eintText = string.Empty;
                    if (jouR.z15_btr3 != 0.00M) {
                        eintText = string.Format("{0} {1}", ReportText.Normalize(fa.netto_str), 3);
                    }
                    jourXls.AppendFormat("{0}\t", eintText);
                    jourXls.Append(ReportText.NormalizeComma(string.Format("{0:" + sarg + "}\t", jouR.z15_btr3)));
                    break;
                case MemJouR.ZC.ztStoError:
                    // kennung, zeitraum, zusTyp, zusNr and code are decoded and the texts chosen
                    // the same way as in AppendFormatStoerungsCode, with the choices held in stoNr
                    // and zustNr.
                    int kennung = jouR.zF9_kennung & 15;
                    int zeitraum = jouR.zF9_kennung >> 4;
                    int zusNr = jouR.zF9_zusatz & 15;
                    int zusTyp = jouR.zF9_zusatz >> 4;
                    uint code = (uint)jouR.zF9_code;
                    uint codeHex = DataConverter.BcdToHex32(code);
                    uint codeNr = code & 4294967280u;
                    string stoNr = string.Empty;
                    string zustNr = string.Empty;
                    switch (kennung) {
                        case 0:
                            stoNr = ObneDex.Reports.Properties.Resources.TxtCPUStatus;
                            break;
                        case 1:
                            stoNr = ObneDex.Reports.Properties.Resources.TxtSpeicherstoerung;
                            switch (zusTyp) {
                                case 0:
                                    zustNr = ObneDex.Reports.Properties.Resources.TxtKundenadresse;
                                    code = codeHex;
                                    break;
                                case 1:
                                    zustNr = ObneDex.Reports.Properties.Resources.TxtFinanzspeicherZ1Z2GT;
                                    break;
                                case 2:
                                    zustNr = ObneDex.Reports.Properties.Resources.TxtHauptgrUmsSp;
                                    switch (zeitraum) {
                                        case 1:
                                            zustNr = string.Format("{0} {1}", zustNr, ObneDex.Reports.Properties.Resources.TxtTaeglich);
                                            break;
                                        case 2:
                                            zustNr = string.Format("{0} {1}", zustNr, ObneDex.Reports.Properties.Resources.TxtMonatlich);
                                            break;
                                    }
                                    break;
                                case 3:
                                    zustNr = ObneDex.Reports.Properties.Resources.TxtZeitzonenUmsSp;
                                    switch (zeitraum) {
                                        case 1:
                                            zustNr = string.Format("{0} {1}", zustNr, ObneDex.Reports.Properties.Resources.TxtTaeglich);
                                            break;
                                        case 2:
                                            zustNr = string.Format("{0} {1}", zustNr, ObneDex.Reports.Properties.Resources.TxtMonatlich);
                                            break;
                                    }
                                    break;
                                case 4:
                                    zustNr = ObneDex.Reports.Properties.Resources.TxtWarengruppe;
                                    code = codeNr;
                                    switch (zeitraum) {
                                        case 1:
                                            zustNr = string.Format("{0} {1}", zustNr, ObneDex.Reports.Properties.Resources.TxtTaeglich);
                                            break;
                                        case 2:
                                            zustNr = string.Format("{0} {1}", zustNr, ObneDex.Reports.Properties.Resources.TxtMonatlich);
                                            break;
                                    }
                                    break;
                                case 5:
                                    zustNr = ObneDex.Reports.Properties.Resources.TxtPluTexte;
                                    code = codeHex;
                                    switch (zeitraum) {
                                        case 1:
                                            zustNr = string.Format("{0} {1}", zustNr, ObneDex.Reports.Properties.Resources.TxtTaeglich);
                                            break;
                                        case 2:
                                            zustNr = string.Format("{0} {1}", zustNr, ObneDex.Reports.Properties.Resources.TxtMonatlich);
                                            break;
                                    }
                                    break;
                                case 6:
                                    zustNr = ObneDex.Reports.Properties.Resources.TxtTisch;
                                    code = codeHex;
                                    break;
                                case 7:
                                    zustNr = ObneDex.Reports.Properties.Resources.TxtAplSpeicher;
                                    code = codeNr;
                                    if (zeitraum == 0) {
                                        switch (zusNr) {
                                            case 1:
                                                zustNr = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtKassensollSpeicher, zustNr);
                                                break;
                                            case 2:
                                                zustNr = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtWaehrungsSpeicher, zustNr);
                                                break;
                                        }
                                    } else {
                                        switch (zusNr) {
                                            case 1:
                                                zustNr = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtUmsatz12, zustNr);
                                                break;
                                            case 2:
                                                zustNr = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtFinanzwegSpeicher, zustNr);
                                                break;
                                            case 3:
                                                zustNr = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtSonderSpeicher, zustNr);
                                                break;
                                            case 4:
                                                zustNr = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtStornoSpeicher, zustNr);
                                                break;
                                            case 5:
                                                zustNr = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtFunktion34, zustNr);
                                                break;
                                        }
                                        switch (zeitraum) {
                                            case 1:
                                                zustNr = string.Format("{0} {1}", zustNr, ObneDex.Reports.Properties.Resources.TxtTaeglich);
                                                break;
                                            case 2:
                                                zustNr = string.Format("{0} {1}", zustNr, ObneDex.Reports.Properties.Resources.TxtMonatlich);
                                                break;
                                        }
                                    }
                                    break;
                                case 8:
                                    zustNr = ObneDex.Reports.Properties.Resources.TxtBedienerSpeicher;
                                    code = codeNr;
                                    if (zeitraum == 0) {
                                        switch (zusNr) {
                                            case 1:
                                                zustNr = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtProgrammSpeicher, zustNr);
                                                break;
                                            case 2:
                                                zustNr = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtBedienersollSpeicher, zustNr);
                                                break;
                                            case 3:
                                                zustNr = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtWaehrungsSpeicher, zustNr);
                                                break;
                                        }
                                    } else {
                                        switch (zusNr) {
                                            case 1:
                                                zustNr = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtUmsatz12, zustNr);
                                                break;
                                            case 2:
                                                zustNr = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtFinanzwegSpeicher, zustNr);
                                                break;
                                            case 3:
                                                zustNr = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtBedienerUmsatzgrSp, zustNr);
                                                break;
                                            case 4:
                                                zustNr = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtSonderSpeicher, zustNr);
                                                break;
                                            case 5:
                                                zustNr = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtStornoSpeicher, zustNr);
                                                break;
                                            case 6:
                                                zustNr = string.Format("{0} {1}", ObneDex.Reports.Properties.Resources.TxtKassiertSpeicher, zustNr);
                                                break;
                                        }
                                        switch (zeitraum) {
                                            case 1:
                                                zustNr = string.Format("{0} {1}", zustNr, ObneDex.Reports.Properties.Resources.TxtTaeglich);
                                                break;
                                            case 2:
                                                zustNr = string.Format("{0} {1}", zustNr, ObneDex.Reports.Properties.Resources.TxtMonatlich);
                                                break;
                                        }
                                    }
                                    break;
                            }
                            break;
                        case 2:
                            stoNr = ObneDex.Reports.Properties.Resources.TxtJournalStatus;
                            break;
                        case 3:
                            stoNr = ObneDex.Reports.Properties.Resources.TxtVerbundStatus;
                            break;
                        case 4:
                            stoNr = ObneDex.Reports.Properties.Resources.TxtDruckmodulStatus;
                            break;
                        case 5:
                            switch (zusTyp) {
                                case 1:
                                    stoNr = ObneDex.Reports.Properties.Resources.TxtBondruckerStatus;
                                    break;
                                case 2:
                                    stoNr = ObneDex.Reports.Properties.Resources.TxtJournaldruckerStatus;
                                    break;
                                case 3:
                                    stoNr = ObneDex.Reports.Properties.Resources.TxtGCPStatus;
                                    break;
                                case 4:
                                    stoNr = ObneDex.Reports.Properties.Resources.TxtFerndruckerStatus;
                                    break;
                            }
                            break;
                        case 6:
                            stoNr = ObneDex.Reports.Properties.Resources.TxtPCCOMStatus;
                            break;
                        case 7:
                            stoNr = ObneDex.Reports.Properties.Resources.TxtSchankStatus;
                            break;
                        case 8:
                            stoNr = ObneDex.Reports.Properties.Resources.TxtOrdermanStatus;
                            break;
                        case 10:
                            stoNr = ObneDex.Reports.Properties.Resources.TxtHotelmodulStatus;
                            break;
                    }
                    // Month comes before day, each in its own column because of the tab inside the
                    // format. The time follows as one more column.
                    jourXls.AppendFormat("{0:MM\tdd\t}", jouR.zF9_datum);
                    jourXls.AppendFormat("{0:HH:mm}\t", jouR.zF9_zeit);
                    jourXls.AppendFormat("{0}\t{1}\t{2}\t", kennung, zeitraum, stoNr);
                    // Unlike the printed layout, code is always written, even when zero and even
                    // when there is a detail text.
                    jourXls.AppendFormat("{0}\t{1}\t{2}\t{3}\t", zusTyp, zusNr, zustNr, code);
                    break;
                default:
                    // An unknown code is only traced. The prefix columns already written stay in
                    // jourXls, and false is returned.
                    Cis.Log.Trace("ZC FEHLER {0} {1}\t", jouR.CurrentRecord + 1, zCode);
                    return false;
            }
            if (jourXls.Length == 0) {
                Cis.Log.Trace("EMPTY RECORD:", jouR.CurrentRecord + 1, zCode);
                return false;
            }
            // With manRngJour set, every row that gets this far counts as written. Otherwise a row
            // with splType 1 keeps its text in jourXls but returns false.
            if (fa.dawJour[jouR.Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_DAW_JOUR>().manRngJour]) {
                return true;
            }
            return splType == 0;
        }
    }
}
