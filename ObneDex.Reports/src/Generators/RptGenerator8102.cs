/*
 * Builds the 8102 commodity-group overview report and can zero the stored group totals that the
 * report reads. Generate calls CanGenerate, gets an entry with default headings from
 * CreateDataEntry, and reads price-level and option bits from MemFa. It then walks the paired
 * group tables twice: once to total net turnover of normal groups, and once to emit rows for the
 * requested range plus group-sum lines. MemWgF and MemWgR are addressed by the same record index,
 * so both tables must stay aligned record for record. ClearTotals works on MemWgR alone.
 */
using System;
using ObneDex.Reports.Model;
using GalleMex.Accessor;
using ObneDex.Reports.Properties;
using GalleMex.DataTypes;
using GalleMex.Accessor.Impl;
using GalleMex.Offset.Impl;
using GalleMex.Offset.Impl._2_2;

namespace ObneDex.Reports.Generators
{
  /// <summary>
  /// Report-Generator für Tagesabschluß-Übersicht WG im Format 8102.
  /// Preisebenenkurzbezeichnungen aus Label-Offsets und
  /// Preisebenen in HVB aus NEW_PRICE_BIT (!) werden benutzt.
  /// </summary>
  public class RptGenerator8102 : ReportGenerator
  {

    /// <summary>
    /// Constructor.
    /// </summary>
    public RptGenerator8102()
    {
      // Registers the descriptor for this report and accepts both Z and X data.
      InitGeneratorDesc(new ReportGeneratorDesc(8102,
                Resources.TxtRpt8102Desc,
                ReportDataType.Z | ReportDataType.X,
                1,
                99
              ));
    }


    /// <summary>
    /// Generate RptDataEntry for 810x multi report.
    /// </summary>
    /// <param name="parameters">Generator parameters.</param>
    private RptDataEntry810x CreateDataEntry(ReportGeneratorParams parameters)
    {

      RptDataEntry810x dataEntry = new RptDataEntry810x();
      // FormatTxtRptDate receives the entry, so it is called only after InitDataEntry has filled
      // it.
      InitDataEntry(dataEntry, parameters);
      dataEntry.WgTexts.TxtRptDate = FormatTxtRptDate(dataEntry);

      dataEntry.WgTexts.TxtNummer = Resources.TxtNummer;
      dataEntry.WgTexts.TxtTexte = Resources.TxtWgTexte;
      dataEntry.WgTexts.TxtPreis1 = Resources.TxtPreis1;
      dataEntry.WgTexts.TxtPreis2 = Resources.TxtPreis2;
      // The level-3 heading starts as the plain price text, and Generate replaces it when the AH
      // bit is set.
      dataEntry.WgTexts.TxtPreis3Ah = Resources.TxtPreis3;
      dataEntry.WgTexts.TxtPreis4 = Resources.TxtPreis4;
      dataEntry.WgTexts.TxtPreis5 = Resources.TxtPreis5;
      dataEntry.WgTexts.TxtPreis6 = Resources.TxtPreis6;
      dataEntry.WgTexts.TxtPreis7 = Resources.TxtPreis7;
      dataEntry.WgTexts.TxtPreis8 = Resources.TxtPreis8;
      dataEntry.WgTexts.TxtPreis9 = Resources.TxtPreis9;
      dataEntry.TxtPreisebene = Resources.TxtPreisebene;
      // This is a default only: Generate overwrites it with the total text stored in MemFa.
      dataEntry.WgTexts.TxtGesamt = Resources.TxtGesamt;
      dataEntry.WgTexts.TxtAnteil = Resources.TxtAnteil;
      dataEntry.WgTexts.TxtLager = Resources.TxtLager;
      dataEntry.WgTexts.TxtUmsatz = Resources.TxtUmsatz;
      dataEntry.WgTexts.TxtAnzahl = Resources.TxtAnzahl;

      return dataEntry;

    }


    /// <summary>
    /// Check whether generator can generate report with the current parameters.
    /// </summary>
    public override bool CanGenerate(DataAccessors accessors, ReportGeneratorParams parameters)
    {

      // The base rules are checked first, and the extra option bit is consulted only if they pass.
      if (!base.CanGenerate(accessors, parameters)) return false;
      MemFa memFa = accessors.MemFa;

      // The report is refused unless the berMonat bit in softwFo is set; its position comes from
      // the offset manager, not from a fixed index.
      if (!memFa.softwFo[accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().berMonat]) {
        return false;
      }

      return true;

    }


    /// <summary>
    /// Generate report with the given parameters.
    /// </summary>
    public override ReportDataEntry Generate(DataAccessors accessors, ReportGeneratorParams parameters, params object[] optional)
    {

      // Generate repeats the permission check, so a caller that skips CanGenerate gets an
      // InvalidOperationException instead of a report.
      if (!CanGenerate(accessors, parameters)) {
        throw new InvalidOperationException(Resources.ErrRptNotAllowed);
      }

      // RptDataEntry810x erzeugen und füllen
      RptDataEntry810x dataEntry = CreateDataEntry(parameters);

      // Einige Daten, die fuer diese Berechnung noetig sind, aus der Datenbank lesen.
      MemFa memFa = accessors.MemFa;
      // The prEb3AH bit in bitSp decides whether price level 3 is headed with the AH text.
      bool ah = memFa.bitSp[accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP>().prEb3AH];
      dataEntry.WgTexts.TxtPreis3Ah = ah ? Resources.TxtPreisAH : Resources.TxtPreis3; // KW0010
      dataEntry.WgTexts.TxtGesamt = ReportText.Normalize(memFa.gesamt_str);

      // Flags lesen
      bool zeroWgPluBer = memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().zeroSkipWgPluBer];
      // Levels 2 and 3 are enabled from softwFo and levels 4 to 9 from newPriceBit. A disabled
      // level adds nothing to the row totals, and its row columns are not assigned.
      bool has2 = memFa.softwFo[accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().preis2];
      bool has3 = memFa.softwFo[accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().preis3];
      bool has4 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset_NEW_PRICE_BIT>().preis4];
      bool has5 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset_NEW_PRICE_BIT>().preis5];
      bool has6 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset_NEW_PRICE_BIT>().preis6];
      bool has7 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset_NEW_PRICE_BIT>().preis7];
      bool has8 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset_NEW_PRICE_BIT>().preis8];
      // ah9 is the level-9 enable bit and is handled exactly like levels 4 to 8.
      bool ah9 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset_NEW_PRICE_BIT>().preis9];
      // The stock column is filled only when both the software option and the report option for it
      // are set.
      bool hasLabour = memFa.softwFo[accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().lager] && memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().lagerWgBer];
      // hasPluEx simply mirrors the level-4 enable bit.
      dataEntry.hasPluEx = has4;  // KW0489

      // Referenz auf die TB_W_MEM_WG_F und TB_W_WG_R holen
      // und zuruecksetzen.
      MemWgF memWgF = accessors.MemWgF;
      MemWgR memWgR = accessors.MemWgR;
      // Both cursors are reset so that the first pass starts at the first record, whatever earlier
      // code did with them.
      memWgF.Reset();
      memWgR.Reset();


      // Summe des Gesamtnetto erstmal ermitteln (wird für Berechnung des Anteil-% aller WGs benötigt).
      decimal gesamtUmsNetto = 0.0m;
      // The tables advance in lockstep, and the loop ends when either runs out. Because &&
      // short-circuits, MemWgR is not advanced once MemWgF has no more records.
      while (memWgF.MoveNext() && memWgR.MoveNext()) {
        decimal sumUmsatz = memWgR.ums1M_btr +
                            (has2 ? memWgR.ums2M_btr : 0.0m) +
                            (has3 ? memWgR.ums3M_btr : 0.0m);

        // Only levels 1 to 3 enter this net total. For example, with has2 set, ums1 100 and ums2
        // 50, a normal group adds 150, whatever it sold on levels 4 to 9.
        if (memWgF.fkt == 1) {  // nur normale WGs zählen, nicht die WGs der Einzahlungen/Auszahlungen, nicht W-Total
          gesamtUmsNetto = gesamtUmsNetto + sumUmsatz;
        }
      }

      // Ergebniszeilen berechnen
      memWgF.Reset();
      // A second reset is needed because the result pass positions records directly by index
      // instead of using MoveNext.
      memWgR.Reset();
      // orItem records whether any row has been emitted since the last group-sum line, so a group
      // with no listed rows produces no sum line.
      bool orItem = false;

      // Gruppensummenzeile als temporäre Einzelwerte
      decimal grUms1 = 0.0m;
      // There is one amount and one count accumulator per price level, summed over the rows
      // emitted since the last group-sum line.
      decimal grAnz1 = 0.0m;
      decimal grUms2 = 0.0m;
      decimal grAnz2 = 0.0m;
      decimal grUms3 = 0.0m;
      decimal grAnz3 = 0.0m;
      decimal grUms4 = 0.0m;
      decimal grAnz4 = 0.0m;
      decimal grUms5 = 0.0m;
      decimal grAnz5 = 0.0m;
      decimal grUms6 = 0.0m;
      decimal grAnz6 = 0.0m;
      decimal grUms7 = 0.0m;
      decimal grAnz7 = 0.0m;
      decimal grUms8 = 0.0m;
      decimal grAnz8 = 0.0m;
      decimal grUms9 = 0.0m;
      decimal grAnz9 = 0.0m;

      // Item numbers are 1-based, and the range comes from the entry set up by InitDataEntry.
      for (int itemNo = dataEntry.RptFrom; itemNo <= dataEntry.RptTo; itemNo++) {

        // A range that reaches past the table is cut off at the MemWgF record count instead of
        // failing.
        if (itemNo > memWgF.Anz) break;

        // This converts the item number to a zero-based record index. MemWgR is pointed at the
        // same index so that both records describe the same group.
        memWgF.CurrentRecord = itemNo - 1;
        memWgR.CurrentRecord = memWgF.CurrentRecord;

        // Gruppensumme: Bit grSumme in TB_W_MEM_WG_F.Bits
        bool grSum = memWgF.bits[accessors.OffsetManager.GetOffsetItem<Offset_WG_PRG_BITS>().grSumme];

        // Umsätze als Komma-Sf-Werte extrahieren
        decimal ums1 = memWgR.ums1M_btr;
        decimal ums2 = has2 ? memWgR.ums2M_btr : 0.0m;
        decimal ums3 = has3 ? memWgR.ums3M_btr : 0.0m;

        // Gesamt-Summen berechnen.
        decimal gesamtUms = ums1 + ums2 + ums3;
        // Like the amount, the count total covers only levels 1 to 3. The share computed next is
        // also based on this three-level amount.
        decimal gesamtAnz = memWgR.ums1M_anz + (has2 ? memWgR.ums2M_anz : 0.0m) + (has3 ? memWgR.ums3M_anz : 0.0m);

        // Anteil-% berechnen (von Gesamteinnahme netto).
        decimal anteil = ReportMath.CalcPercent(gesamtUms, gesamtUmsNetto, memFa.nksDruck);

        // A group is dropped only when four things hold: zero-skip is requested for the report,
        // the zero-skip option is set in MemFa, and both the three-level amount and count are
        // zero. A group with amount 0 but count 2 is still listed.
        if (!dataEntry.RptZeroSkip || !zeroWgPluBer || !(gesamtUms == 0.0m) || !(gesamtAnz == 0.0m)) {

          // Neuer Ergebnis-Report-Eintrag
          WgAllg wgAllgNew = new WgAllg();

          // Feststehende Items
          wgAllgNew.WgNr = itemNo;
          wgAllgNew.WgTxt = ReportText.Normalize(memWgR.text1_str);
          wgAllgNew.WgFkt = memWgF.fkt;
          // Ordinary rows carry false here, so the layout can tell them apart from group-sum
          // lines.
          wgAllgNew.WgGrSum = false;

          // Spalten Preisebene 1-3 immer belegen.
          wgAllgNew.Preis1Ums = memWgR.ums1M_btr;
          wgAllgNew.Preis1Anz = memWgR.ums1M_anz;
          if (has2) {
            wgAllgNew.Preis2Ums = memWgR.ums2M_btr;  // wenn nicht belegt ist null (kein Leerstring) drin, kein ToString() im Model !!
            wgAllgNew.Preis2Anz = memWgR.ums2M_anz;
          }
          if (has3) {
            wgAllgNew.Preis3Ums = memWgR.ums3M_btr;
            wgAllgNew.Preis3Anz = memWgR.ums3M_anz;
          }

          // Insgesamt nur belegen, wenn eine Preisebene über P1 vorhanden ist.
          if (has2 || has3 || has4 || has5 || has6 || has7 || has8 || ah9) {
            // Any enabled level above 1 makes this condition true, so the += additions below
            // always start from this assigned three-level total. Example: with has2 and has4 set,
            // ums1 100, ums2 50 and ums4 20 give 150 here and 170 after the level-4 block, while
            // AnteilUms still uses 150.
            wgAllgNew.GesamtUms = gesamtUms;
            wgAllgNew.GesamtAnz = gesamtAnz;
          }

          // Konditionelle Spalten
          if (has4) {
            wgAllgNew.Preis4Ums = memWgR.ums4M_btr;
            wgAllgNew.Preis4Anz = memWgR.ums4M_anz;
            wgAllgNew.GesamtUms += memWgR.ums4M_btr;
            wgAllgNew.GesamtAnz += memWgR.ums4M_anz;
          }

          if (has5) {
            wgAllgNew.Preis5Ums = memWgR.ums5M_btr;
            wgAllgNew.Preis5Anz = memWgR.ums5M_anz;
            wgAllgNew.GesamtUms += memWgR.ums5M_btr;
            wgAllgNew.GesamtAnz += memWgR.ums5M_anz;
          }

          if (has6) {
            wgAllgNew.Preis6Ums = memWgR.ums6M_btr;
            wgAllgNew.Preis6Anz = memWgR.ums6M_anz;
            wgAllgNew.GesamtUms += memWgR.ums6M_btr;
            wgAllgNew.GesamtAnz += memWgR.ums6M_anz;
          }

          if (has7) {
            wgAllgNew.Preis7Ums = memWgR.ums7M_btr;
            wgAllgNew.Preis7Anz = memWgR.ums7M_anz;
            wgAllgNew.GesamtUms += memWgR.ums7M_btr;
            wgAllgNew.GesamtAnz += memWgR.ums7M_anz;
          }

          if (has8) {
            wgAllgNew.Preis8Ums = memWgR.ums8M_btr;
            wgAllgNew.Preis8Anz = memWgR.ums8M_anz;
            wgAllgNew.GesamtUms += memWgR.ums8M_btr;
            wgAllgNew.GesamtAnz += memWgR.ums8M_anz;
          }

          if (ah9) {
            wgAllgNew.Preis9Ums = memWgR.ums9M_btr;
            wgAllgNew.Preis9Anz = memWgR.ums9M_anz;
            wgAllgNew.GesamtUms += memWgR.ums9M_btr;
            wgAllgNew.GesamtAnz += memWgR.ums9M_anz;
          }

          // Anteil-% nur für normale WGs oder Kassenabwicklung.
          if (wgAllgNew.WgFkt == 1 || wgAllgNew.WgFkt == 2) {
            wgAllgNew.AnteilUms = anteil;
          }

          // Spaltenweise Gruppensummen berechnen.
          if (hasLabour) {
            wgAllgNew.LagerAnz = memWgR.lager; // wenn nicht belegt ist null (kein Leerstring) drin, kein ToString() im Model !!
          }

          // Any emitted row arms the next group-sum line.
          orItem = true;
          // The accumulators take the row's values for all nine levels, so whatever the row holds
          // for disabled levels is added as well.
          grUms1 += wgAllgNew.Preis1Ums;
          grAnz1 += wgAllgNew.Preis1Anz;
          grUms2 += wgAllgNew.Preis2Ums;
          grAnz2 += wgAllgNew.Preis2Anz;
          grUms3 += wgAllgNew.Preis3Ums;
          grAnz3 += wgAllgNew.Preis3Anz;
          grUms4 += wgAllgNew.Preis4Ums;
          grAnz4 += wgAllgNew.Preis4Anz;
          grUms5 += wgAllgNew.Preis5Ums;
          grAnz5 += wgAllgNew.Preis5Anz;
          grUms6 += wgAllgNew.Preis6Ums;
          grAnz6 += wgAllgNew.Preis6Anz;
          grUms7 += wgAllgNew.Preis7Ums;
          grAnz7 += wgAllgNew.Preis7Anz;
          grUms8 += wgAllgNew.Preis8Ums;
          grAnz8 += wgAllgNew.Preis8Anz;
          grUms9 += wgAllgNew.Preis9Ums;
          grAnz9 += wgAllgNew.Preis9Anz;

          // Rows are appended in item order, so each group-sum line follows the rows it totals.
          dataEntry.WgAllgItems = ReportArray.Add(dataEntry.WgAllgItems, wgAllgNew);
        }


        // Gruppensumme???
        if (grSum == true) {
          // The grSum bit is read even when the current row was skipped, so a flagged group with
          // no sales still closes its group if earlier rows were emitted. Items after the last
          // flagged group add to the accumulators but never produce a sum line.
          if (orItem == true) {
            // Neuer Ergebnis-Report-Eintrag für Gruppensumme
            WgAllg wgAllgGrZeile = new WgAllg();

            // The sum line carries the number of the flagged group that closes it. Its function is
            // 0, unlike the 1 and 2 that earn ordinary rows a share.
            wgAllgGrZeile.WgNr = itemNo;
            wgAllgGrZeile.WgTxt = Resources.TxtGruppensumme;
            wgAllgGrZeile.WgFkt = 0;
            wgAllgGrZeile.WgGrSum = true;  // dies ist die Summenzeile

            // Gruppensummen belegen
            wgAllgGrZeile.Preis1Ums = grUms1;
            wgAllgGrZeile.Preis1Anz = grAnz1;
            wgAllgGrZeile.Preis2Ums = grUms2;
            wgAllgGrZeile.Preis2Anz = grAnz2;
            wgAllgGrZeile.Preis3Ums = grUms3;
            wgAllgGrZeile.Preis3Anz = grAnz3;
            wgAllgGrZeile.Preis4Ums = grUms4;
            wgAllgGrZeile.Preis4Anz = grAnz4;
            wgAllgGrZeile.Preis5Ums = grUms5;
            wgAllgGrZeile.Preis5Anz = grAnz5;
            wgAllgGrZeile.Preis6Ums = grUms6;
            wgAllgGrZeile.Preis6Anz = grAnz6;
            wgAllgGrZeile.Preis7Ums = grUms7;
            wgAllgGrZeile.Preis7Anz = grAnz7;
            wgAllgGrZeile.Preis8Ums = grUms8;
            wgAllgGrZeile.Preis8Anz = grAnz8;
            wgAllgGrZeile.Preis9Ums = grUms9;
            wgAllgGrZeile.Preis9Anz = grAnz9;

            // Gesamt des gesamten Gruppensummenbereichs bilden (für '%'!).
            wgAllgGrZeile.GesamtUms = grUms1 + grUms2 + grUms3 + grUms4 + grUms5 + grUms6 + grUms7 + grUms8 + grUms9;
            // Unlike ordinary rows, the group total spans all nine levels, and its share is
            // computed from that total.
            wgAllgGrZeile.GesamtAnz = grAnz1 + grAnz2 + grAnz3 + grAnz4 + grAnz5 + grAnz6 + grAnz7 + grAnz8 + grAnz9;

            // Anteil der Gruppe am Gesamtnetto berechnen.
            wgAllgGrZeile.AnteilUms = ReportMath.CalcPercent(wgAllgGrZeile.GesamtUms, gesamtUmsNetto, memFa.nksDruck);
            wgAllgGrZeile.LagerAnz = 0.0m;  // Hier kein Inhalt wegen ungültiger Gruppennummer

            // Neue Summenzeile anfügen.
            dataEntry.WgAllgItems = ReportArray.Add(dataEntry.WgAllgItems, wgAllgGrZeile);

            // Gruppensummen für nächste Gruppe neu initialisieren.
            orItem = false;
            // The accumulators are cleared only after the sum line has been added, so the next
            // group starts from zero.
            grUms1 = 0.0m;
            grAnz1 = 0.0m;
            grUms2 = 0.0m;
            grAnz2 = 0.0m;
            grUms3 = 0.0m;
            grAnz3 = 0.0m;
            grUms4 = 0.0m;
            grAnz4 = 0.0m;
            grUms5 = 0.0m;
            grAnz5 = 0.0m;
            grUms6 = 0.0m;
            grAnz6 = 0.0m;
            grUms7 = 0.0m;
            grAnz7 = 0.0m;
            grUms8 = 0.0m;
            grAnz8 = 0.0m;
            grUms9 = 0.0m;
            grAnz9 = 0.0m;
          }
        }

      } // for all items

      return dataEntry; // Generiertes Ergebnis

    }


    /// <summary>
    /// Clears all totals for the selected items.
    /// </summary>
    /// <param name="parameters">Generator parameters.</param>
    public override void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
    {

      // This follows the same guard pattern as Generate, but uses CanClearTotals and its own error
      // text.
      if (!CanClearTotals(accessors, parameters)) {
        throw new InvalidOperationException(Resources.ErrRptClearTotalsNotAllowed);
      }

      MemWgR memWgR = accessors.MemWgR;
      // The range is taken directly from the parameters, and the loop stops at the MemWgR record
      // count.
      for (int itemNo = parameters.RptFrom; itemNo <= parameters.RptTo; itemNo++ ) {
        if (itemNo > memWgR.Anz) break;
        memWgR.CurrentRecord = itemNo - 1;
        // Levels whose data is null are left untouched; only present levels have their amount and
        // count set to zero.
        if (!memWgR.ums1M_IsNull) {
          memWgR.ums1M_btr = 0.0m;
          memWgR.ums1M_anz = 0.0m;
        }
        if (!memWgR.ums2M_IsNull) {
          memWgR.ums2M_btr = 0.0m;
          memWgR.ums2M_anz = 0.0m;
        }
        if (!memWgR.ums3M_IsNull) {
          memWgR.ums3M_btr = 0.0m;
          memWgR.ums3M_anz = 0.0m;
        }
        if (!memWgR.ums4M_IsNull) {
          memWgR.ums4M_btr = 0.0m;
          memWgR.ums4M_anz = 0.0m;
        }
        if (!memWgR.ums5M_IsNull) {
          memWgR.ums5M_btr = 0.0m;
          memWgR.ums5M_anz = 0.0m;
        }
        if (!memWgR.ums6M_IsNull) {
          memWgR.ums6M_btr = 0.0m;
          memWgR.ums6M_anz = 0.0m;
        }
        if (!memWgR.ums7M_IsNull) {
          memWgR.ums7M_btr = 0.0m;
          memWgR.ums7M_anz = 0.0m;
        }
        if (!memWgR.ums8M_IsNull) {
          memWgR.ums8M_btr = 0.0m;
          memWgR.ums8M_anz = 0.0m;
        }
        if (!memWgR.ums9M_IsNull) {
          memWgR.ums9M_btr = 0.0m;
          memWgR.ums9M_anz = 0.0m;
        }
        // UpdateCs is called once per record, after all nine levels of that record have been
        // handled.
        memWgR.UpdateCs();
      }

    }


  }
}
