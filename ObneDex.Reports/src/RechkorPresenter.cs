/*
 * Builds bindable lists from the memory records reached through RechkorParameters.Accessors, lets
 * a caller stage quantity bookings against them, and posts the staged bookings back into the PLU,
 * Wg, KeR, Ra and AplR records. RechkorParameters must be assigned before Load, before a PeNr
 * change, and before NeuBuchung or AktualizierenBuchung, because each of these reads it. Load
 * fills the PeNr and KeNr lookups, selects price slot 1 and the first listed KeNr, loads the
 * articles for that slot and empties the staged bookings. NeuBuchung and LoeschenBuchung maintain
 * BuchungItems and keep BuchGesamt equal to the sum of the staged items' Umsatz.
 * AktualizierenBuchung removes the bookings it posted and reloads the articles so they show the
 * updated totals.
 */
namespace ObneDex.Reports
{
    using System;
    using Cis;
    using GalleMex;
    using GalleMex.Offset.Impl;
    using GalleMex.Accessor.Impl;
    using GalleMex.DataTypes;
    using ObneDex.Reports.Generators;
    using ObneDex.Reports.Model;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// RechkorPresenter
    /// </summary>
    public class RechkorPresenter : DataItem
    {
        /// <summary>
        /// RechkorPresenter ~ private Members: _peLookup
        /// </summary>
        private BindingList<KeyValuePair<int, string>> _peLookup = new BindingList<KeyValuePair<int, string>>();

        /// <summary>
        /// RechkorPresenter ~ private Members: _keLookup
        /// </summary>
        private BindingList<KeyValuePair<int, string>> _keLookup = new BindingList<KeyValuePair<int, string>>();

        /// <summary>
        /// RechkorPresenter ~ private Members: _artikelItems
        /// </summary>
        private BindingList<RechkorArtikelItem> _artikelItems = new BindingList<RechkorArtikelItem>();

        /// <summary>
        /// RechkorPresenter ~ private Members: _buchungItems
        /// </summary>
        private BindingList<RechkorArtikelItem> _buchungItems = new BindingList<RechkorArtikelItem>();

        /// <summary>
        /// RechkorPresenter ~ private Members: _rechkorParameters
        /// </summary>
        private RechkorParameters _rechkorParameters;

        /// <summary>
        /// RechkorPresenter ~ private Members: _peNr
        /// </summary>
        private int _peNr;

        /// <summary>
        /// RechkorPresenter ~ private Members: _buchKeNr
        /// </summary>
        private int _buchKeNr;

        /// <summary>
        /// RechkorPresenter ~ private Members: _buchAnzahl
        /// </summary>
        private decimal _buchAnzahl;

        /// <summary>
        /// RechkorPresenter ~ private Members: _buchGesamt
        /// </summary>
        private decimal _buchGesamt;

        /// <summary>
        /// RechkorPresenter ~ public Constructors: RechkorPresenter()
        /// </summary>
        public RechkorPresenter()
        {
            // AllowEdit is what the lists report to bound controls such as grids, so those
            // controls offer no in-place editing. The code in this class still adds, fills and
            // removes items itself through Add, AddNew and RemoveAt.
            _peLookup.AllowEdit = false;
            _keLookup.AllowEdit = false;

            _artikelItems.AllowEdit = false;
            _buchungItems.AllowEdit = false;
        } // RechkorPresenter()

        /// <summary>
        /// RechkorPresenter ~ public Properties: RechkorParameters
        /// </summary>
        public RechkorParameters RechkorParameters
        {
            get
            {
                return _rechkorParameters;
            } // _rechkorParameters

            // Assigning new parameters reloads nothing. Call Load afterwards so the lookups and
            // articles are read through the new accessors.
            set
            {
                _rechkorParameters = value;
            } // _rechkorParameters
        } // RechkorParameters

        /// <summary>
        /// RechkorPresenter ~ public Properties: PeNr
        /// </summary>
        public int PeNr
        {
            get
            {
                return _peNr;
            } // _peNr

            // A change of price slot reloads ArtikelItems at once. Assigning the current value
            // does nothing. Unlike BuchAnzahl, no change notification is raised.
            set
            {
                if (_peNr != value)
                {
                    // The field is stored before the reload. If LoadArtikelItems throws, for a
                    // missing RechkorParameters or a slot outside the enabled range, the new value
                    // stays in place anyway.
                    _peNr = value;
                    LoadArtikelItems(_peNr);
                } // _peNr != value
            } // _peNr
        } // PeNr

        /// <summary>
        /// RechkorPresenter ~ public Properties: BuchKeNr
        /// </summary>
        public int BuchKeNr
        {
            get
            {
                return _buchKeNr;
            } // _buchKeNr

            // Only stores the value: there is no reload, no notification and no check against
            // KeLookup. A KeNr missing from the lookup is rejected later by CanNeuBuchung.
            set
            {
                if (_buchKeNr != value)
                {
                    _buchKeNr = value;
                } // _buchKeNr != value
            } // _buchKeNr
        } // BuchKeNr

        /// <summary>
        /// RechkorPresenter ~ public Properties: BuchAnzahl
        /// </summary>
        public decimal BuchAnzahl
        {
            get
            {
                return _buchAnzahl;
            } // _buchAnzahl

            // Raises BuchAnzahl only on a real change. While the value is zero, CanNeuBuchung
            // refuses every booking.
            set
            {
                if (_buchAnzahl != value)
                {
                    _buchAnzahl = value;
                    RaisePropertyChanged("BuchAnzahl");
                } // _buchAnzahl != value
            } // _buchAnzahl
        } // BuchAnzahl

        /// <summary>
        /// RechkorPresenter ~ public Properties: BuchGesamt
        /// </summary>
        public decimal BuchGesamt
        {
            get
            {
                return _buchGesamt;
            } // _buchGesamt

            // NeuBuchung, LoeschenBuchung and AktualizierenBuchung adjust this running total by
            // each staged item's Umsatz, so it normally equals the sum of Umsatz over
            // BuchungItems.
            set
            {
                if (_buchGesamt != value)
                {
                    _buchGesamt = value;
                    RaisePropertyChanged("BuchGesamt");
                } // _buchGesamt != value
            } // _buchGesamt
        } // BuchGesamt

        /// <summary>
        /// RechkorPresenter ~ public Properties: PeLookup
        /// </summary>
        public BindingList<KeyValuePair<int, string>> PeLookup
        {
            // Always returns the same list instance, which is cleared and refilled in place. A
            // control bound once therefore sees every reload.
            get
            {
                return _peLookup;
            } // _peLookup
        } // PeLookup

        /// <summary>
        /// RechkorPresenter ~ public Properties: KeLookup
        /// </summary>
        public BindingList<KeyValuePair<int, string>> KeLookup
        {
            get
            {
                return _keLookup;
            } // _keLookup
        } // KeLookup

        /// <summary>
        /// RechkorPresenter ~ public Properties: ArtikelItems
        /// </summary>
        public BindingList<RechkorArtikelItem> ArtikelItems
        {
            // Positions in this list are the artikelPos arguments of CanNeuBuchung and NeuBuchung.
            // A reload renumbers them.
            get
            {
                return _artikelItems;
            } // _artikelItems
        } // ArtikelItems

        /// <summary>
        /// RechkorPresenter ~ public Properties: BuchungItems
        /// </summary>
        public BindingList<RechkorArtikelItem> BuchungItems
        {
            // Positions in this list are the buchungPos values returned by NeuBuchung and accepted
            // by LoeschenBuchung. A removal shifts every later position down by one.
            get
            {
                return _buchungItems;
            } // _buchungItems
        } // BuchungItems

        /// <summary>
        /// RechkorPresenter ~ private Methods: GetPeLookupValue(int peNr)
        /// </summary>
        private string GetPeLookupValue(int peNr)
        {
            // Linear scan that returns the first matching label. It returns null when the key is
            // absent, and CanNeuBuchung treats that as "slot not selectable".
            foreach (KeyValuePair<int, string> keyValuePair in _peLookup)
            {
                if (keyValuePair.Key == peNr)
                {
                    return keyValuePair.Value;
                } // keyValuePair.Key == peNr
            } // foreach (KeyValuePair<int, string> keyValuePair in _peLookup)
            return null;
        } // GetPeLookupValue(int peNr)

        /// <summary>
        /// RechkorPresenter ~ private Methods: LoadPeLookup()
        /// </summary>
        private int LoadPeLookup()
        {
            // Three switches read through offsets: whether slots 2 and 3 exist, and which label
            // slot 3 gets.
            MemFa memFa = _rechkorParameters.Accessors.MemFa;
            bool prEb3AH = memFa.bitSp[_rechkorParameters.Accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP>().prEb3AH];
            bool preis2 = memFa.softwFo[_rechkorParameters.Accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().preis2];
            bool preis3 = memFa.softwFo[_rechkorParameters.Accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().preis3];
            // Example: with preis2 off and preis3 on, the list becomes {1 "Preis 1", 3 "Preis 3"},
            // or "Preis AH" when the prEb3AH bit is set. Slot 1 is always present.
            _peLookup.Clear();
            _peLookup.Add(new KeyValuePair<int, string>(1, "Preis 1"));
            if (preis2)
            {
                _peLookup.Add(new KeyValuePair<int, string>(2, "Preis 2"));
            } // if (preis2)
            if (preis3)
            {
                _peLookup.Add(new KeyValuePair<int, string>(3, prEb3AH ? "Preis AH" : "Preis 3"));
            } // if (preis3)
            // Always 1, the one key that is always listed. Load uses it as the initial PeNr.
            return 1;
        } // LoadPeLookup()
        
        /// <summary>
        /// RechkorPresenter ~ private Methods: GetKeLookupValue(int keNr)
        /// </summary>
        private string GetKeLookupValue(int keNr)
        {
            // Same first-match scan as GetPeLookupValue. A null result makes CanNeuBuchung reject
            // the current BuchKeNr.
            foreach (KeyValuePair<int, string> keyValuePair in _keLookup)
            {
                if (keyValuePair.Key == keNr)
                {
                    return keyValuePair.Value;
                } // keyValuePair.Key == keNr
            } // foreach (KeyValuePair<int, string> keyValuePair in _keLookup)
            return null;
        } // GetKeLookupValue(int keNr)

        /// <summary>
        /// RechkorPresenter ~ private Methods: LoadKeLookup()
        /// </summary>
        private int LoadKeLookup()
        {
            // -1 marks "no KeR record listed yet". It is replaced by the first record that passes
            // every filter below.
            int keNr = -1;
            // Each report type supplies a RptFrom to RptTo key range. These ranges decide which
            // KeR records may appear in the lookup.
            ReportGeneratorParams reportParams25 = _rechkorParameters.GetReportParams(ReportGeneratorType.ProkeReport_WithKeyboardKeys);
            ReportGeneratorParams reportParams27 = _rechkorParameters.GetReportParams(ReportGeneratorType.ProKassenReport);
            ReportGeneratorParams reportParams29 = _rechkorParameters.GetReportParams(ReportGeneratorType.ProKellnerReport);
            _keLookup.Clear();

            MemFa memFa = _rechkorParameters.Accessors.MemFa;
            MemKeR memKeR = _rechkorParameters.Accessors.MemKeR;

            // These switches decide whether the manual-invoice and the two gast field groups take
            // part in the non-zero test further down.
            bool manRngKeBer = memFa.dawAllgBer[_rechkorParameters.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().manRngKeBer];
            bool gastAnzKeBer = memFa.dawAllgBer[_rechkorParameters.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().gastAnzKeBer];
            bool aufrAnzKeBar = memFa.dawAllgBer[_rechkorParameters.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().aufrAnzKeBer];

            // Reset rewinds the enumeration, so every call walks all KeR records from the start.
            memKeR.Reset();
            while (memKeR.MoveNext())
            {
                int keyValue = (int)memKeR.Key;
                bool lager = memKeR.kePrg_bits[_rechkorParameters.Accessors.OffsetManager.GetOffsetItem<Offset_KE_PRG_BITS>().lager];
                bool kassier = memKeR.kePrg_bits[_rechkorParameters.Accessors.OffsetManager.GetOffsetItem<Offset_KE_PRG_BITS>().kassier];
                // A record with the lager bit is kept only if ProKellnerReport parameters exist
                // and its key lies inside their range, bounds included.
                if (lager && !(reportParams29 != null && (reportParams29.RptFrom <= keyValue && keyValue <= reportParams29.RptTo)))
                {
                    continue;
                }
                // The same rule holds for the kassier bit against the ProKassenReport range. A
                // record with both bits must pass both checks.
                if (kassier && !(reportParams27 != null && (reportParams27.RptFrom <= keyValue && keyValue <= reportParams27.RptTo)))
                {
                    continue;
                }
                // Unlike the two rules above, this range applies to every record, whatever its
                // bits.
                if ((!(reportParams25.RptFrom <= keyValue && keyValue <= reportParams25.RptTo)))
                {
                    continue;
                }

                // The totals serve only as a non-zero test and are never stored. Signed values can
                // cancel: amounts +5 and -5 with counts +1 and -1 give zero on both sides, and the
                // record is skipped.
                decimal keUmsT_sums = new decimal(0);
                decimal keUmsT_cnt = new decimal(0);
                // Sums every turnover group of the record, using indices from 0 up to
                // keUmsT_keUgr_umsGr_Anz minus one.
                for (int i = 0; i < memKeR.keUmsT_keUgr_umsGr_Anz; ++i)
                {
                    keUmsT_sums += memKeR.Get_keUmsT_keUgr_umsGr_btr(i);
                    keUmsT_cnt += memKeR.Get_keUmsT_keUgr_umsGr_anz(i);
                }
                keUmsT_sums += memKeR.keUmsT_fiWeg_bar_btr;
                keUmsT_cnt += memKeR.keUmsT_fiWeg_bar_anz;
                keUmsT_sums += memKeR.keUmsT_fiWeg_scheck_btr;
                keUmsT_cnt += memKeR.keUmsT_fiWeg_scheck_anz;
                keUmsT_sums += memKeR.keUmsT_fiWeg_kredit1_btr;
                keUmsT_cnt += memKeR.keUmsT_fiWeg_kredit1_anz;
                keUmsT_sums += memKeR.keUmsT_fiWeg_kredit2_btr;
                keUmsT_cnt += memKeR.keUmsT_fiWeg_kredit2_anz;
                keUmsT_sums += memKeR.keUmsT_fiWeg_kredit3_btr;
                keUmsT_cnt += memKeR.keUmsT_fiWeg_kredit3_anz;
                keUmsT_sums += memKeR.keUmsT_fiWeg_kredit4_btr;
                keUmsT_cnt += memKeR.keUmsT_fiWeg_kredit4_anz;
                keUmsT_sums += memKeR.keUmsT_fiWeg_kredit5_btr;
                keUmsT_cnt += memKeR.keUmsT_fiWeg_kredit5_anz;
                keUmsT_sums += memKeR.keUmsT_fiWeg_kredit6_btr;
                keUmsT_cnt += memKeR.keUmsT_fiWeg_kredit6_anz;
                // Indices 1 to 3 are read here. AktualizierenBuchung writes the same array at
                // index stgr.
                keUmsT_sums += memKeR.Get_keUmsT_umsatz12_umsFkt12_ums(1);
                keUmsT_sums += memKeR.Get_keUmsT_umsatz12_umsFkt12_ums(2);
                keUmsT_sums += memKeR.Get_keUmsT_umsatz12_umsFkt12_ums(3);
                keUmsT_sums += memKeR.keUmsT_kass_umbuchVon;
                keUmsT_sums += memKeR.keUmsT_kass_umbuchNach;
                keUmsT_sums += memKeR.sollDM_bar;
                keUmsT_sums += memKeR.sollDM_scheck;
                keUmsT_sums += memKeR.sollDM_kredit1;
                keUmsT_sums += memKeR.sollDM_kredit2;
                keUmsT_sums += memKeR.sollDM_kredit3;
                keUmsT_sums += memKeR.sollDM_kredit4;
                keUmsT_sums += memKeR.sollDM_kredit5;
                keUmsT_sums += memKeR.sollDM_kredit6;
                keUmsT_sums += memKeR.sollEuro_bar;
                keUmsT_sums += memKeR.sollEuro_scheck;
                keUmsT_sums += memKeR.sollEuro_kredit1;
                keUmsT_sums += memKeR.sollEuro_kredit2;
                keUmsT_sums += memKeR.sollEuro_kredit3;
                keUmsT_sums += memKeR.sollEuro_kredit4;
                keUmsT_sums += memKeR.sollEuro_kredit5;
                keUmsT_sums += memKeR.sollEuro_kredit6;
                // Adds the bar and scheck values of every fiwegWh entry to the amount only. They
                // add nothing to the count.
                for (int t = 0; t < memKeR.fiwegWh_Anz; ++t)
                {
                    keUmsT_sums += memKeR.Get_fiwegWh_bar(t);
                    keUmsT_sums += memKeR.Get_fiwegWh_scheck(t);
                }
                keUmsT_sums += memKeR.keUmsT_fkt34_fkt3_btr;
                keUmsT_cnt += memKeR.keUmsT_fkt34_fkt3_anz;
                keUmsT_sums += memKeR.keUmsT_fkt34_fkt4_btr;
                keUmsT_cnt += memKeR.keUmsT_fkt34_fkt4_anz;
                keUmsT_sums += memKeR.keUmsT_sonder_privat_btr;
                keUmsT_cnt += memKeR.keUmsT_sonder_privat_anz;
                keUmsT_sums += memKeR.keUmsT_sonder_ah_btr;
                keUmsT_cnt += memKeR.keUmsT_sonder_ah_anz;
                keUmsT_sums += memKeR.keUmsT_sonder_nachlass_btr;
                keUmsT_cnt += memKeR.keUmsT_sonder_nachlass_anz;
                keUmsT_sums += memKeR.keUmsT_sonder_aufschlag_btr;
                keUmsT_cnt += memKeR.keUmsT_sonder_aufschlag_anz;
                keUmsT_sums += memKeR.keUmsT_storno_retour_btr;
                keUmsT_cnt += memKeR.keUmsT_storno_retour_anz;
                keUmsT_sums += memKeR.keUmsT_storno_sofort_btr;
                keUmsT_cnt += memKeR.keUmsT_storno_sofort_anz;
                keUmsT_sums += memKeR.keUmsT_storno_posten_btr;
                keUmsT_cnt += memKeR.keUmsT_storno_posten_anz;
                keUmsT_sums += memKeR.keUmsT_storno_z_btr;
                keUmsT_cnt += memKeR.keUmsT_storno_z_anz;
                keUmsT_sums += memKeR.keUmsT_storno_schank_btr;
                keUmsT_cnt += memKeR.keUmsT_storno_schank_anz;
                keUmsT_sums += memKeR.keUmsT_sonder_tiEinzahl_btr;
                keUmsT_cnt += memKeR.keUmsT_sonder_tiEinzahl_anz;
                keUmsT_sums += memKeR.keUmsT_sonder_tiAuszahl_btr;
                keUmsT_cnt += memKeR.keUmsT_sonder_tiAuszahl_anz;
                keUmsT_sums += memKeR.keUmsT_kass_umKassiert;
                keUmsT_sums += memKeR.keUmsT_kass_kassObKe_btr;
                keUmsT_cnt += memKeR.keUmsT_kass_kassObKe_anz;
                keUmsT_sums += memKeR.keUmsT_kass_umsObKe_btr;
                keUmsT_cnt += memKeR.keUmsT_kass_umsObKe_anz;
                keUmsT_sums += memKeR.keUmsT_sonder_tischreakt_btr;
                keUmsT_cnt += memKeR.keUmsT_sonder_tischreakt_anz;
                // Manual-invoice fields count only when the manRngKeBer switch is set.
                if (manRngKeBer)
                {
                    keUmsT_sums += memKeR.keUmsT_sonder_manrech_btr;
                    keUmsT_cnt += memKeR.keUmsT_sonder_manrech_anz;
                } // manRngKeBer
                // Both gast fields go into the amount total, including gastAnzTi.
                if (gastAnzKeBer)
                {
                    keUmsT_sums += memKeR.keUmsT_gast_umsGesTi;
                    keUmsT_sums += memKeR.keUmsT_gast_gastAnzTi;
                } // gastAnzKeBer
                if (aufrAnzKeBar)
                {
                    keUmsT_sums += memKeR.keUmsT_gast_umsGesAufr;
                    keUmsT_cnt += memKeR.keUmsT_gast_anzAufr;
                } // aufrAnzKeBar
                // A record with no amount and no count is left out, so only KeR records with
                // activity can be booked against.
                if (keUmsT_sums == new decimal(0) && keUmsT_cnt == new decimal(0))
                {
                    continue;
                }
                // Label example: key 7 with kePrg_name_str "Bar" becomes "7 Bar".
                _keLookup.Add(new KeyValuePair<int, string>(keyValue, string.Format("{0} {1}", keyValue, memKeR.kePrg_name_str)));
                // Remembers the first listed key, in enumeration order, as the default selection.
                if (keNr == -1)
                {
                    keNr = keyValue;
                } // if (keNr == -1)
            } // while (memKeR.MoveNext())
            // With an empty lookup, 1 is returned. Unless key 1 is listed, GetKeLookupValue then
            // yields null and CanNeuBuchung stays false until a listed KeNr is chosen.
            if (keNr != -1)
            {
                return keNr;
            } // if (keNr != -1)
            return 1;
        } // LoadKeLookup()

        /// <summary>
        /// RechkorPresenter ~ private Methods: LoadArtikelItems(int peNr)
        /// </summary>
        private void LoadArtikelItems(int peNr)
        {
            // LoadArtikelItems is reached from the PeNr setter as well as from Load, so it repeats
            // the null check.
            if (_rechkorParameters == null)
            {
                throw new ArgumentNullException("RechkorParameters");
            } // _rechkorParameters == null

            // Its RptFrom to RptTo range limits which PLU numbers are listed.
            ReportGeneratorParams reportParams34 = _rechkorParameters.GetReportParams(ReportGeneratorType.PluVerkaufsReport);

            MemFa memFa = _rechkorParameters.Accessors.MemFa;
            bool preis2 = memFa.softwFo[_rechkorParameters.Accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().preis2];
            bool preis3 = memFa.softwFo[_rechkorParameters.Accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().preis3];

            // The upper bound is the highest enabled slot. With preis3 on it is 3, even if preis2
            // is off. In that case slot 2 passes this check, the switch below leaves every value
            // at zero, and the list ends up empty.
            if (peNr < 1 || peNr > (preis3 ? 3 : (preis2 ? 2 : 1)))
            {
                throw new ArgumentOutOfRangeException("peNr");
            }

            MemPluF memPluF = _rechkorParameters.Accessors.MemPluF;
            MemPluR memPluR = _rechkorParameters.Accessors.MemPluR;

            // PluF and PluR are walked in lockstep and paired by position. Both need a Reset
            // first.
            memPluF.Reset();
            memPluR.Reset();
            _artikelItems.Clear();
            // The loop stops when either side runs out. Because of short-circuit evaluation,
            // memPluR is not advanced once memPluF has ended.
            while (memPluF.MoveNext() && memPluR.MoveNext())
            {
                uint key = memPluF.pluNr;
                // Keys outside the PluVerkaufsReport range are skipped, and so is PLU number 0.
                if (key < reportParams34.RptFrom || reportParams34.RptTo < key || key == 0)
                {
                    continue;
                }
                decimal preis = new decimal(0.0f);
                decimal anzahl = new decimal(0.0f);
                decimal umsatz = new decimal(0.0f);
                // Each slot reads its own price, count and turnover fields. A slot whose switch is
                // off leaves all three at zero.
                switch (peNr)
                {
                    case 1:
                        preis = memPluR.preis1;
                        anzahl = memPluR.ums1T_anz;
                        umsatz = memPluR.ums1T_btr;
                        break;
                    case 2:
                        if (preis2)
                        {
                            preis = memPluR.preis2;
                            anzahl = memPluR.ums2T_anz;
                            umsatz = memPluR.ums2T_btr;
                        }
                        break;
                    case 3:
                        if (preis3)
                        {
                            preis = memPluR.preis3;
                            anzahl = memPluR.ums3T_anz;
                            umsatz = memPluR.ums3T_btr;
                        }
                        break;
                    default:
                        break;
                }
                // An article is listed when its count or its turnover is non-zero. CanNeuBuchung,
                // however, requires both to be non-zero.
                if (anzahl == new decimal(0) && umsatz == new decimal(0))
                {
                    continue;
                }
                
                // AddNew appends a default item and EndNew commits it. The item's index is needed
                // because EndNew takes a position.
                RechkorArtikelItem item = _artikelItems.AddNew();
                item.ArtikelNr = (int)key;
                item.Artikel = memPluR.text1_str;
                item.Preis = preis;
                item.Anzahl = anzahl;
                item.Umsatz = umsatz;
                _artikelItems.EndNew(_artikelItems.IndexOf(item));
            }
        } // LoadArtikelItems(int peNr)

        /// <summary>
        /// RechkorPresenter ~ public Methods: Load()
        /// </summary>
        public void Load()
        {
            // Load reads the accessors right away, so it fails before touching any list when no
            // parameters are set.
            if (_rechkorParameters == null)
            {
                throw new ArgumentNullException("RechkorParameters");
            } // _rechkorParameters == null
            // The fields are assigned directly, which skips the PeNr setter's reload. The articles
            // are then loaded once, explicitly, below.
            _peNr = LoadPeLookup();
            _buchKeNr = LoadKeLookup();
            LoadArtikelItems(_peNr);
            // Removing index 0 repeatedly goes through LoeschenBuchung, so each staged item's
            // Umsatz is subtracted from BuchGesamt first.
            while (_buchungItems.Count > 0)
            {
                LoeschenBuchung(0);
            } // while (_buchungItems.Count > 0)
            // These go through the setters, so bound controls are notified when the values change
            // to zero.
            BuchAnzahl = new decimal(0);
            BuchGesamt = new decimal(0);
        } // Load()

        /// <summary>
        /// RechkorPresenter ~ public Methods: CanNeuBuchung(int artikelPos)
        /// </summary>
        public bool CanNeuBuchung(int artikelPos)
        {
            // Every check must pass before a booking may be staged. The first failing check
            // returns false, and nothing here throws.
            if (GetPeLookupValue(PeNr) == null)
            {
                return false;
            } // GetPeLookupValue(PeNr) == null
            if (GetKeLookupValue(BuchKeNr) == null)
            {
                return false;
            } // GetKeLookupValue(BuchKeNr) == null
            // A zero quantity would book nothing. It would also make the ±1 count steps in
            // AktualizierenBuchung ambiguous.
            if (BuchAnzahl == new decimal(0))
            {
                return false;
            } // BuchAnzahl == new decimal(0)
            // Rejects positions outside ArtikelItems, including any position when the list is
            // empty.
            if (artikelPos < 0 || artikelPos > _artikelItems.Count - 1)
            {
                return false;
            } // artikelPos < 0 || artikelPos > _artikelItems.Count - 1
            RechkorArtikelItem ai = _artikelItems[artikelPos];
            // Example: an article listed with Anzahl 0 and Umsatz 12.00 appears in ArtikelItems
            // but cannot be booked.
            if (ai.Anzahl == new decimal(0) || ai.Umsatz == new decimal(0))
            {
                return false;
            } // ai.Anzahl == new decimal(0) || ai.Umsatz == new decimal(0)
            return true;
        } // CanNeuBuchung(int artikelPos)
        
        /// <summary>
        /// RechkorPresenter ~ public Methods: NeuBuchung(int artikelPos, out int buchungPos)
        /// </summary>
        public void NeuBuchung(int artikelPos, out int buchungPos)
        {
            #region null or range exception

            // CanNeuBuchung returns false rather than throwing, so the exception here is the
            // caller's signal that the preconditions were not met.
            if (_rechkorParameters == null)
            {
                throw new ArgumentNullException("RechkorParameters");
            } // _rechkorParameters == null
            if (! CanNeuBuchung(artikelPos))
            {
                throw new InvalidOperationException("CannotNeuBuchung");
            } // !CanNeuBuchung(artikelPos)

            #endregion

            buchungPos = 0;
            RechkorArtikelItem arti = _artikelItems[artikelPos];
            RechkorArtikelItem buch = null;
            bool isNew = true;
            // At most one staged booking exists per combination of KeNr, PeNr and ArtikelNr. A
            // matching one is overwritten in place rather than duplicated.
            for (int i = 0; i < _buchungItems.Count; ++i)
            {
                buch = _buchungItems[i];
                if (buch.KeNr == BuchKeNr &&
                    buch.PeNr == PeNr &&
                    buch.ArtikelNr == arti.ArtikelNr)
                {
                    isNew = false;
                    // The old Umsatz comes off the running total before the fields are
                    // overwritten, so the re-addition at the end keeps BuchGesamt equal to the sum
                    // over the list.
                    BuchGesamt -= buch.Umsatz;
                    buchungPos = i;
                    break;
                } // buch.KeNr == BuchKeNr && ...
            } // for (int i = 0; i < _buchungItems.Count; ++i)
            // When nothing matched, buch still refers to the last item from the scan, and AddNew
            // replaces it with a fresh one.
            if (isNew)
            {
                buch = _buchungItems.AddNew();
            }
            // The current KeNr and PeNr, their labels and the article's values are copied, so
            // later reloads of ArtikelItems do not change a staged booking.
            buch.KeNr = BuchKeNr;
            buch.KeText = GetKeLookupValue(BuchKeNr);
            buch.PeNr = PeNr;
            buch.PeText = GetPeLookupValue(PeNr);
            buch.ArtikelNr = arti.ArtikelNr;
            buch.Artikel = arti.Artikel;
            buch.Preis = arti.Preis;
            buch.Anzahl = arti.Anzahl;
            buch.Umsatz = arti.Umsatz;
            buch.BuchAnzahl = BuchAnzahl;
            // Example: BuchAnzahl 3 and Preis 2.50 give 7.50. Sign and rounding are only applied
            // later, in AktualizierenBuchung.
            buch.BuchGesamt = BuchAnzahl * arti.Preis;
            // Only a new item needs EndNew. A replaced booking keeps the position found in the
            // scan.
            if (isNew)
            {
                buchungPos = _buchungItems.IndexOf(buch);
                _buchungItems.EndNew(buchungPos);
            }
            Cis.Log.Trace(buch.KeNr, buch.KeText, buch.PeNr, buch.PeText, buch.ArtikelNr, buch.Artikel, buch.Preis, buch.Anzahl, buch.Umsatz, buch.BuchAnzahl, buch.BuchGesamt);
            // The total grows by the article's Umsatz, not by the computed BuchGesamt of the
            // booking.
            BuchGesamt += buch.Umsatz;
        } // NeuBuchung(int artikelPos, out int buchungPos)

        /// <summary>
        /// RechkorPresenter ~ public Methods: LoeschenBuchung(int buchungPos)
        /// </summary>
        public void LoeschenBuchung(int buchungPos)
        {
            // A negative position is ignored silently. A position at or beyond Count throws from
            // the list indexer.
            if (buchungPos < 0) 
            {
                return;
            }
            RechkorArtikelItem buch = _buchungItems[buchungPos];
            Cis.Log.Trace(buchungPos, buch.KeNr, buch.KeText, buch.PeNr, buch.PeText, buch.ArtikelNr, buch.Artikel, buch.Preis, buch.Anzahl, buch.Umsatz, buch.BuchAnzahl, buch.BuchGesamt);
            // The item's Umsatz is subtracted before the removal, so BuchGesamt stays equal to the
            // sum over the list.
            BuchGesamt -= buch.Umsatz;
            _buchungItems.RemoveAt(buchungPos);
        } // LoeschenBuchung(int buchungPos)

        /// <summary>
        /// RechkorPresenter ~ public Methods: AktualizierenBuchung()
        /// </summary>
        public bool AktualizierenBuchung()
        {
            if (_rechkorParameters == null)
            {
                throw new ArgumentNullException("RechkorParameters");
            } // if (_rechkorParameters == null)
            // Collects each booking that was fully posted. These are removed from the list after
            // the loop, while skipped bookings stay.
            Queue<RechkorArtikelItem> failedQueue = new Queue<RechkorArtikelItem>();

            MemFa memFa = _rechkorParameters.Accessors.MemFa;
            MemRa memRa = _rechkorParameters.Accessors.MemRa;
            MemWgF memWgF = _rechkorParameters.Accessors.MemWgF;
            MemWgR memWgR = _rechkorParameters.Accessors.MemWgR;
            MemPluF memPluF = _rechkorParameters.Accessors.MemPluF;
            MemPluR memPluR = _rechkorParameters.Accessors.MemPluR;
            MemKeR memKeR = _rechkorParameters.Accessors.MemKeR;
            MemAplR memAplR = _rechkorParameters.Accessors.MemAplR;

            // The AplR record with key 1 receives the booking for every item.
            int bmRpNr = 1;

            // With this bit set, price slot 3 takes its tax group from stgrAh instead of stgr.
            bool isAh = memFa.bitSp[_rechkorParameters.Accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP>().prEb3AH];

            // When anzahlBer is off, only amounts are posted and every count field is left
            // unchanged.
            bool anzahlBer = memFa.dawAllgBer[_rechkorParameters.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().anzahlBer];
            // Stock is adjusted only when the software lager option and the matching per-PLU or
            // per-Wg switch are both set.
            bool lagerBer = memFa.softwFo[_rechkorParameters.Accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().lager] && memFa.dawAllgBer[_rechkorParameters.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().lagerPluBer];
            bool lagerWgBer = memFa.softwFo[_rechkorParameters.Accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().lager] && memFa.dawAllgBer[_rechkorParameters.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().lagerWgBer];
            bool gtPr = memFa.dawFiBer[_rechkorParameters.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().gtPr];
            bool anzFiWeg = memFa.dawFiBer[_rechkorParameters.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().anzFiWeg];

            // Records are changed item by item as the loop runs. An exception thrown for a later
            // item leaves the earlier items posted, skips the DataUpdateCount increment and leaves
            // BuchungItems unchanged.
            for (int i = 0; i < _buchungItems.Count; ++i)
            {
                RechkorArtikelItem item = _buchungItems[i];
                // Find returns -1 when the key is absent. It positions memPluF on the match
                // otherwise.
                if (memPluF.Find(0, (ulong)item.ArtikelNr) == -1)
                {
                    throw new InvalidOperationException("PluNrNotFound");
                }
                // PluR follows PluF by record index, the same pairing that LoadArtikelItems relies
                // on when it walks both in lockstep.
                memPluR.CurrentRecord = memPluF.CurrentRecord;
                // The article's target Wg is looked up, and WgR is then paired to it by index in
                // the same way.
                if (memWgF.Find(0, (ulong)memPluF.pluZielWg) == -1)
                {
                    throw new InvalidOperationException("PluZielWgNotFound");
                }
                memWgR.CurrentRecord = memWgF.CurrentRecord;
                if (memKeR.Find(0, (ulong)item.KeNr) == -1)
                {
                    throw new InvalidOperationException("KeNrNotFound");
                }
                if (memAplR.Find(0, (ulong)bmRpNr) == -1)
                {
                    throw new InvalidOperationException("AplNrNotFound");
                }

                bool rpr = false;
                // Example: PeNr 3 with the prEb3AH bit set uses stgrAh. Any other case uses stgr.
                int stgr = (item.PeNr == 3 && isAh) ? memWgF.stgrAh : memWgF.stgr;
                int fkt = memWgF.fkt;
                int keUmsGr = memWgF.keUmsGr;
                decimal anz = item.BuchAnzahl;
                // Functions 2 and 4 negate the amount. Example: Preis 2.50, BuchAnzahl 3, fkt 2
                // gives -7.50 before rounding.
                decimal btr = ((fkt == 2 || fkt == 4) ? -item.Preis : item.Preis) * item.BuchAnzahl;
                // ReportMath.CalcRound rounds the amount with memFa. The rounded btr is what every
                // record below receives.
                btr = ReportMath.CalcRound(btr, memFa);
                
                Cis.Log.Trace(item.KeNr, item.KeText, item.PeNr, item.PeText, item.ArtikelNr, item.Artikel, item.Preis, item.Anzahl, item.Umsatz, item.BuchAnzahl, item.BuchGesamt, anz, btr);

                switch (item.PeNr)
                {
                    case 1:
                        // A slot is updated only if its turnover stays above zero afterwards.
                        // Example: ums1T_btr 5.00 plus btr -7.50 gives -2.50, so nothing is posted
                        // and the booking is skipped.
                        if (memPluR.ums1T_btr + btr > new decimal(0))
                        {
                            memPluR.ums1T_btr += btr;
                            if (anzahlBer)
                            {
                                memPluR.ums1T_anz += anz;
                            } // if (anzahlBer)
                            rpr = true;
                        } // if (memPluR.ums1T_btr + btr > new decimal(0))
                        break;
                    case 2:
                        if (memPluR.ums2T_btr + btr > new decimal(0))
                        {
                            memPluR.ums2T_btr += btr;
                            if (anzahlBer)
                            {
                                memPluR.ums2T_anz += anz;
                            } // if (anzahlBer)
                            rpr = true;
                        } // if (memPluR.ums2T_btr + btr > new decimal(0))
                        break;
                    case 3:
                        if (memPluR.ums3T_btr + btr > new decimal(0))
                        {
                            memPluR.ums3T_btr += btr;
                            if (anzahlBer)
                            {
                                memPluR.ums3T_anz += anz;
                            } // if (anzahlBer)
                            rpr = true;
                        } // if (memPluR.ums3T_btr + btr > new decimal(0))
                        break;
                    default:
                        break;
                } // end of switch
                if (rpr)
                {
                    if (lagerBer)
                    {
                        // Stock falls by anz, or rises by anz for functions 2 and 4. Example: anz
                        // 3 with fkt 1 lowers lager by 3, while fkt 2 raises it by 3.
                        memPluR.lager -= (fkt == 2 || fkt == 4) ? -anz : anz;
                    } // if (lagerBer)
                } // if (rpr)
                // UpdateCs runs before the rpr check, so it is called even for a booking that
                // changed nothing in PluR.
                memPluR.UpdateCs();

                // A skipped booking stays in BuchungItems and is not queued, so the return value
                // reports it.
                if (!rpr)
                {
                    Cis.Log.Trace("IGNORIERT 9101");
                    continue;
                } // if (!rpr)

                // Wg turnover follows the same slot and positivity rule as the PLU. A skip here
                // leaves the PLU changes above already applied.
                rpr = false;
                switch (item.PeNr)
                {
                    case 1:
                        if (memWgR.ums1T_btr + btr > new decimal(0))
                        {
                            memWgR.ums1T_btr += btr;
                            if (anzahlBer)
                            {
                                memWgR.ums1T_anz += anz;
                            } // if (anzahlBer)
                            rpr = true;
                        } // if (memWgR.ums1T_btr + btr > new decimal(0))
                        break;
                    case 2:
                        if (memWgR.ums2T_btr + btr > new decimal(0))
                        {
                            memWgR.ums2T_btr += btr;
                            if (anzahlBer)
                            {
                                memWgR.ums2T_anz += anz;
                            } // if (anzahlBer)
                            rpr = true;
                        } // if (memWgR.ums2T_btr + btr > new decimal(0))
                        break;
                    case 3:
                        if (memWgR.ums3T_btr + btr > new decimal(0))
                        {
                            memWgR.ums3T_btr += btr;
                            if (anzahlBer)
                            {
                                memWgR.ums3T_anz += anz;
                            } // if (anzahlBer)
                            rpr = true;
                        } // if (memWgR.ums3T_btr + btr > new decimal(0))
                        break;
                    default:
                        break;
                } // end of switch
                if (rpr)
                {
                    if (lagerWgBer)
                    {
                        memWgR.lager -= (fkt == 2 || fkt == 4) ? -anz : anz;
                    } // if (lagerWgBer)
                } // if (rpr)
                memWgR.UpdateCs();

                // From here on the booking is posted to KeR, Ra and AplR without further checks.
                if (!rpr)
                {
                    Cis.Log.Trace("IGNORIERT 8101");
                    continue;
                } // if (!rpr)

                // keUmsGr counts from 1, with 0 meaning no group, hence the index keUmsGr - 1.
                // Function 5 never touches the group totals.
                if (fkt != 5 && keUmsGr != 0)
                {
                    decimal val = memKeR.Get_keUmsT_keUgr_umsGr_btr(keUmsGr - 1);
                    decimal anzVal = memKeR.Get_keUmsT_keUgr_umsGr_anz(keUmsGr - 1);
                    memKeR.Set_keUmsT_keUgr_umsGr_btr(keUmsGr - 1, val + btr);
                    if (anzahlBer)
                    {
                        memKeR.Set_keUmsT_keUgr_umsGr_anz(keUmsGr - 1, anzVal + anz);
                    } // if (anzahlBer)
                }
                // The bar amount takes btr for all functions except 3 and 4, which add 0. Function
                // 5 adds nothing.
                if (fkt != 5)
                {
                    memKeR.keUmsT_fiWeg_bar_btr += (fkt == 3 || fkt == 4) ? 0 : btr;
                }
                // The tax-group array is indexed by stgr directly, and stgr 0 is skipped.
                // Functions 3, 4 and 5 never post here.
                if (fkt != 3 && fkt != 4 && fkt != 5 && stgr != 0)
                {
                    decimal val = memKeR.Get_keUmsT_umsatz12_umsFkt12_ums(stgr);
                    memKeR.Set_keUmsT_umsatz12_umsFkt12_ums(stgr, val + btr);
                }
                // The soll amount takes btr for every function but 5, functions 3 and 4 included.
                if (fkt != 5)
                {
                    memKeR.sollDM_bar += btr;
                }
                // Functions 3 and 4 each keep their own amount. Their counts move by exactly one
                // per booking, whatever the quantity.
                if (fkt == 3)
                {
                    memKeR.keUmsT_fkt34_fkt3_btr += btr;
                    if (anzahlBer)
                    {
                        // Example: anz 3 adds 1 and anz -2 subtracts 1. anz is never zero here,
                        // because CanNeuBuchung required a non-zero BuchAnzahl.
                        memKeR.keUmsT_fkt34_fkt3_anz += (anz > new decimal(0) ? 1 : -1);
                    } // if (anzahlBer)
                }
                if (fkt == 4)
                {
                    memKeR.keUmsT_fkt34_fkt4_btr += btr;
                    if (anzahlBer)
                    {
                        memKeR.keUmsT_fkt34_fkt4_anz += (anz > new decimal(0) ? 1 : -1);
                    } // if (anzahlBer)
                }
                // Taken together, a function-5 booking leaves the KeR, Ra and AplR totals
                // unchanged and affects only PLU, Wg and stock.
                memKeR.keUmsT_kass_umKassiert += (fkt == 5) ? new decimal(0) : btr;
                memKeR.UpdateCs();

                // The gtSp total of Ra takes btr only when the gtPr switch is on and the function
                // is not 3, 4 or 5.
                if (fkt != 3 && fkt != 4 && fkt != 5)
                {
                    if (gtPr)
                    {
                        memRa.fiSp_gtSp += btr;
                        memRa.UpdateCs();
                    } // if (gtPr)
                }

                // AplR mirrors the KeR postings above, with one exception: its bar amount is
                // posted only when anzFiWeg is set.
                if (fkt != 3 && fkt != 4 && fkt != 5 && stgr != 0)
                {
                    decimal val = memAplR.Get_umsT_umsatz12_umsFkt12_ums(stgr);
                    memAplR.Set_umsT_umsatz12_umsFkt12_ums(stgr, val + btr);
                }
                if (fkt != 5)
                {
                    if (anzFiWeg)
                    {
                        memAplR.umsT_fiWeg_bar_btr += (fkt == 3 || fkt == 4) ? 0 : btr;
                    } // if (anzFiWeg)
                }
                if (fkt != 5)
                {
                    memAplR.sollDM_bar += btr;
                }
                if (fkt == 3)
                {
                    memAplR.umsT_fkt34_fkt3_btr += btr;
                    if (anzahlBer)
                    {
                        memAplR.umsT_fkt34_fkt3_anz += (anz > new decimal(0) ? 1 : -1);
                    } // if (anzahlBer)
                }
                if (fkt == 4)
                {
                    memAplR.umsT_fkt34_fkt4_btr += btr;
                    if (anzahlBer)
                    {
                        memAplR.umsT_fkt34_fkt4_anz += (anz > new decimal(0) ? 1 : -1);
                    } // if (anzahlBer)
                }
                memAplR.UpdateCs();

                // Only bookings that reach this point are queued. Items skipped by a continue stay
                // in BuchungItems.
                failedQueue.Enqueue(item);
            } // for (int i = 0; i < _buchungItems.Count; ++i)

            // Incremented once per call that finishes the loop, even when every booking was
            // skipped.
            _rechkorParameters.DataUpdateCount++;

            // Each posted booking leaves the list, and its Umsatz leaves BuchGesamt.
            while (failedQueue.Count > 0)
            {
                RechkorArtikelItem item = failedQueue.Dequeue();
                BuchGesamt -= item.Umsatz;
                _buchungItems.Remove(item);
            } // while (failedQueue.Count > 0)
            // Reloading the articles with the current PeNr shows the updated turnover. It throws
            // if PeNr is no longer in the enabled range.
            LoadArtikelItems(PeNr);
            // The queue has just been drained, so this is true exactly when BuchungItems is empty,
            // that is, when no booking was skipped.
            return failedQueue.Count == _buchungItems.Count;
        } // AktualizierenBuchung()

    } // class RechkorPresenter
} // namespace ObneDex.Reports
