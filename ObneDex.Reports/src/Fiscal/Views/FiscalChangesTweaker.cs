/*
 * Provides a filter panel for browsing a change log. The user picks a date range, a change code,
 * optionally an ID and a detail entry, and which of four change kinds to include, and the result
 * of a FiscalSqLite query goes to SearchDone listeners as a DataTable. The code list is built once
 * in the constructor. Choosing a code rebuilds the detail list from a fixed per-code table and,
 * for twelve codes matched by header text, loads the ID list from the store. Search turns the
 * current selections into integers (0 where a list is blank or disabled) and queries with them.
 * Reset restores the range to the log's oldest and newest timestamps and publishes every row.
 * Loader must be set and a handler attached before either button is used.
 */
using System;
using System.Windows.Forms;
using ObneDex.Reports.Fiscal.Helper;
using ObneDex.Reports.Fiscal.ChangeTypes;
using System.Drawing;
using Cis.Windows.Forms;
using System.ComponentModel;
using ObneDex.Reports.Properties;
using System.Data;
using System.Runtime.CompilerServices;

namespace ObneDex.Reports.Fiscal.Views
{
    /// <summary>
    /// A docked UserControl that implements IAmTweaker and owns all of its filter widgets. Apart
    /// from the controls, the only state it keeps is the loader reference and the SearchDone
    /// subscribers. The date pickers, the three combo boxes and the four check boxes are the
    /// filter's only source of truth: Search reads them afresh on every click and caches nothing. A
    /// maintainer adding a filter criterion therefore has to add a control, read it in
    /// button_Search_Click and pass it to SelectAllWhere, and decide whether Reset should restore
    /// it.
    /// </summary>
    public class FiscalChangesTweaker : UserControl, IAmTweaker
    {
        /// <summary>
        /// Set through Loader and cleared by CleanUp, and every query reads ConnectionString from
        /// it. Reset and Search return early while it is null. The code-selection handler
        /// dereferences it without a check when it loads an ID list, so the reference has to be in
        /// place before the user picks one of those codes.
        /// </summary>
        private Helper.FiscalLoader _loader;

        #region Propertys
        /// <summary>
        /// Plain pass-through with no validation and no side effects. Assigning a loader does not
        /// refill any list, reset the dates or run a query, so the panel keeps showing whatever it
        /// held until the user clicks a button. Assigning null makes both buttons return without
        /// doing anything.
        /// </summary>
        public Helper.FiscalLoader Loader
        {
            get { return _loader; }
            set 
            { 
                _loader = value;
            }
        }

        /// <summary>
        /// Write-only. It keeps only the calendar day of the value and moves the start picker to
        /// midnight of that day. A value at 14:35:10.250 becomes 00:00:00.000 on the same day, so a
        /// range set from code always starts at the beginning of a day. The constructed DateTime
        /// cannot be invalid, because its parts come from an existing DateTime.
        /// </summary>
        public DateTime BeginDate
        {
            set { cPeriodStartTime.Value = new DateTime(value.Year, value.Month, value.Day, 0, 0, 0, 0); }
        }

        /// <summary>
        /// Write-only counterpart of BeginDate that moves the end picker to 23:59:59.999 of the
        /// given day, so a range set from code covers the whole last day. If BeginDate and EndDate
        /// are given the same day, the window sent to the query spans that full day, from midnight
        /// to the last millisecond.
        /// </summary>
        public DateTime EndDate
        {
            set { cPeriodEndTime.Value = new DateTime(value.Year, value.Month, value.Day, 23, 59, 59, 999); }
        }
        #endregion

        /// <summary>
        /// InitializeComponent has to run first because it creates comboBox_Code, which
        /// FillCombobox_Code fills. Reversing the two calls would dereference a null field. The
        /// code list has no selection afterwards, so Search does nothing until the user picks a
        /// code or Reset selects the blank entry.
        /// </summary>
        public FiscalChangesTweaker()
        {
            this.InitializeComponent();
            // Fills the parent container. Together with the OnSizeChanged override, this keeps the
            // gradient background covering the whole area whenever the parent is resized.
            this.Dock = DockStyle.Fill;

            FillCombobox_Code();
        }

        /// <summary>
        /// Replaces the default background painting entirely with a gradient over the client area.
        /// Base is not called, so BackColor is never painted first. The labels and check boxes are
        /// given a transparent BackColor in InitializeComponent, so the gradient shows through them
        /// as well.
        /// </summary>
        protected override void OnPaintBackground( PaintEventArgs e )
        {
            GuiHelper.FillRectangleGradient(e.Graphics, this.ClientRectangle);
        }

        /// <summary>
        /// Base runs first so that layout and the SizeChanged event happen as usual. Invalidate
        /// then forces a full repaint. The gradient depends on the client size, and a repaint of
        /// only the newly exposed strip would leave the old gradient in the rest of the control.
        /// </summary>
        protected override void OnSizeChanged( EventArgs e )
        {
            base.OnSizeChanged(e);
            this.Invalidate();
        }

        #region Event for Filter
        /// <summary>
        /// Backing delegate for SearchDone. It stays null until a handler is added, and Reset and
        /// Search invoke it directly.
        /// </summary>
        private ChangeFilterApplyEventHandler _searchDone;
        /// <summary>
        /// The accessors are marked Synchronized, so adding or removing a handler locks on this
        /// instance and two concurrent subscriptions cannot overwrite each other's result. Reset
        /// and Search read the field without that lock. Delegates are immutable, so an invocation
        /// uses whichever handler list was current when the field was read, even if a subscription
        /// changes meanwhile.
        /// </summary>
        public event ChangeFilterApplyEventHandler SearchDone
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _searchDone += (value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _searchDone -= (value); }
        }
        #endregion

        /// <summary>
        /// Rebuilds the code list from scratch. The Clear makes the repeated call from Reset safe
        /// against duplicate entries. A rebuilt list has no selection until SelectedIndex is set,
        /// which is why Reset assigns index 0 right after calling this.
        /// </summary>
        private void FillCombobox_Code()
        {
            comboBox_Code.Items.Clear();
            // The blank entry with code 0 always sits at index 0. Selecting it makes the selection
            // handler leave both dependent lists empty and disabled, and Search then sends Code 0,
            // Id 0 and Detail 0.
            comboBox_Code.Items.Add(new ComboboxChangeItem(0, string.Empty));
                                                                                                        
            // Each entry pairs the integer value of a ChangeLogCode with a header text from
            // resources. The integer is what Search passes as Code and what FillComboboxDetail
            // switches on, and the array order is the order shown in the drop-down. The selection
            // handler also compares the chosen entry's ToString() with twelve of these header
            // resources to decide whether an ID list is loaded. A new code that needs IDs
            // therefore has to be added both here and to that comparison, and needs a case in
            // FillComboboxDetail for its details.
            ComboboxChangeItem[] items = 
            { 
                new ComboboxChangeItem((int)ChangeLogCode.PosFormat         , Resources.strFiscalPosHeader),
                new ComboboxChangeItem((int)ChangeLogCode.Employee          , Resources.strFiscalEmpHeader),
                new ComboboxChangeItem((int)ChangeLogCode.Familygroup       , Resources.strFiscalFamHeader),
                new ComboboxChangeItem((int)ChangeLogCode.MenuItem          , Resources.strFiscalMiHeader),
                new ComboboxChangeItem((int)ChangeLogCode.PrintEmployeeReport   , Resources.strFiscalRptEmpHeader),
                new ComboboxChangeItem((int)ChangeLogCode.PrintFinancialReport  , Resources.strFiscalRptFiHeader),
                new ComboboxChangeItem((int)ChangeLogCode.PrintJournal           , Resources.strFiscalJourHeader), 
                new ComboboxChangeItem((int)ChangeLogCode.Table             , Resources.strFiscalTableHeader), 

                new ComboboxChangeItem((int)ChangeLogCode.PrintLayoutReceipt                , Resources.strFiscalPrintLayoutReceiptHeader),
                new ComboboxChangeItem((int)ChangeLogCode.PrintLayoutGuestCheck             , Resources.strFiscalPrintLayoutGuestCheckHeader),
                new ComboboxChangeItem((int)ChangeLogCode.PrintLayoutAddOn                  , Resources.strFiscalPrintLayoutAddOnHeader),
                new ComboboxChangeItem((int)ChangeLogCode.PrintLayoutGuestCheckGCP          , Resources.strFiscalPrintLayoutGuestCheckGCPHeader),
                new ComboboxChangeItem((int)ChangeLogCode.PrintLayoutReoportGeneral         , Resources.strFiscalPrintLayoutReoportGeneralHeader),
                new ComboboxChangeItem((int)ChangeLogCode.PrinterAssignment                 , Resources.strFiscalPrinterAssignmentHeader),
                new ComboboxChangeItem((int)ChangeLogCode.PrinterRedirection                , Resources.strFiscalPrinterRedirectionHeader),
                new ComboboxChangeItem((int)ChangeLogCode.PrinterParameter                  , Resources.strFiscalPrinterParameterHeader),
                new ComboboxChangeItem((int)ChangeLogCode.General                           , Resources.strFiscalGeneralHeader),
                new ComboboxChangeItem((int)ChangeLogCode.HappyHourOption                   , Resources.strFiscalHappyHourOptionHeader),
                new ComboboxChangeItem((int)ChangeLogCode.HappyHourArtikel                  , Resources.strFiscalHappyHourArtikelHeader),
                new ComboboxChangeItem((int)ChangeLogCode.TaxService                        , Resources.strFiscalTaxServiceHeader), 
                new ComboboxChangeItem((int)ChangeLogCode.TableCustomerReceipt              , Resources.strFiscalTableCustomerReceiptHeader),
                new ComboboxChangeItem((int)ChangeLogCode.ReportChain                       , Resources.strFiscalReportChainHeader), 
                new ComboboxChangeItem((int)ChangeLogCode.PosOption                         , Resources.strFiscalPosOptionHeader),
                new ComboboxChangeItem((int)ChangeLogCode.PrintSelection                    , Resources.strFiscalPrintSelectionHeader),
                new ComboboxChangeItem((int)ChangeLogCode.Network                           , Resources.strFiscalNetworkHeader) 
            };
            // Appended after the blank entry, so the 25 codes occupy indexes 1 to 25 in array
            // order.
            comboBox_Code.Items.AddRange(items);
        }

        private void FillComboBoxNumber()
        {
        }

        /// <summary>
        /// Rebuilds the detail list for one code. It does not change Enabled, which the callers
        /// decide. Each of the 25 codes offered in comboBox_Code has a case here. Any other value,
        /// such as 0, leaves items null, so only the blank entry remains. It is called from both
        /// selection handlers, so every change of code or ID discards the current detail choice.
        /// </summary>
        private void FillComboboxDetail(ChangeLogCode code)
        {
            // Every detail entry carries the chosen code and an Id of 0. Search takes only Detail1
            // from the detail selection, so the Id stored here never reaches the query. The Id
            // filter comes only from comboBox_ID.
            int comboboxItemCode    = (int)code;
            int comboboxItemId      = 0;

            // Cleared before the blank entry is added, so the list never mixes details from two
            // codes. Any detail chosen earlier is lost at this point.
            comboBox_Detail.Items.Clear();

            ComboboxChangeItem[] items = null;
            // Blank entry with detail 0 at index 0. Choosing it sends Detail 0 to SelectAllWhere,
            // the same value Search uses when the detail list is disabled or has no selection.
            comboBox_Detail.Items.Add(new ComboboxChangeItem(0, 0, 0, string.Empty));
            // In each case, the third constructor argument is the detail number that Search passes
            // on; the position in the array only sets the display order. Numbers are not always
            // consecutive or ascending, so an entry has to be found by its number, not by its
            // index. For example, the 29th Employee entry sits at combo index 29 behind the blank
            // and sends 30, because Employee jumps from 28 to 30. Changing a number here changes
            // what the query matches, while reordering entries only changes the list.
            switch (code)
            {
                #region Pos
                // Thirty-two entries numbered 1 to 32 in order. With the blank at index 0, the
                // combo index equals the detail number here: index 5 sends 5.
                case ChangeLogCode.PosFormat:
                    items = new ComboboxChangeItem[] 
            { 
                 new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 1	, Resources.strFiscalPosPosEdition)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 2	, Resources.strFiscalPosNumberOfPosWst)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 3	, Resources.strFiscalPosNumberOfRemotePrinter)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 4	, Resources.strFiscalPosNumberOfGcpPrinter)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 5	, Resources.strFiscalPosNumberOfFiscalPrinter)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 6	, Resources.strFiscalPosEmployee)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 7	, Resources.strFiscalPosFamilyGroup)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 8	, Resources.strFiscalPosMenuItems)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 9	, Resources.strFiscalPosMiLinks)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 10	, Resources.strFiscalPosTableCustomer)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 11	, Resources.strFiscalPosCurrencies)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 12	, Resources.strFiscalPosInfoText)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 13	, Resources.strFiscalPosMacros)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 14	, Resources.strFiscalPosBarCodes)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 15	, Resources.strFiscalPosNumberOfFax)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 16	, Resources.strFiscalPosEmployees)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 17	, Resources.strFiscalPosNumberOfMenuItem)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 18	, Resources.strFiscalPosPriceLevel)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 19	, Resources.strFiscalPosNumberOfGuestTextLines)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 20	, Resources.strFiscalPosCustomerAddresses)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 21	, Resources.strFiscalPosCustomerColumns)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 22	, Resources.strFiscalPosTwoNames)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 23	, Resources.strFiscalPosInventory)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 24	, Resources.strFiscalPosMonthlyReports)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 25	, Resources.strFiscalPosCheckReport)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 26	, Resources.strFiscalPosRotateJournal)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 27	, Resources.strFiscalPosRechArchive)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 28	, Resources.strFiscalPosFiscalGer)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 29	, Resources.strFiscalPosAlternatePrinterExtended)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 30	
                    , Resources.strFiscalPosHappyHourOnOff)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 31	, Resources.strFiscalPosHappyHour)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 32	, Resources.strFiscalPosHappyHourArtikel)
            };
                    break; 
#endregion

                #region Employee
                // Entries run 1 to 28 and then continue from 30, so no entry sends 29, and the
                // highest number sent is 39. From the 29th entry onward, the detail number is one
                // higher than the combo index.
                case ChangeLogCode.Employee:
                    items = new ComboboxChangeItem[] 
                                        { 
                                             new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 1	, Resources.strFiscalEmpName)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 2	, Resources.strFiscalEmpPin)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 3	, Resources.strFiscalEmpTimeAndAttandence)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 4	, Resources.strFiscalEmpPricelevel)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 5	, Resources.strFiscalEmpSalutation)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 6	, Resources.strFiscalEmpDebitEmployee)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 7	, Resources.strFiscalEmpCreditEmployee)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 8	, Resources.strFiscalEmpTrainingEmployee)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 9	, Resources.strFiscalEmpStockEmployee)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 10	, Resources.strFiscalEmpCashierEmployee)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 11	, Resources.strFiscalEmpTakeAwayEmployee)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 12	, Resources.strFiscalEmpDrawerAllowed)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 13	, Resources.strFiscalEmpDrawer)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 14	, Resources.strFiscalEmpEmpReportInR)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 15	, Resources.strFiscalEmpDisabled)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 16	, Resources.strFiscalEmpTableRequired)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 17	, Resources.strFiscalEmpTempWoReqTable)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 18	, Resources.strFiscalEmpReopenTable)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 19	, Resources.strFiscalEmpPrivateConsumption)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 20	, Resources.strFiscalEmpManualCheck)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 21	, Resources.strFiscalEmpNoCheck)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 22	, Resources.strFiscalEmpCloseTableAllowed)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 23	, Resources.strFiscalEmpOnHouse)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 24	, Resources.strFiscalEmpJournalPermission)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 25	, Resources.strFiscalEmpPriceEntry)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 26	, Resources.strFiscalEmpZeroBalance)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 27	, Resources.strFiscalEmpDirectVoid)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 28	, Resources.strFiscalEmpStockReturn)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 30	, Resources.strFiscalEmpNumberOfGuest)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 31	, Resources.strFiscalEmpDiscount)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 32	, Resources.strFiscalEmpMiPerEmployee)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 33	, Resources.strFiscalEmpRechArchiveEnabled)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 34	, Resources.strFiscalEmpRechArchiveViewEnabled)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 35	, Resources.strFiscalEmpRechArchiveDeleteEnabled)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 36	, Resources.strFiscalEmpDiscount)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 37	, Resources.strFiscalEmpTVoid)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 38	, Resources.strFiscalEmpPosAccess)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 39	, Resources.strFiscalEmpPVoid)
                                            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 39	, Resources.strFiscalEmpUserId)
                                        };
                    break;
                #endregion

                #region Familygroup
                // Numbers 1 to 20, then 30 to 40, with nothing between 21 and 29. Entry 10 joins
                // two resource texts with " / ", so one entry and one detail number stand for both
                // labels. An entry added for either label on its own would need a new, unused
                // number.
                case ChangeLogCode.Familygroup:
                    items = new ComboboxChangeItem[] 
            { 
            new ComboboxChangeItem(comboboxItemCode,comboboxItemId,1 , Resources.strFiscalFamFamGrpName)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,2 , Resources.strFiscalFamFamGrpName2)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,3 , Resources.strFiscalFamInHouseTaxNo)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,4 , Resources.strFiscalFamTakeAwayTaxNo)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,5 , Resources.strFiscalFamMajGrpNo)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,6 , Resources.strFiscalFamEmpRevGrpNo)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,7 , Resources.strFiscalFamSortGrpNo)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,8 , Resources.strFiscalFamPrice1)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,9 , Resources.strFiscalFamPrice2)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,10, Resources.strFiscalFamPrice3 + " / " + Resources.strFiscalFamPriceTakeAway)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,11, Resources.strFiscalFamDisable)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,12, Resources.strFiscalFamRequiredCondiment)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,13, Resources.strFiscalFamPriceEntry)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,14, Resources.strFiscalFamDirectMultiplication)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,15, Resources.strFiscalFamSubTotalGroup)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,16, Resources.strFiscalFamFamGrpFct)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,17, Resources.strFiscalFamNumberOfDigitsForPriceEntry)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,18, Resources.strFiscalFamDefaultPrinterValue1)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,19, Resources.strFiscalFamRemotePrinterValue1)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,20, Resources.strFiscalFamReceiptType)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,30, Resources.strFiscalFamUnitsOfMeasure)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,31, Resources.strFiscalFamStockOnHand)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,32, Resources.strFiscalFamOpenPurchOrderQty)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,33, Resources.strFiscalFamDefaultPrinterValue2)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,34, Resources.strFiscalFamRemotePrinterValue2)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,35, Resources.strFiscalFamPrice4)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,36, Resources.strFiscalFamPrice5)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,37, Resources.strFiscalFamPrice6)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,38, Resources.strFiscalFamPrice7)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,39, Resources.strFiscalFamPrice8)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId,40, Resources.strFiscalFamPrice9)
        };
                    break;
                #endregion

                #region Menu Item
                // Numbers 1 to 27, then 33 to 36, then 31 and 32, then 37 to 42, so the display
                // order differs from the numeric order. Entries 15 to 18 share one resource text,
                // and so do entries 33 to 36. They are told apart only by the "1." to "4."
                // prefixes added in code, which appear in the list only; the query sees just the
                // number.
                case ChangeLogCode.MenuItem:
                    items = new ComboboxChangeItem[] 
            { 
             new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 1 	, Resources.strFiscalMiMiName)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 2 	, Resources.strFiscalMiMiName2)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 3 	, Resources.strFiscalMiFamGrpNo)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 4 	, Resources.strFiscalMiDisable)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 5 	, Resources.strFiscalMiCondimentType)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 6 	, Resources.strFiscalMiCondiments)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 7 	, Resources.strFiscalMiRequiredCondiment)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 8 	, Resources.strFiscalMiPriceEntry)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 9 	, Resources.strFiscalMiDirectMultiplication)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 10	, Resources.strFiscalMiSubTotalGroup)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 11	, Resources.strFiscalMiMiPerEmployee)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 12	, Resources.strFiscalMiPrice1)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 13	, Resources.strFiscalMiPrice2)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 14	, Resources.strFiscalMiPrice3)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 15	, "1." + Resources.strFiscalMiSelectionWindowValue1)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 16	, "2." + Resources.strFiscalMiSelectionWindowValue1)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 17	, "3." + Resources.strFiscalMiSelectionWindowValue1)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 18	, "4." + Resources.strFiscalMiSelectionWindowValue1)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 19	, Resources.strFiscalMiDefaultPrinterValue1)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 20	, Resources.strFiscalMiRemotePrinterValue1)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 21	, Resources.strFiscalMiMultiPosPrinter)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 22	, Resources.strFiscalMiMultiRemotePrinter)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 23	, Resources.strFiscalMiPosAccess)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 24	, Resources.strFiscalMiOpenPurchOrderQty)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 25	, Resources.strFiscalMiUnitsOfMeasure)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 26	, Resources.strFiscalMiLdsTypNo)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 27	, Resources.strFiscalMiStockOnHand)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 33	, "1." + Resources.strFiscalMiSelectionWindowValue2)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 34	, "2." + Resources.strFiscalMiSelectionWindowValue2)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 35	, "3." + Resources.strFiscalMiSelectionWindowValue2)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 36	, "4." + Resources.strFiscalMiSelectionWindowValue2)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 31	, Resources.strFiscalMiDefaultPrinterValue2)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 32	, Resources.strFiscalMiRemotePrinterValue2)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 37	, Resources.strFiscalMiPrice4)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 38	, Resources.strFiscalMiPrice5)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 39	, Resources.strFiscalMiPrice6)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 40	, Resources.strFiscalMiPrice7)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 41	, Resources.strFiscalMiPrice8)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 42	, Resources.strFiscalMiPrice9)
        };
                    break;
                #endregion

                #region Report Employee
                // Eight entries, 1 to 8, in order.
                case ChangeLogCode.PrintEmployeeReport:
                    items = new ComboboxChangeItem[] 
                    { 
                    new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 1 ,Resources.strFiscalRptEmpVoid)
                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 2 ,Resources.strFiscalRptEmpPrivate)
                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 3 ,Resources.strFiscalRptEmpZeroSkip)
                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 4 ,Resources.strFiscalRptEmpManualCheck)
                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 5 ,Resources.strFiscalRptEmpOpenTables)
                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 6 ,Resources.strFiscalRptEmpTableTotals)
                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 7 ,Resources.strFiscalRptFiFastTransTotals)
                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 8 ,Resources.strFiscalRptEmpNoPostToTotalItems)
                };
                    break;
                #endregion

                #region Report Fi
                // Fifteen entries, 1 to 15, in order; the combo index equals the detail number.
                case ChangeLogCode.PrintFinancialReport:
                    items = new ComboboxChangeItem[] 
                    { 
            new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 1 , Resources.strFiscalRptFiDirectVoid)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 2 , Resources.strFiscalRptFiPositionVoid)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 3 , Resources.strFiscalRptFiZModeVoid)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 4 , Resources.strFiscalRptFiTotalVoid)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 5 , Resources.strFiscalRptFiTenderQuantity)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 6 , Resources.strFiscalRptFiGrandTotal)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 7 , Resources.strFiscalRptFiHeaderLogo)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 8 , Resources.strFiscalRptFiReceiptCount)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 9 , Resources.strFiscalRptFiZ1Counter)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 10, Resources.strFiscalRptFiZ2Counter)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 11, Resources.strFiscalRptFiReportNumber)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 12, Resources.strFiscalRptFiPrivate)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 13, Resources.strFiscalRptFiTakeAway)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 14, Resources.strFiscalRptFiTableTotals)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 15, Resources.strFiscalRptFiFastTransTotals)
        };
                    break;
                #endregion

                #region Report Journal
                // Eight entries, 1 to 8. These are the same numbers as the employee report but
                // under a different code, so a setting is identified by the pair of code and
                // detail, never by the detail number alone. The query receives both values.
                case ChangeLogCode.PrintJournal:
                    items = new ComboboxChangeItem[] 
                    { 
            new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 1 , Resources.strFiscalJourSingleItemsInAddOnReceipt),
            new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 2 , Resources.strFiscalJourPrivateTransactions),
            new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 3 , Resources.strFiscalJourManualCheck),
            new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 4 , Resources.strFiscalJourTrainingEmployee),
            new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 5 , Resources.strFiscalJourStockEmployee),
            new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 6 , Resources.strFiscalJourPrintReceiptNumberInBottomLine),
            new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 7 , Resources.strFiscalJourPrintGuestCheckComplete),
            new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 8 , Resources.strFiscalJourPrintGuestCheckAmount)
        };
                    break;
                #endregion

                #region Table
                // Eleven entries numbered 1 to 11, in order. The texts come from numbered
                // resources and are used as they stand.
                case ChangeLogCode.Table:
                    items = new ComboboxChangeItem[] 
            { 
                new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 1 , Resources.strFiscalTable_text348)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 2 , Resources.strFiscalTable_text327)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 3 , Resources.strFiscalTable_text328)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 4 , Resources.strFiscalTable_text329)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 5 , Resources.strFiscalTable_text805)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 6 , Resources.strFiscalTable_text2067)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 7 , Resources.strFiscalTable_text2068)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 8 , Resources.strFiscalTable_text2080)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 9 , Resources.strFiscalTable_text2104)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 10, Resources.strFiscalTable_text2106)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 11, Resources.strFiscalTable_text2112)
            };
                    break;
                #endregion

                #region Printlayout Receipt
                // Forty-one entries, 1 to 41, in order, the longest of the print-layout lists.
                // Resource suffixes with a trailing letter sit next to their base suffix and get
                // their own consecutive numbers.
                case ChangeLogCode.PrintLayoutReceipt:
                    items = new ComboboxChangeItem[] 
            { 
                 new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 1 , Resources.strFiscalPrintLayoutReceipt_text480)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 2 , Resources.strFiscalPrintLayoutReceipt_text481)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 3 , Resources.strFiscalPrintLayoutReceipt_text482)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 4	, Resources.strFiscalPrintLayoutReceipt_text158a)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 5	, Resources.strFiscalPrintLayoutReceipt_text483)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 6	, Resources.strFiscalPrintLayoutReceipt_text484)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 7	, Resources.strFiscalPrintLayoutReceipt_text485)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 8	, Resources.strFiscalPrintLayoutReceipt_text486)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 9	, Resources.strFiscalPrintLayoutReceipt_text487)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 10	, Resources.strFiscalPrintLayoutReceipt_text743)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 11	, Resources.strFiscalPrintLayoutReceipt_text488)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 12	, Resources.strFiscalPrintLayoutReceipt_text489)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 13	, Resources.strFiscalPrintLayoutReceipt_text491)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 14	, Resources.strFiscalPrintLayoutReceipt_text815)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 15	, Resources.strFiscalPrintLayoutReceipt_text492)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 16	, Resources.strFiscalPrintLayoutReceipt_text492a)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 17	, Resources.strFiscalPrintLayoutReceipt_text497)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 18	, Resources.strFiscalPrintLayoutReceipt_text679)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 19	, Resources.strFiscalPrintLayoutReceipt_text682)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 20	, Resources.strFiscalPrintLayoutReceipt_text691)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 21	, Resources.strFiscalPrintLayoutReceipt_text498)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 22	, Resources.strFiscalPrintLayoutReceipt_text499)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 23	, Resources.strFiscalPrintLayoutReceipt_text500)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 24	, Resources.strFiscalPrintLayoutReceipt_text688)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 25	, Resources.strFiscalPrintLayoutReceipt_text729)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 26	, Resources.strFiscalPrintLayoutReceipt_text493)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 27	, Resources.strFiscalPrintLayoutReceipt_text494)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 28	, Resources.strFiscalPrintLayoutReceipt_text495)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 29	, Resources.strFiscalPrintLayoutReceipt_text496)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 30	, Resources.strFiscalPrintLayoutReceipt_text496a)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 31	, Resources.strFiscalPrintLayoutReceipt_text712)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 32	, Resources.strFiscalPrintLayoutReceipt_text502)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 33	, Resources.strFiscalPrintLayoutReceipt_text711)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 34	, Resources.strFiscalPrintLayoutReceipt_text800)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 35	, Resources.strFiscalPrintLayoutReceipt_text2061)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 36	, Resources.strFiscalPrintLayoutReceipt_text2102)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 37	, Resources.strFiscalPrintLayoutReceipt_text469)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 38	, Resources.strFiscalPrintLayoutReceipt_text2096)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 39	, Resources.strFiscalPrintLayoutReceipt_text2096a)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 40	, Resources.strFiscalPrintLayoutReceipt_text727)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 41	, Resources.strFiscalPrintLayoutReceipt_text730)
            };
                    break;
                #endregion

                #region Printlayout GuestCheck
                // Twenty-four entries, 1 to 24. Several resource suffixes match those of the
                // receipt layout, but each layout code is numbered on its own, so the same suffix
                // can map to different detail numbers. For example, _text482 is detail 3 under the
                // receipt layout and detail 5 here.
                case ChangeLogCode.PrintLayoutGuestCheck:
                    items = new ComboboxChangeItem[] 
            { 
                 new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 1 , Resources.strFiscalPrintLayoutGuestCheck_text480)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 2 , Resources.strFiscalPrintLayoutGuestCheck_text481)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 3 , Resources.strFiscalPrintLayoutGuestCheck_text741)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 4 , Resources.strFiscalPrintLayoutGuestCheck_text742)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 5 , Resources.strFiscalPrintLayoutGuestCheck_text482)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 6 , Resources.strFiscalPrintLayoutGuestCheck_text483)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 7 , Resources.strFiscalPrintLayoutGuestCheck_text484)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 8 , Resources.strFiscalPrintLayoutGuestCheck_text485)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 9 , Resources.strFiscalPrintLayoutGuestCheck_text801)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 10, Resources.strFiscalPrintLayoutGuestCheck_text486)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 11, Resources.strFiscalPrintLayoutGuestCheck_text487)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 12, Resources.strFiscalPrintLayoutGuestCheck_text743)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 13, Resources.strFiscalPrintLayoutGuestCheck_text488)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 14, Resources.strFiscalPrintLayoutGuestCheck_text489)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 15, Resources.strFiscalPrintLayoutGuestCheck_text507)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 16, Resources.strFiscalPrintLayoutGuestCheck_text802)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 17, Resources.strFiscalPrintLayoutGuestCheck_text491)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 18, Resources.strFiscalPrintLayoutGuestCheck_text691)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 19, Resources.strFiscalPrintLayoutGuestCheck_text505)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 20, Resources.strFiscalPrintLayoutGuestCheck_text506)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 21, Resources.strFiscalPrintLayoutGuestCheck_text503)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 22, Resources.strFiscalPrintLayoutGuestCheck_text504)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 23, Resources.strFiscalPrintLayoutGuestCheck_text469)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 24, Resources.strFiscalPrintLayoutGuestCheck_text2099)
            };
                    break;
                #endregion

                #region Priniayout AddOn
                // Eighteen entries, 1 to 18, in order, numbered independently of the other
                // layouts. _text483 is detail 5 here, as it is in the guest check layout, but that
                // match comes from list position, not from a shared scheme.
                case ChangeLogCode.PrintLayoutAddOn:
                    items = new ComboboxChangeItem[] 
            { 
                 new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 1 , Resources.strFiscalPrintLayoutAddOn_text480)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 2 , Resources.strFiscalPrintLayoutAddOn_text481)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 3 , Resources.strFiscalPrintLayoutAddOn_text741)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 4 , Resources.strFiscalPrintLayoutAddOn_text742)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 5 , Resources.strFiscalPrintLayoutAddOn_text483)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 6 , Resources.strFiscalPrintLayoutAddOn_text484)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 7 , Resources.strFiscalPrintLayoutAddOn_text485)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 8 , Resources.strFiscalPrintLayoutAddOn_text486)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 9 , Resources.strFiscalPrintLayoutAddOn_text487)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 10, Resources.strFiscalPrintLayoutAddOn_text743)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 11, Resources.strFiscalPrintLayoutAddOn_text488)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 12, Resources.strFiscalPrintLayoutAddOn_text489)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 13, Resources.strFiscalPrintLayoutAddOn_text491)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 14, Resources.strFiscalPrintLayoutAddOn_text691)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 15, Resources.strFiscalPrintLayoutAddOn_text492)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 16, Resources.strFiscalPrintLayoutAddOn_text493)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 17, Resources.strFiscalPrintLayoutAddOn_text2096)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 18, Resources.strFiscalPrintLayoutAddOn_text728)
            };
                    break;
                #endregion
                
                #region Printlayout GuestCheck Gcp
                // Twenty-three entries, 1 to 23, in order, drawn from the
                // strFiscalPrintLayoutReceiptGuestCheckGcp resource group.
                case ChangeLogCode.PrintLayoutGuestCheckGCP:
                    items = new ComboboxChangeItem[] 
            { 
                                     new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 1 , Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text480)
                                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 2 , Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text481)
                                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 3 , Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text482)
                                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 4 , Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text483)
                                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 5 , Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text484)
                                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 6 , Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text485)
                                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 7 , Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text801)
                                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 8 , Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text486)
                                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 9 , Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text743)
                                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 10, Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text487)
                                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 11, Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text488)
                                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 12, Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text490)
                                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 13, Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text489)
                                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 14, Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text507)
                                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 15, Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text802)
                                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 16, Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text491)
                                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 17, Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text691)
                                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 18, Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text505)
                                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 19, Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text506)
                                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 20, Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text503)
                                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 21, Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text504)
                                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 22, Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text469)
                                    ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 23, Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text2099)
            };
                    break;
                #endregion

                #region Print Layout Report General
                // Eighteen entries, 1 to 18, in order.
                case ChangeLogCode.PrintLayoutReoportGeneral:
                    items = new ComboboxChangeItem[] 
            { 
                 new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 1 , Resources.strFiscalPrintLayoutReoportGeneral_text508)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 2 , Resources.strFiscalPrintLayoutReoportGeneral_text509)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 3 , Resources.strFiscalPrintLayoutReoportGeneral_text510)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 4 , Resources.strFiscalPrintLayoutReoportGeneral_text511)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 5 , Resources.strFiscalPrintLayoutReoportGeneral_text512)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 6 , Resources.strFiscalPrintLayoutReoportGeneral_text513)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 7 , Resources.strFiscalPrintLayoutReoportGeneral_text819)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 8 , Resources.strFiscalPrintLayoutReoportGeneral_text722)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 9 , Resources.strFiscalPrintLayoutReoportGeneral_text689)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 10, Resources.strFiscalPrintLayoutReoportGeneral_text514)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 11, Resources.strFiscalPrintLayoutReoportGeneral_text759)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 12, Resources.strFiscalPrintLayoutReoportGeneral_text515)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 13, Resources.strFiscalPrintLayoutReoportGeneral_text714)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 14, Resources.strFiscalPrintLayoutReoportGeneral_text485)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 15, Resources.strFiscalPrintLayoutReoportGeneral_text480)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 16, Resources.strFiscalPrintLayoutReoportGeneral_text2072)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 17, Resources.strFiscalPrintLayoutReoportGeneral_text723)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 18, Resources.strFiscalPrintLayoutReoportGeneral_text726)
            };
                    break;
                #endregion

                #region Printer Assignment
                // A single entry whose detail number is 0, the same value as the blank entry.
                // Choosing this entry or the blank sends the same Detail to the query.
                case ChangeLogCode.PrinterAssignment:
                    items = new ComboboxChangeItem[] 
            { 
                new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 0 	, Resources.strFiscalPrinterAssignmentPos1)
            };
                    break;
                #endregion

                #region Printer Redirection
                // Three entries numbered 0 to 2. The first shares detail 0 with the blank entry,
                // so only the other two change the Detail value sent to the query.
                case ChangeLogCode.PrinterRedirection:
                    items = new ComboboxChangeItem[] 
            { 
                new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 0 	, Resources.strFiscalPrinterRedirectionPos1)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 1 	, Resources.strFiscalPrinterRedirectionGCP)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 2 	, Resources.strFiscalPrinterRedirectionRemotePrinter)
            };
                    break;
                #endregion

                #region Printer Parameters
                // Sixteen entries, 1 to 16, in order.
                case ChangeLogCode.PrinterParameter:
                    items = new ComboboxChangeItem[] 
            { 
                new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 1 	, Resources.strFiscalPrinterParameter_text1070)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 2 	, Resources.strFiscalPrinterParameter_text1074)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 3 	, Resources.strFiscalPrinterParameter_text1076)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 4 	, Resources.strFiscalPrinterParameter_text1077)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 5 	, Resources.strFiscalPrinterParameter_text1094)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 6 	, Resources.strFiscalPrinterParameter_text699)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 7 	, Resources.strFiscalPrinterParameter_text1078)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 8 	, Resources.strFiscalPrinterParameter_text1079)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 9 	, Resources.strFiscalPrinterParameter_text1087)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 10	, Resources.strFiscalPrinterParameter_text1090)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 11	, Resources.strFiscalPrinterParameter_text1075)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 12	, Resources.strFiscalPrinterParameter_text1081)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 13	, Resources.strFiscalPrinterParameter_text1082)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 14	, Resources.strFiscalPrinterParameter_text1086)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 15	, Resources.strFiscalPrinterParameter_text1084)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 16	, Resources.strFiscalPrinterParameter_text1085)
            };
                    break;
                #endregion

                #region General
                // Seventy-one entries: 1 to 68 in order, then 70, 71 and 80. No entry sends 69 or
                // any number from 72 to 79. This is the longest list in the switch, and from the
                // 69th entry onward the combo index no longer equals the detail number.
                case ChangeLogCode.General:
                    items = new ComboboxChangeItem[] 
            { 
            new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 1 	
                , Resources.strFiscalGeneralDetail_text105_Time)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 2 	
                , Resources.strFiscalGeneralDetail_text105_Date)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 3 	
                , Resources.strFiscalGeneralDetail_text312)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 4 	
                , Resources.strFiscalGeneralDetail_text453)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 5 	
                , Resources.strFiscalGeneralDetail_text453a)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 6 	
                , Resources.strFiscalGeneralDetail_text705)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 7 	
                , Resources.strFiscalGeneralDetail_text452)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 8 	
                , Resources.strFiscalGeneralDetail_text451)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 9 	
                , Resources.strFiscalGeneralDetail_text568)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 10	
                , Resources.strFiscalGeneralDetail_text457)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 11	
                , Resources.strFiscalGeneralDetail_text458)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 12	
                , Resources.strFiscalGeneralDetail_text696)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 13	
                , Resources.strFiscalGeneralDetail_text756)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 14	
                , Resources.strFiscalGeneralDetail_text459)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 15	
                , Resources.strFiscalGeneralDetail_text460)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 16	
                , Resources.strFiscalGeneralDetail_text461)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 17	
                , Resources.strFiscalGeneralDetail_text461a)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 18	
                , Resources.strFiscalGeneralDetail_text461b)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 19	
                , Resources.strFiscalGeneralDetail_text757)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 20	
                , Resources.strFiscalGeneralDetail_text462)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 21	
                , Resources.strFiscalGeneralDetail_text463)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 22	
                , Resources.strFiscalGeneralDetail_text565)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 23	
                , Resources.strFiscalGeneralDetail_text566)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 24	
                , Resources.strFiscalGeneralDetail_text684)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 25	
                , Resources.strFiscalGeneralDetail_text695)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 26	
                , Resources.strFiscalGeneralDetail_text704)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 27	
                , Resources.strFiscalGeneralDetail_text704a)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 28	
                , Resources.strFiscalGeneralDetail_text717)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 29	
                , Resources.strFiscalGeneralDetail_text707)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 30	
                , Resources.strFiscalGeneralDetail_text708)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 31	
                , Resources.strFiscalGeneralDetail_text709)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 32	
                , Resources.strFiscalGeneralDetail_text710)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 33	
                , Resources.strFiscalGeneralDetail_text465)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 34	
                , Resources.strFiscalGeneralDetail_text1289)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 35	
                , Resources.strFiscalGeneralDetail_text686)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 36	
                , Resources.strFiscalGeneralDetail_text686a)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 37	
                , Resources.strFiscalGeneralDetail_text464)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 38	
                , Resources.strFiscalGeneralDetail_text720)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 39	
                , Resources.strFiscalGeneralDetail_text719)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 40	
                , Resources.strFiscalGeneralDetail_text821)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 41	
                , Resources.strFiscalGeneralDetail_text826)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 42	
                , Resources.strFiscalGeneralDetail_text745)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 43	
                , Resources.strFiscalGeneralDetail_text746)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 44	
                , Resources.strFiscalGeneralDetail_text758)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 45	
                , Resources.strFiscalGeneralDetail_text713)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 46	
                , Resources.strFiscalGeneralDetail_text749)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 47	
                , Resources.strFiscalGeneralDetail_text751)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 48	
                , Resources.strFiscalGeneralDetail_text752)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 49	
                , Resources.strFiscalGeneralDetail_text753)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 50	
                , Resources.strFiscalGeneralDetail_text1283)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 51	
                , Resources.strFiscalGeneralDetail_text1284)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 52	
                , Resources.strFiscalGeneralDetail_text1285)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 53	
                , Resources.strFiscalGeneralDetail_text1288)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 54	
                , Resources.strFiscalGeneralDetail_text754)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 55	
                , Resources.strFiscalGeneralDetail_text755)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 56	
                , Resources.strFiscalGeneralDetail_text2064)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 57	
                , Resources.strFiscalGeneralDetail_text2111)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 58	
                , Resources.strFiscalGeneralDetail_text2040)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 59	
                , Resources.strFiscalGeneralDetail_text2041)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 60	
                , Resources.strFiscalGeneralDetail_text2042)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 61	
                , Resources.strFiscalGeneralDetail_text2043)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 62	
                , Resources.strFiscalGeneralDetail_text2055)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 63	
                , Resources.strFiscalGeneralDetail_text724)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 64	
                , Resources.strFiscalGeneralDetail_text725)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 65	
                , Resources.strFiscalGeneralDetail_text1058)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 66	
                , Resources.strFiscalGeneralDetail_text1034)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 67	
                , Resources.strFiscalGeneralDetail_text783a)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 68	
                , Resources.strFiscalGeneralDetail_text790)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 70	
                , Resources.strFiscalGeneralDetail_text791a)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 71	
                , Resources.strFiscalGeneralDetail_text824a)
            ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 80	
                , Resources.strFiscalGeneralDetail_text811)
        };
                    break;
                #endregion

                #region Network
                // Four entries, 1 to 4, in order.
                case ChangeLogCode.Network:
                    items = new ComboboxChangeItem[] 
            { 
                new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 1,Resources.strFiscalNetworkDetail_text1066)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 2,Resources.strFiscalNetworkDetail_text155)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 3,Resources.strFiscalNetworkDetail_text578)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 4,Resources.strFiscalNetworkDetail_text577)
            };
                    break;
                #endregion

                #region TableCustomerReceipt
                // Forty-two entries, 1 to 42, in order. Entries 33 to 41 come from a nine-member
                // resource series with the suffixes _1 to _9.
                case ChangeLogCode.TableCustomerReceipt:
                    items = new ComboboxChangeItem[] 
            { 
                new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 1 	
                    , Resources.strFiscalTableCustomerReceiptDetail_text468)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 2 	
                    , Resources.strFiscalTableCustomerReceiptDetail_text468a)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 3 	
                    , Resources.strFiscalTableCustomerReceiptDetail_text469)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 4 	
                    , Resources.strFiscalTableCustomerReceiptDetail_text470)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 5 	
                    , Resources.strFiscalTableCustomerReceiptDetail_text471)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 6 	
                    , Resources.strFiscalTableCustomerReceiptDetail_text816)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 7 	
                    , Resources.strFiscalTableCustomerReceiptDetail_text2084)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 8 	
                    , Resources.strFiscalTableCustomerReceiptDetail_text472)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 9 	
                    , Resources.strFiscalTableCustomerReceiptDetail_text473)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 10	
                    , Resources.strFiscalTableCustomerReceiptDetail_text473a)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 11	
                    , Resources.strFiscalTableCustomerReceiptDetail_text474)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 12	
                    , Resources.strFiscalTableCustomerReceiptDetail_text475)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 13	
                    , Resources.strFiscalTableCustomerReceiptDetail_text693)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 14	
                    , Resources.strFiscalTableCustomerReceiptDetail_text694)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 15	
                    , Resources.strFiscalTableCustomerReceiptDetail_text681)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 16	
                    , Resources.strFiscalTableCustomerReceiptDetail_text680)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 17	
                    , Resources.strFiscalTableCustomerReceiptDetail_text687)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 18	
                    , Resources.strFiscalTableCustomerReceiptDetail_text706)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 19	
                    , Resources.strFiscalTableCustomerReceiptDetail_text477)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 20	
                    , Resources.strFiscalTableCustomerReceiptDetail_text313)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 21	
                    , Resources.strFiscalTableCustomerReceiptDetail_text479)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 22	
                    , Resources.strFiscalTableCustomerReceiptDetail_text814)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 23	
                    , Resources.strFiscalTableCustomerReceiptDetail_text827)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 24	
                    , Resources.strFiscalTableCustomerReceiptDetail_text825)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 25	
                    , Resources.strFiscalTableCustomerReceiptDetail_text2065)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 26	
                    , Resources.strFiscalTableCustomerReceiptDetail_text2073)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 27	
                    , Resources.strFiscalTableCustomerReceiptDetail_text134a)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 28	
                    , Resources.strFiscalTableCustomerReceiptDetail_text2090)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 29	
                    , Resources.strFiscalTableCustomerReceiptDetail_OfficeTextSteuernummer)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 30	
                    , Resources.strFiscalTableCustomerReceiptDetail_text2107)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 31	
                    , Resources.strFiscalTableCustomerReceiptDetail_text2108)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 32	
                    , Resources.strFiscalTableCustomerReceiptDetail_text2109)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 33	
                    , Resources.strFiscalTableCustomerReceiptDetail_text2076_1)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 34	
                    , Resources.strFiscalTableCustomerReceiptDetail_text2076_2)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 35	
                    , Resources.strFiscalTableCustomerReceiptDetail_text2076_3)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 36	
                    , Resources.strFiscalTableCustomerReceiptDetail_text2076_4)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 37	
                    , Resources.strFiscalTableCustomerReceiptDetail_text2076_5)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 38	
                    , Resources.strFiscalTableCustomerReceiptDetail_text2076_6)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 39	
                    , Resources.strFiscalTableCustomerReceiptDetail_text2076_7)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 40	
                    , Resources.strFiscalTableCustomerReceiptDetail_text2076_8)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 41	
                    , Resources.strFiscalTableCustomerReceiptDetail_text2076_9)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 42	
                    , Resources.strFiscalTableCustomerReceiptDetail_text1014)
            };
                    break;
                #endregion

                #region TaxService
                // Seven entries, 1 to 7. The first six form two groups of three resources each,
                // with Text, Value and BN suffixes.
                case ChangeLogCode.TaxService:
                    items = new ComboboxChangeItem[] 
            { 
                new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 1 	
                    , Resources.strFiscalTaxServiceDetail_text466Text)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 2 	
                    , Resources.strFiscalTaxServiceDetail_text466Value)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 3 	
                    , Resources.strFiscalTaxServiceDetail_text466BN)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 4 	
                    , Resources.strFiscalTaxServiceDetail_text467Text)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 5 	
                    , Resources.strFiscalTaxServiceDetail_text467Value)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 6 	
                    , Resources.strFiscalTaxServiceDetail_text467BN)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 7 	
                    , Resources.strFiscalTaxServiceDetail_text718)
            };
                    break;
                #endregion

                #region Report Chain
                // Three entries, 1 to 3, in order.
                case ChangeLogCode.ReportChain:
                    items = new ComboboxChangeItem[] 
            { 
                new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 1 	
                    , Resources.strFiscalReportChainDetail_text614_RepNo)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 2 	
                    , Resources.strFiscalReportChainDetail_text614_From)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 3 	
                    , Resources.strFiscalReportChainDetail_text614_To)
            };
                    break;
                #endregion

                #region Happy Hour Options
                // Eleven entries, 1 to 11, in order.
                case ChangeLogCode.HappyHourOption:
                    items = new ComboboxChangeItem[] 
            { 
                new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 1 	
                    , Resources.strFiscalHappyHourOptionDetail_text316)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 2 	
                    , Resources.strFiscalHappyHourOptionDetail_text1007a)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 3 	
                    , Resources.strFiscalHappyHourOptionDetail_text1012)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 4 	
                    , Resources.strFiscalHappyHourOptionDetail_text1012a)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 5 	
                    , Resources.strFiscalHappyHourOptionDetail_text2435)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 6 	
                    , Resources.strFiscalHappyHourOptionDetail_text2436)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 7 	
                    , Resources.strFiscalHappyHourOptionDetail_text2437)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 8 	
                    , Resources.strFiscalHappyHourOptionDetail_text2438)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 9 	
                    , Resources.strFiscalHappyHourOptionDetail_text2439)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 10	
                    , Resources.strFiscalHappyHourOptionDetail_text2440)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 11	
                    , Resources.strFiscalHappyHourOptionDetail_text2441)
            };
                    break;
                #endregion

                #region Happy Hour Artikel
                // Twelve entries numbered 1 to 12 in display order, although their resource
                // suffixes are not in numeric order.
                case ChangeLogCode.HappyHourArtikel:
                    items = new ComboboxChangeItem[] 
            { 
                new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 1 	
                    , Resources.strFiscalHappyHourArtikelDetail_text2464)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 2 	
                    , Resources.strFiscalHappyHourArtikelDetail_text1008a)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 3 	
                    , Resources.strFiscalHappyHourArtikelDetail_text303)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 4 	
                    , Resources.strFiscalHappyHourArtikelDetail_text025)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 5 	
                    , Resources.strFiscalHappyHourArtikelDetail_text2443)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 6 	
                    , Resources.strFiscalHappyHourArtikelDetail_text2447)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 7 	
                    , Resources.strFiscalHappyHourArtikelDetail_text2449)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 8 	
                    , Resources.strFiscalHappyHourArtikelDetail_text2448)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 9 	
                    , Resources.strFiscalHappyHourArtikelDetail_text2446)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 10	
                    , Resources.strFiscalHappyHourArtikelDetail_text2445)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 11	
                    , Resources.strFiscalHappyHourArtikelDetail_text2450)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 12	
                    , Resources.strFiscalHappyHourArtikelDetail_text579)
            };
                    break;
                #endregion

                #region PosOption
                // Numbers 1 to 16, then 31, then 17 to 21, then 30. The entry shown 17th sends 31,
                // and the list is not sorted by number.
                case ChangeLogCode.PosOption:
                    items = new ComboboxChangeItem[] 
            { 
                new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 1 	
                    , Resources.strFiscalPosOptionDetail_text311)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 2 	
                    , Resources.strFiscalPosOptionDetail_text444)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 3 	
                    , Resources.strFiscalPosOptionDetail_text1067)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 4 	
                    , Resources.strFiscalPosOptionDetail_tex1071)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 5 	
                    , Resources.strFiscalPosOptionDetail_text1054)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 6 	
                    , Resources.strFiscalPosOptionDetail_text446)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 7 	
                    , Resources.strFiscalPosOptionDetail_text447)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 8 	
                    , Resources.strFiscalPosOptionDetail_text448)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 9 	
                    , Resources.strFiscalPosOptionDetail_text2082)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 10	
                    , Resources.strFiscalPosOptionDetail_text670)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 11	
                    , Resources.strFiscalPosOptionDetail_text449)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 12	
                    , Resources.strFiscalPosOptionDetail_text1083)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 13	
                    , Resources.strFiscalPosOptionDetail_text1068)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 14	
                    , Resources.strFiscalPosOptionDetail_text698)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 15	
                    , Resources.strFiscalPosOptionDetail_text698a)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 16	
                    , Resources.strFiscalPosOptionDetail_text175a)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 31	
                    , Resources.strFiscalPosOptionDetail_text008b)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 17	
                    , Resources.strFiscalPosOptionDetail_text2062)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 18	
                    , Resources.strFiscalPosOptionDetail_text2057)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 19	
                    , Resources.strFiscalPosOptionDetail_text698d)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 20	
                    , Resources.strFiscalPosOptionDetail_text168a)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 21	
                    , Resources.strFiscalPosOptionDetail_text2478)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 30	
                    , Resources.strFiscalPosOptionDetail_text811a)
                
            };
                    break;
                #endregion

                #region Print Selection
                // Three entries, 1 to 3, in order.
                case ChangeLogCode.PrintSelection:
                    items = new ComboboxChangeItem[] 
            { 
                new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 1 	
                    , Resources.strFiscalPrintSelectionDetail_text539)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 2 	
                    , Resources.strFiscalPrintSelectionDetail_text540)
                ,new ComboboxChangeItem(comboboxItemCode,comboboxItemId, 3 	
                    , Resources.strFiscalPrintSelectionDetail_text354a)
            };
                    break;
                #endregion
            }


            // Guard for values without a case. In that situation only the blank entry is present,
            // and any selection sends Detail 0.
            if (items != null)
                comboBox_Detail.Items.AddRange(items);
        }

        private void cPeriodStartTime_ValueChanged( object sender, System.EventArgs e )
        {

        }

        private void cPeriodEndTime_ValueChanged( object sender, System.EventArgs e )
        {

        }

        /// <summary>
        /// Runs whenever the code selection changes, including when Reset sets index 0. It first
        /// empties and disables both dependent lists. For a non-blank code, it then refills and
        /// enables the detail list. Finally it decides by display text whether the ID list is
        /// loaded from the store.
        /// </summary>
        private void comboBox_Code_SelectedIndexChanged( object sender, EventArgs e )
        {
            // The list holds only ComboboxChangeItem entries, so the cast succeeds whenever
            // something is selected.
            ComboboxChangeItem item = (ComboboxChangeItem)comboBox_Code.SelectedItem;
            // Display text of the selection. The header comparison below uses this text; the
            // numeric code plays no part in that test.
            string code = item.ToString();
            // Both dependent lists are emptied and disabled first, so no ID or detail from the
            // previous code survives. Search reads a list only while it is enabled, so a disabled
            // list contributes 0.
            comboBox_ID.Items.Clear();
            comboBox_ID.Enabled = false;
            comboBox_ID.Text = string.Empty;

            comboBox_Detail.Items.Clear();
            comboBox_Detail.Enabled = false;
            comboBox_ID.Text = string.Empty;

            // Blank code chosen: both lists stay empty and disabled, so a following Search sends
            // Code 0, Id 0 and Detail 0.
            if (item.Code == 0)
            {
                comboBox_ID.Items.Clear();
                comboBox_ID.Enabled = false;

                comboBox_Detail.Items.Clear();
                comboBox_Detail.Enabled = false;
            }
            else
            {
                comboBox_Detail.Items.Clear();
                // Enabled before filling. FillComboboxDetail then adds the blank entry followed by
                // this code's details.
                comboBox_Detail.Enabled = true;
                FillComboboxDetail((ChangeLogCode)item.Code);
            }

            // Only these twelve header texts get an ID list: the headers of Employee, Familygroup,
            // MenuItem, Table, PrinterRedirection, TaxService, ReportChain, HappyHourOption,
            // HappyHourArtikel, PosOption, PrintSelection and Network. For example, choosing the
            // MenuItem header loads its IDs and enables the list. Choosing the PrintLayoutReceipt
            // header leaves the list disabled, and Search then sends Id 0. The test compares
            // resource strings, so it follows the localized texts rather than the enum values.
            if (    code == Resources.strFiscalEmpHeader || code == Resources.strFiscalFamHeader
                 || code == Resources.strFiscalMiHeader || code == Resources.strFiscalTableHeader
                 || code == Resources.strFiscalPrinterRedirectionHeader
                 || code == Resources.strFiscalTaxServiceHeader
                 || code == Resources.strFiscalReportChainHeader
                 || code == Resources.strFiscalHappyHourOptionHeader
                 || code == Resources.strFiscalHappyHourArtikelHeader
                 || code == Resources.strFiscalPosOptionHeader
                 || code == Resources.strFiscalPrintSelectionHeader
                 || code == Resources.strFiscalNetworkHeader
                )
            {
                comboBox_ID.Items.Clear();

                // Reads the IDs recorded for this code through the loader's connection string.
                // _loader is used without a null check, so Loader must be assigned before the user
                // selects one of these codes.
                DataTable dataTableWhere = FiscalSqLite.SelectAllIDWhereCode(_loader.ConnectionString, item.Code);
                // Leading entry with Id 0, built with the two-argument constructor. Choosing it
                // sends Id 0, the same value as when the list is disabled.
                comboBox_ID.Items.Add(new ComboboxChangeItem(item.Code, 0));

                // One entry per returned row, in the order the query returns them. An empty result
                // leaves only the Id 0 entry, and the list is still enabled.
                foreach (DataRow row in dataTableWhere.Rows)
                {
                    // The first column is converted through ToString and int.Parse, so a cell
                    // holding 17 becomes an entry with Id 17. A DBNull cell turns into an empty
                    // string, and it or any other non-integer text throws FormatException. That
                    // stops the handler before the list is enabled.
                    comboBox_ID.Items.Add(new ComboboxChangeItem(item.Code, int.Parse(row[0].ToString())));
                }

                // Enabled only once the list holds its entries. From then on, Search takes Id from
                // the selection made here.
                comboBox_ID.Enabled = true;
            }
            else
            {
                // Codes outside the twelve keep the ID list disabled, so Search sends Id 0 for
                // them.
                comboBox_ID.Enabled = false;
            }
        }

        /// <summary>
        /// Picking an ID rebuilds the detail list for the code carried by the ID entry, which is
        /// the code currently selected. The entries come back the same, but the rebuild discards
        /// any detail chosen earlier, so a user has to pick the detail after the ID. The detail
        /// list's Enabled state stays as the code handler left it.
        /// </summary>
        private void comboBox_ID_SelectedIndexChanged( object sender, EventArgs e )
        {
            ComboboxChangeItem item = (ComboboxChangeItem)comboBox_ID.SelectedItem;
            string code = item.ToString();
            FillComboboxDetail((ChangeLogCode)item.Code);

        }

        /// <summary>
        /// Requires a loader and at least one SearchDone handler. It resets the date range to the
        /// oldest and newest log entries, turns all four change kinds on, clears the code selection
        /// and then publishes the whole log ordered by date. The filter values it has just set are
        /// not applied to that query.
        /// </summary>
        private void button_Reset_Click( object sender, System.EventArgs e )
        {
            if (_loader == null)
                return;

            DataTable dtMinDate = FiscalSqLite.SelectMinDate(_loader.ConnectionString);
            // Takes the first cell of the first row, which holds the timestamp. An empty log
            // yields no row or an empty cell, and the date range is then left as it is.
            string minDate = dtMinDate.Rows.Count > 0 ? dtMinDate.Rows[0].ItemArray[0].ToString() : string.Empty;
            // Checked before DateTimeCorrection, because that method turns an empty string into
            // ".000". The length would then be 4 instead of 0, and ParseExact would fail on the
            // padded text.
            bool hasMinDate = minDate.Length > 0;
            // The parse below expects exactly three fractional digits, so a missing or shorter
            // fraction is padded first.
            minDate = DateTimeCorrection(minDate);

            // ParseExact with a null provider uses the current culture with a fixed pattern. The
            // text has to match yyyy-MM-dd HH:mm:ss.fff, or a FormatException is thrown. BeginDate
            // then drops the time part, so the range starts at midnight of the oldest entry's day.
            if (hasMinDate)
                this.BeginDate = DateTime.ParseExact(minDate, "yyyy-MM-dd HH:mm:ss.fff", null);

            // Same steps for the newest entry. An empty log leaves the end picker unchanged as
            // well.
            DataTable dtMaxDate = FiscalSqLite.SelectMaxDate(_loader.ConnectionString);
            string maxDate = dtMaxDate.Rows.Count > 0 ? dtMaxDate.Rows[0].ItemArray[0].ToString() : string.Empty;
            bool hasMaxDate = maxDate.Length > 0;
            maxDate = DateTimeCorrection(maxDate);

            // EndDate stretches the newest entry's day to 23:59:59.999, so every row from that day
            // falls inside the range.
            if (hasMaxDate)
                this.EndDate = DateTime.ParseExact(maxDate, "yyyy-MM-dd HH:mm:ss.fff", null);


            // Chained assignment that sets each box to true, matching the designer defaults, so
            // the next Search includes all four change kinds.
            checkBox_ShowNew.Checked = checkBox_ShowInit.Checked = checkBox_ShowDeleted.Checked = checkBox_ShowChanged.Checked = true;

            // The list is rebuilt and then index 0 is selected. Right after the rebuild nothing is
            // selected, so assigning 0 changes the index and raises SelectedIndexChanged. That
            // handler sees the blank code and disables the ID and detail lists.
            FillCombobox_Code();
            comboBox_Code.SelectedIndex = 0;

            // Queries the whole change table ordered by date. The pickers and check boxes set
            // above play no part in this query.
            DataTable dt = FiscalSqLite.SelectAllFromChangeTableOrderByDate(_loader.ConnectionString);
            // Invoked without a null check, so at least one SearchDone handler has to be attached
            // before Reset runs. Listeners receive the table in the event arguments; this control
            // does not display rows itself.
            _searchDone(this, new ChangeFilterApplyEventArgs(dt));
        }

        /// <summary>
        /// Pads the fractional-seconds part of a timestamp string to three digits so it matches the
        /// .fff part of the parse pattern. With no dot, ".000" is appended; with zero, one or two
        /// digits after the dot, enough zeros are added to reach three. An empty string comes back
        /// as ".000".
        /// </summary>
        private string DateTimeCorrection( string dateTime )
        {
            // Position of the first '.' in the string, or -1 when there is none.
            int indexComma = dateTime.IndexOf('.');
            if (indexComma == -1)
            {
                dateTime += ".000";
            }
            else
            {
                // Number of characters after the dot. For "12:00:00.5" the length is 10 and the
                // dot is at 8, so diff = 10 - 1 - 8 = 1, and "00" is appended to give
                // "12:00:00.500".
                int diff = dateTime.Length - 1 - indexComma;
                // The three checks are separate ifs, but diff has a single value, so at most one
                // of them appends. A trailing dot with nothing after it (diff 0) gets "000".
                if (diff == 0)
                {
                    dateTime += "000";
                }
                if (diff == 1)
                {
                    dateTime += "00";
                }
                if (diff == 2)
                {
                    dateTime += "0";
                }
            }
            // A string with three or more digits after the dot comes back unchanged.
            return dateTime;
        }

        /// <summary>
        /// Builds the filter from the current controls and publishes the query result through
        /// SearchDone. A dependent list is read only while it is enabled. A disabled list, a
        /// missing selection or a blank entry each yield 0 for Id or Detail.
        /// </summary>
        private void button_Search_Click( object sender, System.EventArgs e )
        {
            if (_loader == null)
                return;

            // All four change-kind boxes are unchecked: a message box is shown, and the method
            // returns without querying or raising SearchDone.
            if (!checkBox_ShowInit.Checked && !checkBox_ShowNew.Checked && !checkBox_ShowChanged.Checked && !checkBox_ShowDeleted.Checked)
            {
                MessageBox.Show("Keine Filteroptionen gesetzt.");    
                return;
            }

            // No code selected yet, which is the state after construction until the user picks a
            // code or Reset selects the blank entry. The click then does nothing and shows no
            // message.
            if (comboBox_Code.SelectedItem == null)
                return;

            ComboboxChangeItem comboboxItemCode     = (ComboboxChangeItem)comboBox_Code.SelectedItem;
            ComboboxChangeItem comboboxItemId       = null;
            ComboboxChangeItem comboboxItemDetail   = null;

            // The defaults of 0 are sent for any value that no enabled list supplies. The blank
            // entries also carry 0, so not choosing and choosing the blank reach the query as the
            // same value.
            int Code    = 0;
            int Id      = 0;
            int Detail  = 0;

            if (comboboxItemCode != null)
                Code = comboboxItemCode.Code;

            // A disabled ID list is skipped even if it still has a selection, so only a list
            // enabled by the code handler can narrow Id.
            if (comboBox_ID.Enabled)
            {
                comboboxItemId = (ComboboxChangeItem)comboBox_ID.SelectedItem;

                if (comboboxItemId != null)
                    Id = comboboxItemId.Id;
            }

            // Same rule for details: Detail comes from the selected entry's Detail1 only while the
            // list is enabled.
            if (comboBox_Detail.Enabled)
            {
                comboboxItemDetail = (ComboboxChangeItem)comboBox_Detail.SelectedItem;

                if (comboboxItemDetail != null)
                    Detail = comboboxItemDetail.Detail1;
            }

            // All filter values go into one query: the pickers' full DateTime values, including
            // any time parts set by BeginDate and EndDate, then Code, Id and Detail, then the four
            // change-kind flags in the order Init, New, Changed, Deleted. Adding a parameter means
            // keeping this positional order in step with SelectAllWhere.
            DataTable dataTableWhere = FiscalSqLite.SelectAllWhere(
                      _loader.ConnectionString
                    , cPeriodStartTime.Value
                    , cPeriodEndTime.Value
                    , Code
                    , Id
                    , Detail
                    , checkBox_ShowInit.Checked
                    , checkBox_ShowNew.Checked
                    , checkBox_ShowChanged.Checked
                    , checkBox_ShowDeleted.Checked
            );

            // Invoked directly, as in Reset, so a SearchDone handler must be attached. The table
            // is handed over in the event arguments.
            _searchDone(this, new ChangeFilterApplyEventArgs(dataTableWhere));
        }

        /// <summary>
        /// Releases the loader reference; afterwards Reset and Search return immediately until
        /// Loader is assigned again. Event subscriptions, list contents and picker values are left
        /// as they are.
        /// </summary>
        public void CleanUp()
        {
            _loader = null;
        }

        /// <summary>
        /// Disposes the designer container when disposing, then lets the base class dispose the
        /// child controls.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer container released in Dispose. InitializeComponent does not assign it, so it
        /// stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FiscalChangesTweaker));
            this.cPeriodEndLabel = new System.Windows.Forms.Label();
            this.cPeriodStartLabel = new System.Windows.Forms.Label();
            this.cPeriodStartTime = new System.Windows.Forms.DateTimePicker();
            this.cPeriodEndTime = new System.Windows.Forms.DateTimePicker();
            this.comboBox_Code = new System.Windows.Forms.ComboBox();
            this.comboBox_Detail = new System.Windows.Forms.ComboBox();
            this.comboBox_ID = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button_Reset = new System.Windows.Forms.Button();
            this.button_Search = new System.Windows.Forms.Button();
            this.checkBox_ShowNew = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowChanged = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowDeleted = new System.Windows.Forms.CheckBox();
            this.label_FilterOptions = new System.Windows.Forms.Label();
            this.checkBox_ShowInit = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cPeriodEndLabel
            // 
            resources.ApplyResources(this.cPeriodEndLabel, "cPeriodEndLabel");
            this.cPeriodEndLabel.BackColor = System.Drawing.Color.Transparent;
            this.cPeriodEndLabel.Name = "cPeriodEndLabel";
            // 
            // cPeriodStartLabel
            // 
            resources.ApplyResources(this.cPeriodStartLabel, "cPeriodStartLabel");
            this.cPeriodStartLabel.BackColor = System.Drawing.Color.Transparent;
            this.cPeriodStartLabel.Name = "cPeriodStartLabel";
            // 
            // cPeriodStartTime
            // 
            resources.ApplyResources(this.cPeriodStartTime, "cPeriodStartTime");
            this.cPeriodStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cPeriodStartTime.Name = "cPeriodStartTime";
            this.cPeriodStartTime.ValueChanged += new System.EventHandler(this.cPeriodStartTime_ValueChanged);
            // 
            // cPeriodEndTime
            // 
            resources.ApplyResources(this.cPeriodEndTime, "cPeriodEndTime");
            this.cPeriodEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cPeriodEndTime.Name = "cPeriodEndTime";
            this.cPeriodEndTime.ValueChanged += new System.EventHandler(this.cPeriodEndTime_ValueChanged);
            // 
            // comboBox_Code
            // 
            resources.ApplyResources(this.comboBox_Code, "comboBox_Code");
            this.comboBox_Code.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Code.FormattingEnabled = true;
            this.comboBox_Code.Name = "comboBox_Code";
            this.comboBox_Code.SelectedIndexChanged += new System.EventHandler(this.comboBox_Code_SelectedIndexChanged);
            // 
            // comboBox_Detail
            // 
            resources.ApplyResources(this.comboBox_Detail, "comboBox_Detail");
            this.comboBox_Detail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Detail.FormattingEnabled = true;
            this.comboBox_Detail.Name = "comboBox_Detail";
            // 
            // comboBox_ID
            // 
            resources.ApplyResources(this.comboBox_ID, "comboBox_ID");
            this.comboBox_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ID.FormattingEnabled = true;
            this.comboBox_ID.Name = "comboBox_ID";
            this.comboBox_ID.SelectedIndexChanged += new System.EventHandler(this.comboBox_ID_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            // 
            // button_Reset
            // 
            resources.ApplyResources(this.button_Reset, "button_Reset");
            this.button_Reset.Name = "button_Reset";
            this.button_Reset.UseVisualStyleBackColor = true;
            this.button_Reset.Click += new System.EventHandler(this.button_Reset_Click);
            // 
            // button_Search
            // 
            resources.ApplyResources(this.button_Search, "button_Search");
            this.button_Search.Name = "button_Search";
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new System.EventHandler(this.button_Search_Click);
            // 
            // checkBox_ShowNew
            // 
            resources.ApplyResources(this.checkBox_ShowNew, "checkBox_ShowNew");
            this.checkBox_ShowNew.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_ShowNew.Checked = true;
            this.checkBox_ShowNew.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ShowNew.Name = "checkBox_ShowNew";
            this.checkBox_ShowNew.UseVisualStyleBackColor = false;
            // 
            // checkBox_ShowChanged
            // 
            resources.ApplyResources(this.checkBox_ShowChanged, "checkBox_ShowChanged");
            this.checkBox_ShowChanged.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_ShowChanged.Checked = true;
            this.checkBox_ShowChanged.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ShowChanged.Name = "checkBox_ShowChanged";
            this.checkBox_ShowChanged.UseVisualStyleBackColor = false;
            // 
            // checkBox_ShowDeleted
            // 
            resources.ApplyResources(this.checkBox_ShowDeleted, "checkBox_ShowDeleted");
            this.checkBox_ShowDeleted.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_ShowDeleted.Checked = true;
            this.checkBox_ShowDeleted.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ShowDeleted.Name = "checkBox_ShowDeleted";
            this.checkBox_ShowDeleted.UseVisualStyleBackColor = false;
            // 
            // label_FilterOptions
            // 
            resources.ApplyResources(this.label_FilterOptions, "label_FilterOptions");
            this.label_FilterOptions.BackColor = System.Drawing.Color.Transparent;
            this.label_FilterOptions.Name = "label_FilterOptions";
            // 
            // checkBox_ShowInit
            // 
            resources.ApplyResources(this.checkBox_ShowInit, "checkBox_ShowInit");
            this.checkBox_ShowInit.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_ShowInit.Checked = true;
            this.checkBox_ShowInit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ShowInit.Name = "checkBox_ShowInit";
            this.checkBox_ShowInit.UseVisualStyleBackColor = false;
            // 
            // FiscalChangesTweaker
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBox_ShowInit);
            this.Controls.Add(this.label_FilterOptions);
            this.Controls.Add(this.checkBox_ShowDeleted);
            this.Controls.Add(this.checkBox_ShowChanged);
            this.Controls.Add(this.checkBox_ShowNew);
            this.Controls.Add(this.button_Search);
            this.Controls.Add(this.button_Reset);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox_ID);
            this.Controls.Add(this.comboBox_Detail);
            this.Controls.Add(this.comboBox_Code);
            this.Controls.Add(this.cPeriodEndTime);
            this.Controls.Add(this.cPeriodStartTime);
            this.Controls.Add(this.cPeriodEndLabel);
            this.Controls.Add(this.cPeriodStartLabel);
            this.Name = "FiscalChangesTweaker";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label cPeriodEndLabel;
        private System.Windows.Forms.Label cPeriodStartLabel;
        /// <summary>
        /// Start of the query range, written by BeginDate and read by Search.
        /// </summary>
        private System.Windows.Forms.DateTimePicker cPeriodStartTime;
        /// <summary>
        /// End of the query range, written by EndDate and read by Search.
        /// </summary>
        private System.Windows.Forms.DateTimePicker cPeriodEndTime;
        /// <summary>
        /// Code selection. Its SelectedIndexChanged handler drives the ID and detail lists.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Code;
        /// <summary>
        /// Detail selection. It is enabled only for a non-blank code, and Search reads it through
        /// Detail1.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Detail;
        /// <summary>
        /// ID selection. It is enabled only for the twelve codes matched by header text, and
        /// changing its selection rebuilds the detail list.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_ID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Wired to button_Reset_Click in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Button button_Reset;
        /// <summary>
        /// Wired to button_Search_Click in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Button button_Search;
        /// <summary>
        /// The four change-kind boxes start checked in the designer and are checked again by Reset.
        /// Search refuses to run with all four cleared.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_ShowNew;
        private System.Windows.Forms.CheckBox checkBox_ShowChanged;
        private System.Windows.Forms.CheckBox checkBox_ShowDeleted;
        private System.Windows.Forms.Label label_FilterOptions;
        private System.Windows.Forms.CheckBox checkBox_ShowInit;
    }
}
