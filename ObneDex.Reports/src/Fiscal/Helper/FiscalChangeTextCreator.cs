/*
 * Turns fiscal change-log records into readable text for reports. GetNameString reads a record's
 * Code to pick a category, then hands the record to one category method, which reads Detail1
 * (Detail2 for report chains) and returns a resource string; the category header, and for some
 * categories the record's Id, go in front of it. GetContentLines builds one display line per
 * record from that label plus the date, time and NewValue, while the two SetNameStrings overloads
 * store the same label into each record's FieldName instead. Every member is static and the class
 * has no fields, so the calls share no state and can be made in any order. An unknown Code yields
 * an empty label, and an unknown detail yields the not-defined resource text.
 */
using System;

using ObneDex.Reports.Fiscal.Data;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports.Fiscal.Helper
{
    /// <summary>
    /// Helper with static members only; no method reads instance data, so an instance adds nothing.
    /// Labels are joined from properties of the generated Properties.Resources class and raw record
    /// values, so the wording comes from the resource entries rather than from this code. The
    /// generated class looks strings up through its resource manager, so the language follows its
    /// Culture setting or, when that is unset, the current UI culture.
    /// </summary>
    public class FiscalChangeTextCreator
    {
        /// <summary>
        /// Builds one report line per record, in input order and with the same length, so an empty
        /// array yields an empty array. Each line is the short date, a space, the short time, " :
        /// ", the label from GetNameString, " ... " and NewValue. Example: a record whose Code has
        /// no case gets an empty label, so the middle of its line reads " :  ... " with two spaces
        /// before the dots. A null array throws when Length is read, and a null element throws when
        /// its Date is read.
        /// </summary>
        public static string[] GetContentLines(FiscalChangeData[] fcds)
        {
            // The result is sized from the input before the loop, so every slot is filled and none
            // is left null.
            string[] retVal = new string[fcds.Length];
            // An index loop keeps slot i tied to record i, so a caller can pair each line with its
            // record by position.
            for (int i = 0; i < fcds.Length; i++)
            {
                // ToShortDateString and ToShortTimeString use the current culture's short
                // patterns, so the same record prints differently under other regional settings.
                // NewValue is added by string concatenation, which turns null into nothing and
                // calls ToString on any other type. The label is computed here rather than read
                // from FieldName, so this line is correct whether or not SetNameStrings ran first.
                retVal[i] = fcds[i].Date.ToShortDateString() + " " + fcds[i].Date.ToShortTimeString() + " : " + GetNameString(fcds[i]) + " ... " + fcds[i].NewValue;
            }
            // Returns a new array and leaves the records untouched, unlike the SetNameStrings
            // overloads, which write into them.
            return retVal;
        }
        /// <summary>
        /// Writes the label from GetNameString into the FieldName of each record in the
        /// collection's Items, changing the records in place so later code can read FieldName
        /// instead of rebuilding the text. Any earlier FieldName is overwritten. A record listed
        /// twice simply gets the same text twice. A null collection, null Items or a null record
        /// throws when it is dereferenced.
        /// </summary>
        public static void SetNameStrings(FiscalChangeDataCollection dataCol)
        {
            foreach (FiscalChangeData fcd in dataCol.Items)
            {
                // GetNameString returns String.Empty for an unknown Code, so such a record ends
                // with an empty FieldName instead of keeping its old value.
                fcd.FieldName = GetNameString(fcd);
            }
        }
        /// <summary>
        /// Array form of the collection overload, with the same effect on each record: both loops
        /// call GetNameString once per record, so the two overloads give the same FieldName for the
        /// same records. An empty array changes nothing; a null array throws when the loop starts.
        /// </summary>
        public static void SetNameStrings(FiscalChangeData[] dataArr)
        {
            foreach (FiscalChangeData fcd in dataArr)
            {
                // The label depends only on the record's own Code, Id and detail fields, so
                // records with equal values get equal text.
                fcd.FieldName = GetNameString(fcd);
            }
        }
        /// <summary>
        /// Builds a record's label from a header resource chosen by Code and the text from the
        /// category method that decodes the detail fields, joined with single spaces. Most
        /// categories also put the Id between header and detail. PosFormat, the print layouts, the
        /// employee and financial report and journal settings, printer assignment and parameter,
        /// General and table customer receipt leave the Id out. System, Others and Error return the
        /// detail text with no header. Example: an Employee record with Id 5 whose Detail1 is the
        /// Name value yields strFiscalEmpHeader + " 5 " + strFiscalEmpName.
        /// </summary>
        public static String GetNameString(FiscalChangeData data)
        {
            // Code is cast straight to the enum. C# does not check that the number is a defined
            // member, so an unlisted value reaches the default branch instead of throwing.
            ChangeTypes.ChangeLogCode actionCode = (ChangeTypes.ChangeLogCode)data.Code;

            // Every case section returns, because C# forbids falling through to the next case; the
            // compiler also rejects two labels with the same underlying value, so each case here
            // stands for a distinct code.
            switch (actionCode)
            {
                #region System
                // System entries carry no header and no Id; the whole label is the text
                // GetSystemDetail picks from Detail1.
                case ChangeTypes.ChangeLogCode.System:
                    return GetSystemDetail(data);
                #endregion
                #region Others
                // Others entries likewise show only the detail text, with no category prefix and
                // no Id, so the text from GetOtherDetail must read on its own.
                case ChangeTypes.ChangeLogCode.Others:
                    return GetOtherDetail(data);
                #endregion
                #region POS Format
                // POS format changes join header and detail only; the record's Id is not part of
                // the label, unlike the POS option case further down.
                case ChangeTypes.ChangeLogCode.PosFormat:
                    return Resources.strFiscalPosHeader + " " + GetPosDetail(data);
                #endregion
                #region Employee
                // Employee labels put the Id between header and detail. Example: Id 12 gives the
                // header, " 12 ", then the employee detail text.
                case ChangeTypes.ChangeLogCode.Employee:
                    return Resources.strFiscalEmpHeader + " " + data.Id + " " + GetEmpDetail(data);
                #endregion
                #region Family Groups
                // Family group labels follow the header, Id, detail layout; GetFamDetail may also
                // read Detail2 for its take-away price case, so the detail part can vary for the
                // same Detail1.
                case ChangeTypes.ChangeLogCode.Familygroup:
                    return Resources.strFiscalFamHeader + " " + data.Id + " " + GetFamDetail(data);
                #endregion
                #region Menu Items
                // Menu item labels use the header, Id, detail layout; selection window details
                // come back from GetMiDetail already prefixed with their window digit and a
                // period.
                case ChangeTypes.ChangeLogCode.MenuItem:
                    return Resources.strFiscalMiHeader + " " + data.Id + " " + GetMiDetail(data);
                #endregion
                #region Tables
                // Table labels include the Id, and GetTableDetail may add Detail2 in brackets, so
                // one label can carry two raw numbers.
                case ChangeTypes.ChangeLogCode.Table:
                    return Resources.strFiscalTableHeader + " " + data.Id + " " + GetTableDetail(data);
                #endregion
                #region Print Layout Receipt
                // Receipt print layout changes leave out the Id; only the header and the
                // GetPrintLayoutReceiptDetail text are joined.
                case ChangeTypes.ChangeLogCode.PrintLayoutReceipt:
                    return Resources.strFiscalPrintLayoutReceiptHeader + " " + GetPrintLayoutReceiptDetail(data);
                #endregion
                #region Print Layout AddOn
                // Add-on print layout changes also leave out the Id.
                case ChangeTypes.ChangeLogCode.PrintLayoutAddOn:
                    return Resources.strFiscalPrintLayoutAddOnHeader + " " + GetPrintLayoutAddOnDetail(data);
                #endregion
                #region Print Layout Guest Check
                // Guest check print layout changes join header and detail with one space; the Id
                // is not shown.
                case ChangeTypes.ChangeLogCode.PrintLayoutGuestCheck:
                    return Resources.strFiscalPrintLayoutGuestCheckHeader + " " +  GetPrintLayoutGuestCheckDetail(data);
                #endregion
                #region Print Layout General Reports
                // General report layout changes are shown as header and detail only; the detail
                // method reads its own enum, not the receipt layout one.
                case ChangeTypes.ChangeLogCode.PrintLayoutReoportGeneral:
                    return Resources.strFiscalPrintLayoutReoportGeneralHeader + " " + GetPrintLayoutReoportGeneral(data);
                #endregion
                #region Print Employee Report
                // Employee report print settings use strFiscalRptEmpHeader, not the
                // strFiscalEmpHeader used for Employee records, and leave out the Id.
                case ChangeTypes.ChangeLogCode.PrintEmployeeReport:
                    return Resources.strFiscalRptEmpHeader + " " + GetPrintEmpDetail(data);
                #endregion
                #region Print Finance Report
                // Financial report print settings are shown as header and detail, without the Id.
                case ChangeTypes.ChangeLogCode.PrintFinancialReport:
                    return Resources.strFiscalRptFiHeader + " " + GetPrintFinanceDetail(data);
                #endregion
                #region Print Journal
                // Journal print settings are shown as header and detail, without the Id.
                case ChangeTypes.ChangeLogCode.PrintJournal:
                    return Resources.strFiscalJourHeader + " " + GetPrintJourDetail(data);
                #endregion
                #region Printer Assignment
                // GetPrinterAssignmentDetail knows a single detail value, so any other Detail1
                // shows this header followed by the not-defined text.
                case ChangeTypes.ChangeLogCode.PrinterAssignment:
                    return Resources.strFiscalPrinterAssignmentHeader + " " + GetPrinterAssignmentDetail(data);
                #endregion
                #region Printer Redirection
                // Of the three printer categories here (assignment, redirection, parameter), only
                // redirection puts the Id into the label.
                case ChangeTypes.ChangeLogCode.PrinterRedirection:
                    return Resources.strFiscalPrinterRedirectionHeader + " " + data.Id + " " + GetPrinterRedirectionDetail(data);
                #endregion
                #region Printer Parameter
                // Printer parameter changes leave out the Id; header and detail only.
                case ChangeTypes.ChangeLogCode.PrinterParameter:
                    return Resources.strFiscalPrinterParameterHeader + " " + GetPrinterParameterDetail(data);
                #endregion
                #region Print Layout Guest Check GCP
                // The GCP guest check layout decodes Detail1 with its own enum, separate from the
                // plain guest check layout, even though many member names match.
                case ChangeTypes.ChangeLogCode.PrintLayoutGuestCheckGCP:
                    return Resources.strFiscalPrintLayoutGuestCheckGCPHeader + " " + GetPrintLayoutGuestCheckGCPDetail(data);
                #endregion
                #region General
                // General settings show the header plus the GetGeneralDetail text, with no Id.
                case ChangeTypes.ChangeLogCode.General:
                    return Resources.strFiscalGeneralHeader + " " + GetGeneralDetail(data);
                #endregion
                #region TaxService
                // Tax and service changes include the Id between header and detail.
                case ChangeTypes.ChangeLogCode.TaxService:
                    return Resources.strFiscalTaxServiceHeader + " " + data.Id + " " + GetTaxServiceDetail(data);
                #endregion
                #region Table Customer Receipt
                // Table customer receipt settings leave out the Id.
                case ChangeTypes.ChangeLogCode.TableCustomerReceipt:
                    return Resources.strFiscalTableCustomerReceiptHeader + " " + GetTableCustomerReceiptDetail(data);
                #endregion
                #region Report Chain
                // The only category that shows Detail1 as a raw value: header, Id, strFiscalLine,
                // Detail1, then the text GetReportChainDetail picks from Detail2. Example: Id 3,
                // Detail1 7 and a Detail2 equal to ToValue give the header, " 3 ", strFiscalLine,
                // " 7 ", then strFiscalReportChainDetail_text614_To.
                case ChangeTypes.ChangeLogCode.ReportChain:
                    return Resources.strFiscalReportChainHeader + " " + data.Id + " " + Resources.strFiscalLine + " " + data.Detail1 + " " + GetReportChainDetail(data);
                #endregion
                #region HappyHour Option
                // Happy hour option changes include the Id.
                case ChangeTypes.ChangeLogCode.HappyHourOption:
                    return Resources.strFiscalHappyHourOptionHeader + " " + data.Id + " " + GetHappyHourOptionDetail(data);
                #endregion
                #region HappyHour Artikel
                // Happy hour article changes include the Id and are decoded with their own detail
                // enum.
                case ChangeTypes.ChangeLogCode.HappyHourArtikel:
                    return Resources.strFiscalHappyHourArtikelHeader + " " + data.Id + " " + GetHappyHourArtikelDetail(data);
                #endregion
                #region POS Option
                // POS option changes include the Id, unlike POS format changes.
                case ChangeTypes.ChangeLogCode.PosOption:
                    return Resources.strFiscalPosOptionHeader + " " + data.Id + " " + GetPosOptionDetail(data);
                #endregion
                #region Print Selection
                // Print selection changes include the Id; GetPrintSelectionDetail can also append
                // Detail2 or pick a sub-text by it.
                case ChangeTypes.ChangeLogCode.PrintSelection:
                    return Resources.strFiscalPrintSelectionHeader + " " + data.Id + " " + GetPrintSelectionDetail(data);
                #endregion
                #region Network
                // Network changes include the Id.
                case ChangeTypes.ChangeLogCode.Network:
                    return Resources.strFiscalNetworkHeader + " " + data.Id + " " + GetNetworkDetail(data);
                #endregion
                #region Error
                // Error entries, like System and Others, have no header or Id; the label is only
                // the error text.
                case ChangeTypes.ChangeLogCode.Error:
                    return GetErrorDetail(data);
                #endregion
                // An unknown Code yields String.Empty rather than the not-defined resource the
                // detail methods return, so GetContentLines prints nothing in the label position
                // and SetNameStrings stores an empty FieldName.
                default:
                    return String.Empty;
            }
        }
        #region Subroutine to get the details
        #region System
        /// <summary>
        /// Maps Detail1 of a System record to one of four resource texts. Like every detail method
        /// here it casts the raw Detail1 number to its own category's enum, so the same number
        /// means different things in different categories, and any value with no case gets
        /// strFiscal_FAILURE_NotDefined instead of an exception. GetNameString returns this text as
        /// the whole label.
        /// </summary>
        public static string GetSystemDetail(FiscalChangeData data)
        {
            // The cast does not validate the number; the switch default is the only range check.
            ChangeTypes.SystemDetail det = (ChangeTypes.SystemDetail)data.Detail1;
            switch (det)
            {
                case ChangeTypes.SystemDetail.InoLoaded :
                    // Each case returns a generated resource property; the parentheses around the
                    // value change nothing.
                    return(ObneDex.Reports.Properties.Resources.strFiscalSysInoLoaded);
                case ChangeTypes.SystemDetail.InoReceived :
                    return (ObneDex.Reports.Properties.Resources.strFiscalSysInoReceived);
                case ChangeTypes.SystemDetail.SoupLoaded :
                    return (ObneDex.Reports.Properties.Resources.strFiscalSysSoupLoaded);
                case ChangeTypes.SystemDetail.UnknownFileLoded :
                    return (ObneDex.Reports.Properties.Resources.strFiscalSysUnknownFileLoded);
                default :
                    // Reached for numbers the enum does not define and for defined members that
                    // have no case here; both give the same not-defined text.
                    return (ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
	    #region Others
        /// <summary>
        /// Maps Detail1 of an Others record to one of sixteen action texts. GetNameString adds no
        /// header for this category, so the returned text is the whole label and must identify the
        /// action by itself.
        /// </summary>
        public static string GetOtherDetail(FiscalChangeData data)
        {
	        // Detail1 is read as an OtherDetail value; Id and Detail2 are not used for this
	        // category.
	        ChangeTypes.OtherDetail det = (ChangeTypes.OtherDetail)data.Detail1;
		    switch (det)
            {
                case ChangeTypes.OtherDetail.DeleteJournal : //Journal löschen
                    return (ObneDex.Reports.Properties.Resources.strFiscalOtherDeleteJournal);
                case ChangeTypes.OtherDetail.DeleteWithoutStock : //Ausführen ohne Lagerstand
                    return (ObneDex.Reports.Properties.Resources.strFiscalOtherDeleteWithoutStock);
                case ChangeTypes.OtherDetail.DeleteTotal : //Alles zurücksetzen
                    return (ObneDex.Reports.Properties.Resources.strFiscalOtherDeleteTotal);
                case ChangeTypes.OtherDetail.DeleteMemory : //Datenbank(Speicher) reorganisieren
                    return (ObneDex.Reports.Properties.Resources.strFiscalOtherDeleteMemory);
                case ChangeTypes.OtherDetail.DeleteRevenue : //Umsätze löschen
                    return (ObneDex.Reports.Properties.Resources.strFiscalOtherDeleteRevenue);
                case ChangeTypes.OtherDetail.DeleteStock : //Lagerstand löschen
                    return (ObneDex.Reports.Properties.Resources.strFiscalOtherDeleteStock);
                case ChangeTypes.OtherDetail.PrintAndDeleteErrorList : //Fehlerliste ausdrucken und löschen
                    return (ObneDex.Reports.Properties.Resources.strFiscalOtherPrintAndDeleteErrorList);
                case ChangeTypes.OtherDetail.PrintAndDeleteLog : //Log drucken und löschen
                    return (ObneDex.Reports.Properties.Resources.strFiscalOtherPrintAndDeleteLog);
                case ChangeTypes.OtherDetail.DeleteGtZ12AndFinancialReport : //GTZ12 und Tagesfinanzbericht löschen
                    return (ObneDex.Reports.Properties.Resources.strFiscalOtherDeleteGtZ12AndFinancialReport);
                case ChangeTypes.OtherDetail.DeleteCheckarchive :  //Rechnungsarchiv löschen
                    return (ObneDex.Reports.Properties.Resources.strFiscalOtherDeleteCheckarchive);
                case ChangeTypes.OtherDetail.ObneDexGeneratesZ :
                    return (ObneDex.Reports.Properties.Resources.strFiscalOtherObneDexGeneratesZ);
                case ChangeTypes.OtherDetail.FactoryReset : //Fabrikeinstellungen
                    return (ObneDex.Reports.Properties.Resources.strFiscalOtherFactoryReset);
                // DeleteMenuItem maps to strFiscalOtherDeleteMi, and the resource names in this
                // switch do not always repeat the enum names, so trace a text back by the case
                // label.
                case ChangeTypes.OtherDetail.DeleteMenuItem :
                    return (ObneDex.Reports.Properties.Resources.strFiscalOtherDeleteMi);
                case ChangeTypes.OtherDetail.DeleteTable :
                    return (ObneDex.Reports.Properties.Resources.strFiscalOtherDeleteTable);
                case ChangeTypes.OtherDetail.DeleteObrotroMobileSettings : //obrotroMobile löschen
                    return (ObneDex.Reports.Properties.Resources.strFiscalOtherDeleteObrotroMobileSettings);
                case ChangeTypes.OtherDetail.OpeningAtPos :
                    return (ObneDex.Reports.Properties.Resources.strFiscalOtherOpeningAtPos);
                default:
                    // Any Detail1 without a case, here or in the enum, yields only the not-defined
                    // text, and with no header added the label is nothing else.
                    return (ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
	    #region POS
        /// <summary>
        /// Returns the detail text for a POS format change from Detail1, with thirty-two known
        /// values; GetNameString puts strFiscalPosHeader and a space in front. Each case maps one
        /// enum member to one resource with a matching suffix, so giving a new format value its own
        /// text needs both a member in the enum and a property in the resources for the case to
        /// compile.
        /// </summary>
        public static string GetPosDetail(FiscalChangeData data)
        {
	        // Only Detail1 selects the text; Id and Detail2 are not read for this category.
	        ChangeTypes.PosFormatDetail det = (ChangeTypes.PosFormatDetail)data.Detail1;
		    switch (det)
            {
                #region POS Format
                    case ChangeTypes.PosFormatDetail.PosEdition :
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosPosEdition);
                    case ChangeTypes.PosFormatDetail.NumberOfPosWst: 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosNumberOfPosWst);
                    case ChangeTypes.PosFormatDetail.NumberOfRemotePrinter:
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosNumberOfRemotePrinter);
                    case ChangeTypes.PosFormatDetail.NumberOfGcpPrinter: 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosNumberOfGcpPrinter);
                    case ChangeTypes.PosFormatDetail.NumberOfFiscalPrinter: 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosNumberOfFiscalPrinter);
                    // Employee and Employees are separate members with separate resources,
                    // strFiscalPosEmployee and strFiscalPosEmployees, so they produce different
                    // texts.
                    case ChangeTypes.PosFormatDetail.Employee: 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosEmployee);
                    case ChangeTypes.PosFormatDetail.FamilyGroup: 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosFamilyGroup);
                    case ChangeTypes.PosFormatDetail.MenuItems: 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosMenuItems);
                    case ChangeTypes.PosFormatDetail.MiLinks: 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosMiLinks);
                    case ChangeTypes.PosFormatDetail.TableCustomer: 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosTableCustomer);
                    case ChangeTypes.PosFormatDetail.Currencies: 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosCurrencies);
                    case ChangeTypes.PosFormatDetail.InfoText: 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosInfoText);
                    case ChangeTypes.PosFormatDetail.Macros: 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosMacros);
                    case ChangeTypes.PosFormatDetail.BarCodes: 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosBarCodes);
                    case ChangeTypes.PosFormatDetail.NumberOfFax: 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosNumberOfFax);
                    // Second employee-related member of this enum; see the Employee case above for
                    // the distinction by resource.
                    case ChangeTypes.PosFormatDetail.Employees: 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosEmployees);
                    case ChangeTypes.PosFormatDetail.NumberOfMenuItem: 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosNumberOfMenuItem);
                    case ChangeTypes.PosFormatDetail.PriceLevel: 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosPriceLevel);
                    case ChangeTypes.PosFormatDetail.NumberOfGuestTextLines: 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosNumberOfGuestTextLines);
                    case ChangeTypes.PosFormatDetail.CustomerAddresses: 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosCustomerAddresses);
                    case ChangeTypes.PosFormatDetail.CustomerColumns: 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosCustomerColumns);
                    case ChangeTypes.PosFormatDetail.TwoNames: 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosTwoNames);
                    case ChangeTypes.PosFormatDetail.Inventory: 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosInventory);
                    case ChangeTypes.PosFormatDetail.MonthlyReports: 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosMonthlyReports);
                    case ChangeTypes.PosFormatDetail.CheckReport: 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosCheckReport);
                    case ChangeTypes.PosFormatDetail.RotateJournal: 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosRotateJournal);
                    // RechArchive maps to strFiscalPosRechArchive; the cases from here down are
                    // written with a space before the parentheses but behave the same.
                    case ChangeTypes.PosFormatDetail.RechArchive: 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPosRechArchive);
                    case ChangeTypes.PosFormatDetail.FiscalGer:
                        return (ObneDex.Reports.Properties.Resources.strFiscalPosFiscalGer);
                    case ChangeTypes.PosFormatDetail.AlternatePrinterExtended:
                        return (ObneDex.Reports.Properties.Resources.strFiscalPosAlternatePrinterExtended);
                    // These three happy hour members describe POS format changes; happy hour
                    // option and article records themselves go through their own categories and
                    // detail methods.
                    case ChangeTypes.PosFormatDetail.HappyHourOnOff:
                        return (ObneDex.Reports.Properties.Resources.strFiscalPosHappyHourOnOff);
                    case ChangeTypes.PosFormatDetail.HappyHour:
                        return (ObneDex.Reports.Properties.Resources.strFiscalPosHappyHour);
                    case ChangeTypes.PosFormatDetail.HappyHourArtikel:
                        return (ObneDex.Reports.Properties.Resources.strFiscalPosHappyHourArtikel);
                #endregion
                // Any other Detail1 gives the not-defined text after the POS header, so the label
                // still shows which category changed.
                default :
                    return(ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
	    #region Employee
        /// <summary>
        /// Returns the text for the changed field of an Employee record, chosen by Detail1;
        /// GetNameString adds the employee header and Id in front. Most members map one-to-one to a
        /// resource, but ChargeDiscount and Discount both return strFiscalEmpDiscount, so those two
        /// changes read the same in a report. Several resource names differ from their member
        /// names, so tracing a text back means reading the case labels.
        /// </summary>
        public static string GetEmpDetail(FiscalChangeData data)
        {
	        // Detail1 is the only selector here; Detail2 is not read.
	        ChangeTypes.EmployeeDetail det = (ChangeTypes.EmployeeDetail)data.Detail1;
		    switch (det)
            {
                #region Employee
                    case ChangeTypes.EmployeeDetail.Name :
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpName);
                    case ChangeTypes.EmployeeDetail.Pin :
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpPin);
                    // The resource name differs from the member name here and in several cases
                    // below, for example ManualBill to strFiscalEmpManualCheck, NoBill to
                    // strFiscalEmpNoCheck, Return to strFiscalEmpStockReturn and
                    // CheckarchiveAllowed to strFiscalEmpRechArchiveEnabled.
                    case ChangeTypes.EmployeeDetail.PinAndTimeManagement : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpTimeAndAttandence);
                    case ChangeTypes.EmployeeDetail.PriceLevel : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpPricelevel);
                    case ChangeTypes.EmployeeDetail.Salutation : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpSalutation);
                    case ChangeTypes.EmployeeDetail.DebitEmployee : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpDebitEmployee);
                    case ChangeTypes.EmployeeDetail.CreditEmployee : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpCreditEmployee);
                    case ChangeTypes.EmployeeDetail.TrainingEmployee : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpTrainingEmployee);
                    case ChangeTypes.EmployeeDetail.StockEmployee : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpStockEmployee);
                    case ChangeTypes.EmployeeDetail.Cashier:
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpCashierEmployee);
                    case ChangeTypes.EmployeeDetail.TakeAwayEmployee:
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpTakeAwayEmployee);
                    case ChangeTypes.EmployeeDetail.DrawerAllowed:
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpDrawerAllowed);
                    // Drawer and DrawerAllowed are separate members with separate resources,
                    // strFiscalEmpDrawer and strFiscalEmpDrawerAllowed.
                    case ChangeTypes.EmployeeDetail.Drawer:
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpDrawer);
                    case ChangeTypes.EmployeeDetail.EmployeeReportInR:
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpEmpReportInR);
                    case ChangeTypes.EmployeeDetail.Disable :
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpDisabled);
                    case ChangeTypes.EmployeeDetail.TableRequired :
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpTableRequired);
                    case ChangeTypes.EmployeeDetail.TempWithoutTableRequiriance :
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpTempWoReqTable);
                    case ChangeTypes.EmployeeDetail.ReactivateTable :
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpReopenTable);
                    case ChangeTypes.EmployeeDetail.PrivateConsumption :
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpPrivateConsumption);
                    case ChangeTypes.EmployeeDetail.ManualBill :
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpManualCheck);
                    case ChangeTypes.EmployeeDetail.NoBill :
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpNoCheck);
                    case ChangeTypes.EmployeeDetail.ClosingTableAllowed :
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpCloseTableAllowed);
                    case ChangeTypes.EmployeeDetail.OnHouse :
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpOnHouse);
                    case ChangeTypes.EmployeeDetail.JournalPermission :
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpJournalPermission);
                    case ChangeTypes.EmployeeDetail.PriceEntry :
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpPriceEntry);
                    case ChangeTypes.EmployeeDetail.ZeroBalance :
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpZeroBalance);
                    case ChangeTypes.EmployeeDetail.DirectVoid :
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpDirectVoid);
                    case ChangeTypes.EmployeeDetail.Return :
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpStockReturn);
                    case ChangeTypes.EmployeeDetail.ChangeCustomerAddress :
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpChangeCustAddress);
                    case ChangeTypes.EmployeeDetail.NumberOfGuest :
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpNumberOfGuest);
                    // ChargeDiscount returns the same resource as Discount further down, so the
                    // label alone does not show which of the two changed.
                    case ChangeTypes.EmployeeDetail.ChargeDiscount :
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpDiscount);
                    case ChangeTypes.EmployeeDetail.MiPerEmployee :
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpMiPerEmployee);
                    case ChangeTypes.EmployeeDetail.CheckarchiveAllowed :
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpRechArchiveEnabled);
                    case ChangeTypes.EmployeeDetail.CheckarchiveShowAmount :
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpRechArchiveViewEnabled);
                    case ChangeTypes.EmployeeDetail.CheckarchiveEnableDelete :
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpRechArchiveDeleteEnabled);
                    // Second member that maps to strFiscalEmpDiscount.
                    case ChangeTypes.EmployeeDetail.Discount :
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpDiscount);
                    // PositionVoidTable maps to strFiscalEmpTVoid and PositionVoidGeneral, two
                    // cases below, to strFiscalEmpPVoid.
                    case ChangeTypes.EmployeeDetail.PositionVoidTable : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpTVoid);
                    case ChangeTypes.EmployeeDetail.PosAccess : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpPosAccess);
                    case ChangeTypes.EmployeeDetail.PositionVoidGeneral : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalEmpPVoid);
                    // The member is declared as userId, starting with a lower-case letter, and is
                    // referenced with that exact spelling.
                    case ChangeTypes.EmployeeDetail.userId:
                        return (ObneDex.Reports.Properties.Resources.strFiscalEmpUserId);                       
                #endregion                   
                 // Any Detail1 outside these cases gives the not-defined text after the employee
                 // header and Id.
                 default :
                        return(ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
	    #region Family Group
        /// <summary>
        /// Returns the text for a family group field change chosen by Detail1. PriceTakeAway is the
        /// only case that also reads Detail2, which picks between two price texts; every other
        /// member maps straight to one resource. GetNameString adds the family group header and the
        /// Id in front of the result.
        /// </summary>
        public static string GetFamDetail(FiscalChangeData data)
        {
	        // Detail1 is cast to FamilyGroupDetail; the same number cast to the menu item enum in
	        // GetMiDetail can name a different field.
	        ChangeTypes.FamilyGroupDetail det = (ChangeTypes.FamilyGroupDetail)data.Detail1;
		    switch (det)
            {
                #region Family Groups
                    case ChangeTypes.FamilyGroupDetail.Text1 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamFamGrpName);
                    case ChangeTypes.FamilyGroupDetail.Text2 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamFamGrpName2);
                    // TaxClass and TakeAwayTaxClass map to strFiscalFamInHouseTaxNo and
                    // strFiscalFamTakeAwayTaxNo.
                    case ChangeTypes.FamilyGroupDetail.TaxClass : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamInHouseTaxNo);
                    case ChangeTypes.FamilyGroupDetail.TakeAwayTaxClass : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamTakeAwayTaxNo);
                    case ChangeTypes.FamilyGroupDetail.MajorGroup : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamMajGrpNo);
                    case ChangeTypes.FamilyGroupDetail.EmployeeTrackingGroup : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamEmpRevGrpNo);
                    case ChangeTypes.FamilyGroupDetail.SortGroup :
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamSortGrpNo);
                    case ChangeTypes.FamilyGroupDetail.Price1 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamPrice1);
                    case ChangeTypes.FamilyGroupDetail.Price2 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamPrice2);
                    // Detail2 picks the sub-text: 1 gives strFiscalFamPrice3, 2 gives
                    // strFiscalFamPriceTakeAway, and any other value gives strFiscalFamPrice3, a
                    // space and the not-defined text. Example: Detail2 0 yields strFiscalFamPrice3
                    // + " " + strFiscal_FAILURE_NotDefined. This switch has no Price3 case, so
                    // this branch is the only path to that resource.
                    case ChangeTypes.FamilyGroupDetail.PriceTakeAway :
                        // Every branch of this if chain returns, which meets C#'s rule that a case
                        // section may not fall through to the next one.
                        if (data.Detail2 == 1)
                            return(ObneDex.Reports.Properties.Resources.strFiscalFamPrice3);
                        else if (data.Detail2 == 2)
                            return(ObneDex.Reports.Properties.Resources.strFiscalFamPriceTakeAway);
                        else
                            return(ObneDex.Reports.Properties.Resources.strFiscalFamPrice3 + " "+ ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
                    case ChangeTypes.FamilyGroupDetail.Disabled : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamDisable);
                    case ChangeTypes.FamilyGroupDetail.RequiredCondiment : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamRequiredCondiment);
                    case ChangeTypes.FamilyGroupDetail.PriceEntry : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamPriceEntry);
                    case ChangeTypes.FamilyGroupDetail.DirectMultiplication : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamDirectMultiplication);
                    case ChangeTypes.FamilyGroupDetail.Subtotal : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamSubTotalGroup);
                    case ChangeTypes.FamilyGroupDetail.Function : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamFamGrpFct);
                    case ChangeTypes.FamilyGroupDetail.NuberOfDigitsPriceEntry : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamNumberOfDigitsForPriceEntry);
                    case ChangeTypes.FamilyGroupDetail.DefaultPrinterValue1 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamDefaultPrinterValue1);
                    case ChangeTypes.FamilyGroupDetail.RedirectPrinterValue1 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamRemotePrinterValue1);
                    case ChangeTypes.FamilyGroupDetail.TypeOfReceipt : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamReceiptType);
                    case ChangeTypes.FamilyGroupDetail.UnitOfMeasure : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamUnitsOfMeasure);
                    case ChangeTypes.FamilyGroupDetail.StockOnHand : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamStockOnHand);
                    // ParStock maps to strFiscalFamOpenPurchOrderQty, a resource whose name
                    // differs from the member name.
                    case ChangeTypes.FamilyGroupDetail.ParStock : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamOpenPurchOrderQty);
                    case ChangeTypes.FamilyGroupDetail.DefaultPrinterValue2 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamDefaultPrinterValue2);
                    case ChangeTypes.FamilyGroupDetail.RedirectPrinterValue2 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamRemotePrinterValue2);
                    // Price4 to Price9 map to strFiscalFamPrice4 to strFiscalFamPrice9 in order,
                    // one resource each.
                    case ChangeTypes.FamilyGroupDetail.Price4 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamPrice4);
                    case ChangeTypes.FamilyGroupDetail.Price5 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamPrice5);
                    case ChangeTypes.FamilyGroupDetail.Price6 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamPrice6);
                    case ChangeTypes.FamilyGroupDetail.Price7 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamPrice7);
                    case ChangeTypes.FamilyGroupDetail.Price8 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamPrice8);
                    case ChangeTypes.FamilyGroupDetail.Price9 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalFamPrice9);
                #endregion                   
                     // Any other Detail1 yields the not-defined text after the family group header
                     // and Id.
                     default :
                        return(ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
	    #region Menu Items
        /// <summary>
        /// Returns the text for a menu item field change selected by Detail1; GetNameString puts
        /// the menu item header and Id in front. The four selection windows share one resource per
        /// value slot, and the window number is written in front as a digit and a period, so
        /// SelectionWindow3Value2 yields "3." followed directly by
        /// strFiscalMiSelectionWindowValue2, with no space between them.
        /// </summary>
        public static string GetMiDetail(FiscalChangeData data)
        {
	        // Only Detail1 is read; none of the menu item cases uses Detail2.
	        ChangeTypes.MenuItemDetail det = (ChangeTypes.MenuItemDetail)data.Detail1;
		    switch (det)
            {
                #region Menu Items
                    case ChangeTypes.MenuItemDetail.Text1 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiMiName);
                    case ChangeTypes.MenuItemDetail.Text2 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiMiName2);
                    case ChangeTypes.MenuItemDetail.FamilyGroup : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiFamGrpNo);
                    case ChangeTypes.MenuItemDetail.Disabled : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiDisable);
                    case ChangeTypes.MenuItemDetail.CondimentsType : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiCondimentType);
                    // MiLinks maps to strFiscalMiCondiments and SuAccess further down to
                    // strFiscalMiPosAccess; resource names here do not always follow member names.
                    case ChangeTypes.MenuItemDetail.MiLinks : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiCondiments);
                    case ChangeTypes.MenuItemDetail.RequiredCondiment : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiRequiredCondiment);
                    case ChangeTypes.MenuItemDetail.PriceEntry : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiPriceEntry);
                    case ChangeTypes.MenuItemDetail.DirectMultiplication : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiDirectMultiplication);
                    case ChangeTypes.MenuItemDetail.Subtotal : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiSubTotalGroup);
                    case ChangeTypes.MenuItemDetail.MiPerEmployee : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiMiPerEmployee);
                    case ChangeTypes.MenuItemDetail.Price1 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiPrice1);
                    case ChangeTypes.MenuItemDetail.Price2 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiPrice2);
                    case ChangeTypes.MenuItemDetail.Price3 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiPrice3);
                    // The window digit is a literal written in each case, not computed from the
                    // member value, so the prefix does not change if the enum values are
                    // renumbered.
                    case ChangeTypes.MenuItemDetail.SelectionWindow1Value1 : 
                        return("1."+ObneDex.Reports.Properties.Resources.strFiscalMiSelectionWindowValue1);
                    case ChangeTypes.MenuItemDetail.SelectionWindow2Value1 : 
                        return("2."+ObneDex.Reports.Properties.Resources.strFiscalMiSelectionWindowValue1);
                    case ChangeTypes.MenuItemDetail.SelectionWindow3Value1 : 
                        return("3."+ObneDex.Reports.Properties.Resources.strFiscalMiSelectionWindowValue1);
                    case ChangeTypes.MenuItemDetail.SelectionWindow4Value1 : 
                        return("4."+ObneDex.Reports.Properties.Resources.strFiscalMiSelectionWindowValue1);
                    case ChangeTypes.MenuItemDetail.DefaultPrinterValue1 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiDefaultPrinterValue1);
                    case ChangeTypes.MenuItemDetail.RedirectPrinterValue1 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiRemotePrinterValue1);
                    case ChangeTypes.MenuItemDetail.MultiplePrintSystemUnit : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiMultiPosPrinter);
                    case ChangeTypes.MenuItemDetail.MultiplePrintRemotePrinter : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiMultiRemotePrinter);
                    case ChangeTypes.MenuItemDetail.SuAccess : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiPosAccess);
                    case ChangeTypes.MenuItemDetail.ParStock : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiOpenPurchOrderQty);
                    case ChangeTypes.MenuItemDetail.UnitsOfMeasure : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiUnitsOfMeasure);
                    case ChangeTypes.MenuItemDetail.LdsType : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiLdsTypNo);
                    case ChangeTypes.MenuItemDetail.StockOnHand :
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiStockOnHand);
                    // The Value2 slots repeat the window numbering with the second shared
                    // resource, strFiscalMiSelectionWindowValue2.
                    case ChangeTypes.MenuItemDetail.SelectionWindow1Value2 : 
                        return("1."+ObneDex.Reports.Properties.Resources.strFiscalMiSelectionWindowValue2);
                    case ChangeTypes.MenuItemDetail.SelectionWindow2Value2 : 
                        return("2."+ObneDex.Reports.Properties.Resources.strFiscalMiSelectionWindowValue2);
                    case ChangeTypes.MenuItemDetail.SelectionWindow3Value2 : 
                        return("3."+ObneDex.Reports.Properties.Resources.strFiscalMiSelectionWindowValue2);
                    case ChangeTypes.MenuItemDetail.SelectionWindow4Value2 : 
                        return("4."+ObneDex.Reports.Properties.Resources.strFiscalMiSelectionWindowValue2);
                    case ChangeTypes.MenuItemDetail.DefaultPrinterValue2 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiDefaultPrinterValue2);
                    case ChangeTypes.MenuItemDetail.RedirectPrinterValue2 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiRemotePrinterValue2);
                    // Price4 to Price9 map in order to strFiscalMiPrice4 to strFiscalMiPrice9.
                    case ChangeTypes.MenuItemDetail.Price4 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiPrice4);
                    case ChangeTypes.MenuItemDetail.Price5 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiPrice5);
                    case ChangeTypes.MenuItemDetail.Price6 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiPrice6);
                    case ChangeTypes.MenuItemDetail.Price7 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiPrice7);
                    case ChangeTypes.MenuItemDetail.Price8 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiPrice8);
                    case ChangeTypes.MenuItemDetail.Price9 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalMiPrice9);
                #endregion                   
                    // Any Detail1 without a case yields the not-defined text after the menu item
                    // header and Id.
                    default :
                        return(ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
	    #region Print Employee Report
        /// <summary>
        /// Maps Detail1 of an employee report print setting to its text; GetNameString puts
        /// strFiscalRptEmpHeader in front and no Id. SalesTotalsFastTrans returns
        /// strFiscalRptFiFastTransTotals, the same resource GetPrintFinanceDetail returns for its
        /// member of that name, so both report types show the same wording for it.
        /// </summary>
        public static string GetPrintEmpDetail(FiscalChangeData data)
        {
	        // Detail1 is cast to PrintEmployeeReportDetail; Detail2 is not read.
	        ChangeTypes.PrintEmployeeReportDetail det = (ChangeTypes.PrintEmployeeReportDetail)data.Detail1;
		    switch (det)
            {
                #region Print Employee Report
                    case ChangeTypes.PrintEmployeeReportDetail.Void :
                        return(ObneDex.Reports.Properties.Resources.strFiscalRptEmpVoid);
                    case ChangeTypes.PrintEmployeeReportDetail.Private : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalRptEmpPrivate);
                    case ChangeTypes.PrintEmployeeReportDetail.ZeroSkip : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalRptEmpZeroSkip);
                    case ChangeTypes.PrintEmployeeReportDetail.ManualBill : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalRptEmpManualCheck);
                    case ChangeTypes.PrintEmployeeReportDetail.OpenTablesRooms : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalRptEmpOpenTables);
                    case ChangeTypes.PrintEmployeeReportDetail.SalesTotalsTable :
                        return(ObneDex.Reports.Properties.Resources.strFiscalRptEmpTableTotals);
                    case ChangeTypes.PrintEmployeeReportDetail.SalesTotalsFastTrans :
                        return(ObneDex.Reports.Properties.Resources.strFiscalRptFiFastTransTotals);
                    case ChangeTypes.PrintEmployeeReportDetail.NoPostToTotalItems :
                        return(ObneDex.Reports.Properties.Resources.strFiscalRptEmpNoPostToTotalItems);
                #endregion                   
                    // Any other Detail1 gives the not-defined text after the employee report
                    // header.
                    default :
                        return(ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
	    #region Print Finance Report
        /// <summary>
        /// Maps Detail1 of a financial report print setting to its text, with strFiscalRptFiHeader
        /// added by GetNameString. BonNumbers, Z1Daily, Z2Monthly and FinanceReportCounter map to
        /// resources named ReceiptCount, Z1Counter, Z2Counter and ReportNumber, so a text is traced
        /// back to its value through the case labels, not the resource names.
        /// </summary>
        public static string GetPrintFinanceDetail(FiscalChangeData data)
        {
	        // Detail1 is cast to PrintFinancialReportDetail; Id and Detail2 are not used.
	        ChangeTypes.PrintFinancialReportDetail det = (ChangeTypes.PrintFinancialReportDetail)data.Detail1;
		    switch (det)
            {
                #region Print Finacial Report
                    case ChangeTypes.PrintFinancialReportDetail.DirectVoid :
                        return(ObneDex.Reports.Properties.Resources.strFiscalRptFiDirectVoid);
                    case ChangeTypes.PrintFinancialReportDetail.PositionVoid : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalRptFiPositionVoid);
                    case ChangeTypes.PrintFinancialReportDetail.ZModeVoid : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalRptFiZModeVoid);
                    case ChangeTypes.PrintFinancialReportDetail.TotalVoid : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalRptFiTotalVoid);
                    case ChangeTypes.PrintFinancialReportDetail.TenderQuantity : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalRptFiTenderQuantity);
                    case ChangeTypes.PrintFinancialReportDetail.GrandTotal : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalRptFiGrandTotal);
                    case ChangeTypes.PrintFinancialReportDetail.HeaderLogo : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalRptFiHeaderLogo);
                    case ChangeTypes.PrintFinancialReportDetail.BonNumbers : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalRptFiReceiptCount);
                    case ChangeTypes.PrintFinancialReportDetail.Z1Daily : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalRptFiZ1Counter);
                    case ChangeTypes.PrintFinancialReportDetail.Z2Monthly : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalRptFiZ2Counter);
                    case ChangeTypes.PrintFinancialReportDetail.FinanceReportCounter : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalRptFiReportNumber);
                    case ChangeTypes.PrintFinancialReportDetail.Private : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalRptFiPrivate);
                    case ChangeTypes.PrintFinancialReportDetail.TakeAway:
                        return(ObneDex.Reports.Properties.Resources.strFiscalRptFiTakeAway);
                    case ChangeTypes.PrintFinancialReportDetail.SalesTotalsTable :
                        return(ObneDex.Reports.Properties.Resources.strFiscalRptFiTableTotals);
                    case ChangeTypes.PrintFinancialReportDetail.SalesTotalsFastTrans :
                        return(ObneDex.Reports.Properties.Resources.strFiscalRptFiFastTransTotals);
                #endregion                   
                    // Any value without a case yields the not-defined text after the financial
                    // report header.
                    default :
                        return(ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
	    #region Print Journal
        /// <summary>
        /// Maps Detail1 of a journal print setting to its text; GetNameString adds
        /// strFiscalJourHeader and no Id. IfCheckAmountIsOver maps to
        /// strFiscalJourPrintGuestCheckAmount and Private to strFiscalJourPrivateTransactions, so
        /// resource names do not repeat member names here either.
        /// </summary>
        public static string GetPrintJourDetail(FiscalChangeData data)
        {
	        // Detail1 is cast to PrintJournalDetail; no other field of the record is read.
	        ChangeTypes.PrintJournalDetail det = (ChangeTypes.PrintJournalDetail)data.Detail1;
		    switch (det)
            {
                #region Print Journal
                    case ChangeTypes.PrintJournalDetail.SingleItemsInAddOnReceipt :
                        return(ObneDex.Reports.Properties.Resources.strFiscalJourSingleItemsInAddOnReceipt);
                    case ChangeTypes.PrintJournalDetail.Private : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalJourPrivateTransactions);
                    case ChangeTypes.PrintJournalDetail.ManualBill : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalJourManualCheck);
                    case ChangeTypes.PrintJournalDetail.TrainingEmployee : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalJourTrainingEmployee);
                    case ChangeTypes.PrintJournalDetail.StockEmployee :
                        return(ObneDex.Reports.Properties.Resources.strFiscalJourStockEmployee);
                    case ChangeTypes.PrintJournalDetail.PrintReceiptNumberInBottomLine : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalJourPrintReceiptNumberInBottomLine);
                    case ChangeTypes.PrintJournalDetail.PrintGuestCheckComplete : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalJourPrintGuestCheckComplete);
                    case ChangeTypes.PrintJournalDetail.IfCheckAmountIsOver : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalJourPrintGuestCheckAmount);
                #endregion                   
                    // Any Detail1 without a case yields the not-defined text after the journal
                    // header.
                    default :
                        return(ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
        #region Errors
        /// <summary>
        /// Maps Detail1 of an Error record to one of three texts. GetNameString returns this as the
        /// whole label with no header or Id, so an unknown Detail1 produces a label made only of
        /// the not-defined text.
        /// </summary>
        public static string GetErrorDetail(FiscalChangeData data)
        {
            // Detail1 is cast to ErrorDetail; Detail2 is not read.
            ChangeTypes.ErrorDetail det = (ChangeTypes.ErrorDetail)data.Detail1;
            switch (det)
            {
                #region Errors
                case ChangeTypes.ErrorDetail.ErrorCopyFiscalToUSB:
                    return (ObneDex.Reports.Properties.Resources.strFiscalErrorCopyFiscalToUSB);
                case ChangeTypes.ErrorDetail.ErrorInoDataBackup:
                    return (ObneDex.Reports.Properties.Resources.strFiscalErrorInoDataBackup);
                case ChangeTypes.ErrorDetail.ErrorNoFormatFileInObneDexIno:
                    return (ObneDex.Reports.Properties.Resources.strFiscalErrorNoFormatFileInObneDexIno);
                #endregion
                default:
                    return (ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
	    #region Tables
        /// <summary>
        /// Returns the text for a table setting change chosen by Detail1, from strFiscalTable_
        /// resources. AssignAreaEmployee is the one case that shows Detail2, in brackets after its
        /// text; example: Detail2 4 yields strFiscalTable_text329 + " (4)". The numeric suffixes of
        /// the resource names do not follow the member values, so each case is read on its own.
        /// </summary>
        public static string GetTableDetail(FiscalChangeData data)
        {
	        // Detail1 is cast to TableDetail; Detail2 is read only by the AssignAreaEmployee case.
	        ChangeTypes.TableDetail det = (ChangeTypes.TableDetail)data.Detail1;
            switch (det)
            {
                #region Tables
                    case ChangeTypes.TableDetail.Number :
                        return(ObneDex.Reports.Properties.Resources.strFiscalTable_text348);
                    case ChangeTypes.TableDetail.IsRoom : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTable_text327);
                    case ChangeTypes.TableDetail.AreaProtection : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTable_text328);
                    case ChangeTypes.TableDetail.AssignAreaEmployee : 
                        // Detail2 is joined as it is, so a zero prints as "(0)" and any number the
                        // field holds appears unchanged between the brackets.
                        return(ObneDex.Reports.Properties.Resources.strFiscalTable_text329 + " (" + data.Detail2 + ")");
                    case ChangeTypes.TableDetail.SplitAfterTransfer : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTable_text805);
                    case ChangeTypes.TableDetail.BillingProtection :
                        return(ObneDex.Reports.Properties.Resources.strFiscalTable_text2067);
                    case ChangeTypes.TableDetail.BallanceUpperLimit :
                        return(ObneDex.Reports.Properties.Resources.strFiscalTable_text2068);
                    case ChangeTypes.TableDetail.Discount : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTable_text2080);
                    case ChangeTypes.TableDetail.CoverCharge : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTable_text2104);
                    case ChangeTypes.TableDetail.StartPlu : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTable_text2106);
                    case ChangeTypes.TableDetail.OnlyForInhouse : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTable_text2112);
                #endregion                   
                    // Any other Detail1 yields the not-defined text after the table header and Id.
                    default :
                        return(ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
	    #region Print Layout Receipt
        /// <summary>
        /// Returns the text for a receipt print layout setting chosen by Detail1; GetNameString
        /// puts strFiscalPrintLayoutReceiptHeader in front. Every case returns one resource from
        /// the strFiscalPrintLayoutReceipt_ family, and no case reads Detail2 or Id, so the label
        /// depends only on Detail1.
        /// </summary>
        public static string GetPrintLayoutReceiptDetail(FiscalChangeData data)
        {
	        // Detail1 is cast to PrintLayoutReceiptDetail; the guest check, add-on and GCP layouts
	        // cast the same field to their own enums.
	        ChangeTypes.PrintLayoutReceiptDetail det = (ChangeTypes.PrintLayoutReceiptDetail)data.Detail1;
		    switch (det)
            {
                #region Print Layout Receipt
                    case ChangeTypes.PrintLayoutReceiptDetail.StartLogo :
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text480);
                    case ChangeTypes.PrintLayoutReceiptDetail.EndLogo : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text481);
                    case ChangeTypes.PrintLayoutReceiptDetail.Tablenumber : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text482);
                    case ChangeTypes.PrintLayoutReceiptDetail.TablenumberAtEnd : 
                        // TablenumberAtEnd maps to a resource whose suffix ends in a letter,
                        // text158a; several cases use such letter suffixes, and they are part of
                        // the resource name.
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text158a);
                    case ChangeTypes.PrintLayoutReceiptDetail.EmployeeName : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text483);
                    case ChangeTypes.PrintLayoutReceiptDetail.PosNumber : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text484);
                    case ChangeTypes.PrintLayoutReceiptDetail.Time : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text485);
                    case ChangeTypes.PrintLayoutReceiptDetail.Tax : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text486);
                    case ChangeTypes.PrintLayoutReceiptDetail.Service : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text487);
                    case ChangeTypes.PrintLayoutReceiptDetail.Net : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text743);
                    case ChangeTypes.PrintLayoutReceiptDetail.Total : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text488);
                    case ChangeTypes.PrintLayoutReceiptDetail.SingleRevenues : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text489);
                    case ChangeTypes.PrintLayoutReceiptDetail.PluNumber : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text491);
                    case ChangeTypes.PrintLayoutReceiptDetail.PriceOnKitchenBon : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text815);
                    case ChangeTypes.PrintLayoutReceiptDetail.Subtotal :
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text492);
                    case ChangeTypes.PrintLayoutReceiptDetail.TransferWithoutBon : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text492a);
                    case ChangeTypes.PrintLayoutReceiptDetail.PrintDisabled : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text497);
                    case ChangeTypes.PrintLayoutReceiptDetail.CopyAccumulativeBon : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text679);
                    case ChangeTypes.PrintLayoutReceiptDetail.ChainBonaccumulated : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text682);
                    case ChangeTypes.PrintLayoutReceiptDetail.PrintExchangeRate : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text691);
                    case ChangeTypes.PrintLayoutReceiptDetail.ChronlogicalAddOn : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text498);
                    case ChangeTypes.PrintLayoutReceiptDetail.SortGroupAddOn : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text499);
                    case ChangeTypes.PrintLayoutReceiptDetail.CutAtChangeSortGroup : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text500);
                    case ChangeTypes.PrintLayoutReceiptDetail.WithInkrementalBonCounter :
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text688);
                    case ChangeTypes.PrintLayoutReceiptDetail.BonNumberWithoutItemCounter : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text729);
                    case ChangeTypes.PrintLayoutReceiptDetail.SeperatingLineOnPosBon : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text493);
                    case ChangeTypes.PrintLayoutReceiptDetail.SeperatingLineOnKitchenBon : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text494);
                    case ChangeTypes.PrintLayoutReceiptDetail.ExternBonsOnAbsToo : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text495);
                    case ChangeTypes.PrintLayoutReceiptDetail.ExternTaBonsOnAbsToo : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text496);
                    case ChangeTypes.PrintLayoutReceiptDetail.ExternDoubleBonsOnAbs :
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text496a);
                    case ChangeTypes.PrintLayoutReceiptDetail.AddOnButtonNotLikeSingleBon : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text712);
                    // The text names the setting only; any value shown beside it in a report line
                    // comes from NewValue, which GetContentLines appends.
                    case ChangeTypes.PrintLayoutReceiptDetail.MaxBonCount : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text502);
                    case ChangeTypes.PrintLayoutReceiptDetail.BonOffValidForOneBon : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text711);
                    case ChangeTypes.PrintLayoutReceiptDetail.BonOnOffAsButton : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text800);
                    case ChangeTypes.PrintLayoutReceiptDetail.BonOffOnlyOnPosPrinter :
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text2061);
                    case ChangeTypes.PrintLayoutReceiptDetail.WithDispenserBon :
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text2102);
                    case ChangeTypes.PrintLayoutReceiptDetail.NumberOfGuest : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text469);
                    case ChangeTypes.PrintLayoutReceiptDetail.PriceOnPosBons : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text2096);
                    case ChangeTypes.PrintLayoutReceiptDetail.NameOfPrintDestinationOnBon : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text2096a);
                    case ChangeTypes.PrintLayoutReceiptDetail.StornoRedOrInvertedOnBon : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text727);
                    case ChangeTypes.PrintLayoutReceiptDetail.RedOrInvertedAtZstorno : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceipt_text730);
                #endregion                   
                    // Any Detail1 without a case yields the not-defined text after the receipt
                    // layout header.
                    default :
                        return(ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
	    #region Print Layout Guest Check
        /// <summary>
        /// Returns the text for a guest check print layout setting chosen by Detail1, from
        /// strFiscalPrintLayoutGuestCheck_ resources. Its enum shares many member names with the
        /// receipt and add-on layouts, but each method casts to its own enum type, so the same
        /// Detail1 number can name different settings in each category.
        /// </summary>
        public static string GetPrintLayoutGuestCheckDetail(FiscalChangeData data)
        {
	        // Detail1 is cast to PrintLayoutGuestCheckDetail; Id and Detail2 are not read.
	        ChangeTypes.PrintLayoutGuestCheckDetail det = (ChangeTypes.PrintLayoutGuestCheckDetail)data.Detail1;
		    switch (det)
            {
                #region Print Layout Guest Check
                    case ChangeTypes.PrintLayoutGuestCheckDetail.StartLogo :
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutGuestCheck_text480);
                    case ChangeTypes.PrintLayoutGuestCheckDetail.EndLogo : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutGuestCheck_text481);
                    case ChangeTypes.PrintLayoutGuestCheckDetail.StartPicture : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutGuestCheck_text741);
                    case ChangeTypes.PrintLayoutGuestCheckDetail.EndPicture : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutGuestCheck_text742);
                    case ChangeTypes.PrintLayoutGuestCheckDetail.Tablenumber : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutGuestCheck_text482);
                    case ChangeTypes.PrintLayoutGuestCheckDetail.EmployeeName : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutGuestCheck_text483);
                    case ChangeTypes.PrintLayoutGuestCheckDetail.PosNumber : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutGuestCheck_text484);
                    case ChangeTypes.PrintLayoutGuestCheckDetail.Time : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutGuestCheck_text485);
                    case ChangeTypes.PrintLayoutGuestCheckDetail.PrintBalance : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutGuestCheck_text801);
                    case ChangeTypes.PrintLayoutGuestCheckDetail.Tax : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutGuestCheck_text486);
                    case ChangeTypes.PrintLayoutGuestCheckDetail.Service : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutGuestCheck_text487);
                    case ChangeTypes.PrintLayoutGuestCheckDetail.Net : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutGuestCheck_text743);
                    case ChangeTypes.PrintLayoutGuestCheckDetail.Total : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutGuestCheck_text488);
                    case ChangeTypes.PrintLayoutGuestCheckDetail.SingleRevenues : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutGuestCheck_text489);
                    // ReceiptTotoal and FullAmount map to text507 and text802, the same suffixes
                    // the GCP layout uses for BillingAmount and PrintSum, though in a different
                    // resource family.
                    case ChangeTypes.PrintLayoutGuestCheckDetail.ReceiptTotoal : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutGuestCheck_text507);
                    case ChangeTypes.PrintLayoutGuestCheckDetail.FullAmount : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutGuestCheck_text802);
                    case ChangeTypes.PrintLayoutGuestCheckDetail.PluNumber : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutGuestCheck_text491);
                    case ChangeTypes.PrintLayoutGuestCheckDetail.PrintExchangeRate : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutGuestCheck_text691);
                    case ChangeTypes.PrintLayoutGuestCheckDetail.NoReceiptOnSubBon : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutGuestCheck_text505);
                    case ChangeTypes.PrintLayoutGuestCheckDetail.SubTotalReceiptWithBottomLine : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutGuestCheck_text506);
                    // PrintGermanTaxTrailer and NumberOfLinesGermanTaxTrailer map to text503 and
                    // text504, the same suffixes used by the GCP layout.
                    case ChangeTypes.PrintLayoutGuestCheckDetail.PrintGermanTaxTrailer : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutGuestCheck_text503);
                    case ChangeTypes.PrintLayoutGuestCheckDetail.NumberOfLinesGermanTaxTrailer : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutGuestCheck_text504);
                    case ChangeTypes.PrintLayoutGuestCheckDetail.NumberOfGuest : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutGuestCheck_text469);
                    case ChangeTypes.PrintLayoutGuestCheckDetail.BalanceOnSubtotalReceipt :
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutGuestCheck_text2099);
                #endregion                   
                    // Any Detail1 without a case yields the not-defined text after the guest check
                    // layout header.
                    default :
                        return(ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
	    #region Print Layout AddOn
        /// <summary>
        /// Returns the text for an add-on print layout setting selected by Detail1, using
        /// strFiscalPrintLayoutAddOn_ resources. Unlike the receipt and guest check layouts, this
        /// switch has no Tablenumber case, so values are looked up only among the add-on members
        /// listed.
        /// </summary>
        public static string GetPrintLayoutAddOnDetail(FiscalChangeData data)
        {
	        // Detail1 is cast to PrintLayoutAddOnDetail; no other record field is read.
	        ChangeTypes.PrintLayoutAddOnDetail det = (ChangeTypes.PrintLayoutAddOnDetail)data.Detail1;
		    switch (det)
            {
                #region Print Layout AddOn Receipt
                    case ChangeTypes.PrintLayoutAddOnDetail.StartLogo :
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutAddOn_text480);
                    case ChangeTypes.PrintLayoutAddOnDetail.EndLogo : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutAddOn_text481);
                    case ChangeTypes.PrintLayoutAddOnDetail.StartPicture : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutAddOn_text741);
                    case ChangeTypes.PrintLayoutAddOnDetail.EndPicture : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutAddOn_text742);
                    case ChangeTypes.PrintLayoutAddOnDetail.EmployeeName : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutAddOn_text483);
                    case ChangeTypes.PrintLayoutAddOnDetail.PosNumber : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutAddOn_text484);
                    case ChangeTypes.PrintLayoutAddOnDetail.Time : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutAddOn_text485);
                    case ChangeTypes.PrintLayoutAddOnDetail.Tax : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutAddOn_text486);
                    case ChangeTypes.PrintLayoutAddOnDetail.Service : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutAddOn_text487);
                    case ChangeTypes.PrintLayoutAddOnDetail.Net : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutAddOn_text743);
                    case ChangeTypes.PrintLayoutAddOnDetail.Total : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutAddOn_text488);
                    case ChangeTypes.PrintLayoutAddOnDetail.SingleRevenues : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutAddOn_text489);
                    case ChangeTypes.PrintLayoutAddOnDetail.PluNumber : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutAddOn_text491);
                    case ChangeTypes.PrintLayoutAddOnDetail.PrintExchangeRate : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutAddOn_text691);
                    case ChangeTypes.PrintLayoutAddOnDetail.Subtotal :
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutAddOn_text492);
                    case ChangeTypes.PrintLayoutAddOnDetail.SeperatingLineOnPosBon : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutAddOn_text493);
                    case ChangeTypes.PrintLayoutAddOnDetail.PriceOnPosBons : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutAddOn_text2096);
                    // DraftPrint appears here and in the general report layout, each with its own
                    // resource, text728 here and text726 there.
                    case ChangeTypes.PrintLayoutAddOnDetail.DraftPrint : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutAddOn_text728);
                #endregion                   
                    // Any Detail1 without a case yields the not-defined text after the add-on
                    // layout header.
                    default :
                        return(ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
	    #region Print Layout GCP
        /// <summary>
        /// Returns the text for a GCP guest check layout setting. The cast targets
        /// PrintLayoutReceiptGuestCheckGcpDetail and each case returns a
        /// strFiscalPrintLayoutReceiptGuestCheckGcp_ resource. SinglePrice, mapped to text490, has
        /// a case only here among the four layout methods.
        /// </summary>
        public static string GetPrintLayoutGuestCheckGCPDetail(FiscalChangeData data)
        {
	        // Detail1 is cast to the GCP layout enum; Id and Detail2 are not read.
	        ChangeTypes.PrintLayoutReceiptGuestCheckGcpDetail det = (ChangeTypes.PrintLayoutReceiptGuestCheckGcpDetail)data.Detail1;
		    switch (det)
            {
                #region Print Layout GCP
                    case ChangeTypes.PrintLayoutReceiptGuestCheckGcpDetail.StartLogo :
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text480);
                    case ChangeTypes.PrintLayoutReceiptGuestCheckGcpDetail.EndLogo : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text481);
                    case ChangeTypes.PrintLayoutReceiptGuestCheckGcpDetail.Tablenumber : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text482);
                    case ChangeTypes.PrintLayoutReceiptGuestCheckGcpDetail.EmployeeName : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text483);
                    case ChangeTypes.PrintLayoutReceiptGuestCheckGcpDetail.PosNumber : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text484);
                    case ChangeTypes.PrintLayoutReceiptGuestCheckGcpDetail.Time : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text485);
                    case ChangeTypes.PrintLayoutReceiptGuestCheckGcpDetail.PrintBalance : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text801);
                    case ChangeTypes.PrintLayoutReceiptGuestCheckGcpDetail.Tax : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text486);
                    // Net comes before Service here while the other layouts list Service first;
                    // the order of case labels has no effect on which text is returned.
                    case ChangeTypes.PrintLayoutReceiptGuestCheckGcpDetail.Net : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text743);
                    case ChangeTypes.PrintLayoutReceiptGuestCheckGcpDetail.Service : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text487);
                    case ChangeTypes.PrintLayoutReceiptGuestCheckGcpDetail.Total : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text488);
                    case ChangeTypes.PrintLayoutReceiptGuestCheckGcpDetail.SinglePrice : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text490);
                    case ChangeTypes.PrintLayoutReceiptGuestCheckGcpDetail.SingleRevenues : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text489);
                    case ChangeTypes.PrintLayoutReceiptGuestCheckGcpDetail.BillingAmount : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text507);
                    case ChangeTypes.PrintLayoutReceiptGuestCheckGcpDetail.PrintSum : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text802);
                    case ChangeTypes.PrintLayoutReceiptGuestCheckGcpDetail.PluNumber : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text491);
                    case ChangeTypes.PrintLayoutReceiptGuestCheckGcpDetail.PrintExchangeRate : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text691);
                    case ChangeTypes.PrintLayoutReceiptGuestCheckGcpDetail.NoReceiptOnSubBon : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text505);
                    case ChangeTypes.PrintLayoutReceiptGuestCheckGcpDetail.SubTotalReceiptWithBottomLine : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text506);
                    case ChangeTypes.PrintLayoutReceiptGuestCheckGcpDetail.PrintGermanTaxTrailer : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text503);
                    case ChangeTypes.PrintLayoutReceiptGuestCheckGcpDetail.NumberOfLinesGermanTaxTrailer : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text504);
                    case ChangeTypes.PrintLayoutReceiptGuestCheckGcpDetail.NumberOfGuest : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text469);
                    case ChangeTypes.PrintLayoutReceiptGuestCheckGcpDetail.BalanceOnSubtotalReceipt :
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReceiptGuestCheckGcp_text2099);
                #endregion
                // Any Detail1 without a case yields the not-defined text after the GCP layout
                // header.
                default:
                    return(ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
	    #region Print Print Layout General Reports
        /// <summary>
        /// Returns the text for a general report layout setting selected by Detail1, from
        /// strFiscalPrintLayoutReoportGeneral_ resources. Time and SartLogo use the text485 and
        /// text480 suffixes also seen in the receipt layouts, but they read their own resources
        /// from this family.
        /// </summary>
        public static string GetPrintLayoutReoportGeneral(FiscalChangeData data)
        {
	        // Detail1 is cast to PrintLayoutReoportGeneralDetail; no other record field is read.
	        ChangeTypes.PrintLayoutReoportGeneralDetail det = (ChangeTypes.PrintLayoutReoportGeneralDetail)data.Detail1;
		    switch (det)
            {
                #region Print Layout Report General Report
                    case ChangeTypes.PrintLayoutReoportGeneralDetail.CountInReports :
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReoportGeneral_text508);
                    case ChangeTypes.PrintLayoutReoportGeneralDetail.StockInFamItemReport : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReoportGeneral_text509);
                    case ChangeTypes.PrintLayoutReoportGeneralDetail.StockInMenuItemReport : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReoportGeneral_text510);
                    case ChangeTypes.PrintLayoutReoportGeneralDetail.ZeroskipInMenuFamItemReport : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReoportGeneral_text511);
                    case ChangeTypes.PrintLayoutReoportGeneralDetail.ShortReceiptReport : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReoportGeneral_text512);
                    case ChangeTypes.PrintLayoutReoportGeneralDetail.StockEmployeeInReceiptReport : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReoportGeneral_text513);
                    case ChangeTypes.PrintLayoutReoportGeneralDetail.ReactivatedTableInTableRoomReport :
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReoportGeneral_text819);
                    case ChangeTypes.PrintLayoutReoportGeneralDetail.ManuallyReceiptInTableRoomReport : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReoportGeneral_text722);
                    case ChangeTypes.PrintLayoutReoportGeneralDetail.RetourInFinanceEmployeeReport : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReoportGeneral_text689);
                    case ChangeTypes.PrintLayoutReoportGeneralDetail.ChainReportPartialCut : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReoportGeneral_text514);
                    case ChangeTypes.PrintLayoutReoportGeneralDetail.ZKeyWithStorno : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReoportGeneral_text759);
                    case ChangeTypes.PrintLayoutReoportGeneralDetail.Cain10WithoutPrintInZ : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReoportGeneral_text515);
                    case ChangeTypes.PrintLayoutReoportGeneralDetail.MonthlyReportInX : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReoportGeneral_text714);
                    case ChangeTypes.PrintLayoutReoportGeneralDetail.Time : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReoportGeneral_text485);
                    case ChangeTypes.PrintLayoutReoportGeneralDetail.SartLogo : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReoportGeneral_text480);
                    case ChangeTypes.PrintLayoutReoportGeneralDetail.TableReportWithCustomerAddress :
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReoportGeneral_text2072);
                    case ChangeTypes.PrintLayoutReoportGeneralDetail.ReportPrinterXZ : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReoportGeneral_text723);
                    // DraftPrint maps to text726, unlike the add-on layout's DraftPrint on
                    // text728.
                    case ChangeTypes.PrintLayoutReoportGeneralDetail.DraftPrint : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrintLayoutReoportGeneral_text726);
                #endregion                   
                    // Any Detail1 without a case yields the not-defined text after the general
                    // report layout header.
                    default :
                        return(ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
	    #region Printer Assignment
        /// <summary>
        /// Has one known case, Pos1; every other Detail1 yields the not-defined text, which
        /// GetNameString puts after the printer assignment header with no Id.
        /// </summary>
        public static string GetPrinterAssignmentDetail(FiscalChangeData data)
        {
	        // Detail1 is cast to PrinterAssignmentDetail, a separate enum from
	        // PrinterRedirectionDetail even though both have a Pos1 member.
	        ChangeTypes.PrinterAssignmentDetail det = (ChangeTypes.PrinterAssignmentDetail)data.Detail1;
		    switch (det)
            {
                    case ChangeTypes.PrinterAssignmentDetail.Pos1 :
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrinterAssignmentPos1);
                    default :
                    // Reached by every value except Pos1.
                    return(ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
	    #region Printer Redirection
        /// <summary>
        /// Maps Detail1 of a printer redirection record to one of three targets: Pos1, GCP or
        /// RemotePrinter. GetNameString puts the redirection header and the Id in front, so the
        /// label shows both the Id and the target text.
        /// </summary>
        public static string GetPrinterRedirectionDetail(FiscalChangeData data)
        {
	        // Detail1 is cast to PrinterRedirectionDetail; its Pos1 maps to
	        // strFiscalPrinterRedirectionPos1, not to the assignment resource.
	        ChangeTypes.PrinterRedirectionDetail det = (ChangeTypes.PrinterRedirectionDetail)data.Detail1;
		    switch (det)
            {
                #region Printer Redirection
                    case ChangeTypes.PrinterRedirectionDetail.Pos1 :
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrinterRedirectionPos1);
                    case ChangeTypes.PrinterRedirectionDetail.GCP : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrinterRedirectionGCP);
                    case ChangeTypes.PrinterRedirectionDetail.RemotePrinter : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrinterRedirectionRemotePrinter);
                #endregion                   
                    // Any other Detail1 yields the not-defined text after header and Id.
                    default :
                        return(ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
	    #region Printer Parameter
        /// <summary>
        /// Maps Detail1 of a printer parameter change to its text from strFiscalPrinterParameter_
        /// resources. Case order and resource suffix order differ, for example FlatBasePrinter maps
        /// to text699 between cases on text1094 and text1078, so the suffix does not tell where a
        /// case sits.
        /// </summary>
        public static string GetPrinterParameterDetail(FiscalChangeData data)
        {
	        // Detail1 is cast to PrinterParameterDetail; Id and Detail2 are not read.
	        ChangeTypes.PrinterParameterDetail det = (ChangeTypes.PrinterParameterDetail)data.Detail1;
		    switch (det)
            {
                #region Printer Parameter
                    case ChangeTypes.PrinterParameterDetail.Name :
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrinterParameter_text1070);
                    case ChangeTypes.PrinterParameterDetail.DeviceNumber : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrinterParameter_text1074);
                    case ChangeTypes.PrinterParameterDetail.PosNumber : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrinterParameter_text1076);
                    case ChangeTypes.PrinterParameterDetail.PrinterType : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrinterParameter_text1077);
                    case ChangeTypes.PrinterParameterDetail.Contrast : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrinterParameter_text1094);
                    case ChangeTypes.PrinterParameterDetail.FlatBasePrinter : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrinterParameter_text699);
                    case ChangeTypes.PrinterParameterDetail.LineCount : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrinterParameter_text1078);
                    case ChangeTypes.PrinterParameterDetail.PreLines : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrinterParameter_text1079);
                    case ChangeTypes.PrinterParameterDetail.BlanksLeft : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrinterParameter_text1087);
                    case ChangeTypes.PrinterParameterDetail.CanGraphics : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrinterParameter_text1090);
                    case ChangeTypes.PrinterParameterDetail.BeepX : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrinterParameter_text1075);
                    case ChangeTypes.PrinterParameterDetail.InterfaceNumber : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrinterParameter_text1081);
                    // Baud here returns text1082 from the printer parameter family, while the POS
                    // option Baud returns text1083 from its own family.
                    case ChangeTypes.PrinterParameterDetail.Baud : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrinterParameter_text1082);
                    case ChangeTypes.PrinterParameterDetail.DataBits : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrinterParameter_text1086);
                    case ChangeTypes.PrinterParameterDetail.Parity : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrinterParameter_text1084);
                    case ChangeTypes.PrinterParameterDetail.StopBists : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalPrinterParameter_text1085);
                #endregion                   
                    // Any Detail1 without a case yields the not-defined text after the printer
                    // parameter header.
                    default :
                        return(ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
	    #region General
        /// <summary>
        /// Returns the text for a general setting change chosen by Detail1, from
        /// strFiscalGeneralDetail_ resources. With seventy-one cases it is the largest switch in
        /// the class. Time and Date share the text105 root and are told apart by the _Time and
        /// _Date endings.
        /// </summary>
        public static string GetGeneralDetail(FiscalChangeData data)
        {
	        // Detail1 is cast to GeneralDetail; no other field is read, and GetNameString adds the
	        // general header without Id.
	        ChangeTypes.GeneralDetail det = (ChangeTypes.GeneralDetail)data.Detail1;
		    switch (det)
            {
                #region General
                    case ChangeTypes.GeneralDetail.Time :
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text105_Time);
                    case ChangeTypes.GeneralDetail.Date : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text105_Date);
                    case ChangeTypes.GeneralDetail.BonNumber : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text312);
                    case ChangeTypes.GeneralDetail.PeThroughClock : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text453);
                    case ChangeTypes.GeneralDetail.SwitchEmployeeIndependent : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text453a);
                    case ChangeTypes.GeneralDetail.ValidPeThroughKey : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text705);
                    case ChangeTypes.GeneralDetail.NsForPriceOutput : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text452);
                    case ChangeTypes.GeneralDetail.NsForPriceInput : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text451);
                    case ChangeTypes.GeneralDetail.FormatDateTime : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text568);
                    case ChangeTypes.GeneralDetail.AllowOpenAddOn : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text457);
                    case ChangeTypes.GeneralDetail.ContraindCashBack : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text458);
                    case ChangeTypes.GeneralDetail.CashBackInForeignCurrency : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text696);
                    case ChangeTypes.GeneralDetail.CashBackLock : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text756);
                    case ChangeTypes.GeneralDetail.AutoAddOnInZ : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text459);
                    case ChangeTypes.GeneralDetail.DeleteReceiptNumberInZ : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text460);
                    case ChangeTypes.GeneralDetail.Employee1Chef : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text461);
                    case ChangeTypes.GeneralDetail.ChefWithoutLock : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text461a);
                    case ChangeTypes.GeneralDetail.ChefWithoutPosPermission : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text461b);
                    // This member name contains a non-ASCII letter; C# accepts it as an
                    // identifier, and the source file needs an encoding that keeps the letter
                    // intact for the case to compile.
                    case ChangeTypes.GeneralDetail.Employee1Menü :
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text757);
                    case ChangeTypes.GeneralDetail.MiMultiline : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text462);
                    case ChangeTypes.GeneralDetail.WithMsgPluServeDiscountFax : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text463);
                    case ChangeTypes.GeneralDetail.JournalInParkWindow : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text565);
                    case ChangeTypes.GeneralDetail.ParkWindowDynamic : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text566);
                    case ChangeTypes.GeneralDetail.PrintLineCurrency1 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text684);
                    case ChangeTypes.GeneralDetail.ShowValueCurrency1 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text695);
                    // LogInEmployeeOverKey and LogInEmployeeOverKeyInVar2 map to text704 and
                    // text704a, separate resources with the letter suffix.
                    case ChangeTypes.GeneralDetail.LogInEmployeeOverKey : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text704);
                    case ChangeTypes.GeneralDetail.LogInEmployeeOverKeyInVar2 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text704a);
                    case ChangeTypes.GeneralDetail.AutoEmployeeLogOutFiAbSaldo : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text717);
                    case ChangeTypes.GeneralDetail.ShowTotalBAR : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text707);
                    case ChangeTypes.GeneralDetail.RetourWithoutStockCleanUp : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text708);
                    case ChangeTypes.GeneralDetail.NoValueRepetition : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text709);
                    case ChangeTypes.GeneralDetail.NoPriceConfirmation : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text710);
                    case ChangeTypes.GeneralDetail.MenucardAfterDestFamGroup : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text465);
                    case ChangeTypes.GeneralDetail.ShowSkFgSortgrAsList : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text1289);
                    case ChangeTypes.GeneralDetail.Card6AsHotel : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text686);
                    case ChangeTypes.GeneralDetail.TypeOfHotelInterface : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text686a);
                    case ChangeTypes.GeneralDetail.ControlOfAdditionalNumber : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text464);
                    case ChangeTypes.GeneralDetail.ValidPrinterRedirectThroughKey : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text720);
                    case ChangeTypes.GeneralDetail.ShowEmployeeNumber : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text719);
                    case ChangeTypes.GeneralDetail.FactorWithDecimal : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text821);
                    case ChangeTypes.GeneralDetail.VariableRounding : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text826);
                    case ChangeTypes.GeneralDetail.PriorStartGraphic : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text745);
                    case ChangeTypes.GeneralDetail.PriorEndgraphic : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text746);
                    case ChangeTypes.GeneralDetail.AddOnKeyAsSchalterSwitch : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text758);
                    case ChangeTypes.GeneralDetail.AddOnKeyNoChainBons : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text713);
                    case ChangeTypes.GeneralDetail.SaftyStock : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text749);
                    case ChangeTypes.GeneralDetail.OpenDrawerInXZ : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text751);
                    case ChangeTypes.GeneralDetail.TaBeforPayment : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text752);
                    case ChangeTypes.GeneralDetail.SkMaskAtPlu : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text753);
                    case ChangeTypes.GeneralDetail.SkAutoPluNumber : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text1283);
                    case ChangeTypes.GeneralDetail.SkAutoWithPrice : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text1284);
                    case ChangeTypes.GeneralDetail.SkAutoWithPluText2 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text1285);
                    case ChangeTypes.GeneralDetail.SkAutoAsList : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text1288);
                    case ChangeTypes.GeneralDetail.PromptAtEmployeeChange : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text754);
                    case ChangeTypes.GeneralDetail.OptionWindowDirctly : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text755);
                    case ChangeTypes.GeneralDetail.NettoServiceCleanUp : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text2064);
                    case ChangeTypes.GeneralDetail.JournalRotationComplete : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text2111);
                    case ChangeTypes.GeneralDetail.TabplanEmpKey : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text2040);
                    case ChangeTypes.GeneralDetail.TabplanTableKeyWithoutFunc : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text2041);
                    case ChangeTypes.GeneralDetail.TabplanCloseTable : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text2042);
                    case ChangeTypes.GeneralDetail.TabplanAsStartPicture : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text2043);
                    case ChangeTypes.GeneralDetail.StandbyTime : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text2055);
                    case ChangeTypes.GeneralDetail.NoGrandTotal : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text724);
                    case ChangeTypes.GeneralDetail.ValidSortgrSwitch : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text725);
                    case ChangeTypes.GeneralDetail.KeyboardLayout : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text1058);
                    case ChangeTypes.GeneralDetail.ReArchivAutoDeleteZ : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text1034);
                    case ChangeTypes.GeneralDetail.TotalCut: 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text783a);
                    case ChangeTypes.GeneralDetail.TextLengthControl :
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text790);
                    case ChangeTypes.GeneralDetail.FiscalBelgien :
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text791a);
                    // FdmPassword and ServicePassword name only which setting changed; the text
                    // built here holds resource text and no value from the record.
                    case ChangeTypes.GeneralDetail.FdmPassword :
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text824a);
                    case ChangeTypes.GeneralDetail.ServicePassword : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalGeneralDetail_text811);
                #endregion                   
                    // Any Detail1 without a case yields the not-defined text after the general
                    // header.
                    default :
                        return(ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
	    #region Print Table Customer Receipt
        /// <summary>
        /// Returns the text for a table and customer receipt setting chosen by Detail1, from
        /// strFiscalTableCustomerReceiptDetail_ resources. The nine PEbenen1Drucken to
        /// PEbenen9Drucken members map to text2076_1 to text2076_9, one resource per number, and
        /// Startplu1 to Startplu3 map to text2107 to text2109.
        /// </summary>
        public static string GetTableCustomerReceiptDetail(FiscalChangeData data)
        {
	        // Detail1 is cast to TableCustomerReceiptDetail; Detail2 is not read.
	        ChangeTypes.TableCustomerReceiptDetail det = (ChangeTypes.TableCustomerReceiptDetail)data.Detail1;
		    switch (det)
            {
                #region Table Customer Receipt
                    case ChangeTypes.TableCustomerReceiptDetail.ShowBalance :
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text468);
                    case ChangeTypes.TableCustomerReceiptDetail.ShowBbalanceWithoutOrders : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text468a);
                    case ChangeTypes.TableCustomerReceiptDetail.Gastanzahl : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text469);
                    case ChangeTypes.TableCustomerReceiptDetail.Gastrechnungstext : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text470);
                    case ChangeTypes.TableCustomerReceiptDetail.Automatiktische : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text471);
                    case ChangeTypes.TableCustomerReceiptDetail.AutoTiMitRevierschutz : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text816);
                    case ChangeTypes.TableCustomerReceiptDetail.AutoTiSaldoObergrenze :
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text2084);
                    case ChangeTypes.TableCustomerReceiptDetail.UmbuchennachSeparieren : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text472);
                    case ChangeTypes.TableCustomerReceiptDetail.UmbuchenMitZwischenrech : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text473);
                    case ChangeTypes.TableCustomerReceiptDetail.AutomTischAbrechnenInZ : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text473a);
                    case ChangeTypes.TableCustomerReceiptDetail.TischabschlussZwang : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text474);
                    case ChangeTypes.TableCustomerReceiptDetail.TischeMitPlatznummern :
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text475);
                    // This member and a few others in this switch contain non-ASCII letters; they
                    // compile as normal identifiers as long as the file encoding keeps them.
                    case ChangeTypes.TableCustomerReceiptDetail.FremdwährungenAnRechnung : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text693);
                    case ChangeTypes.TableCustomerReceiptDetail.FremdwährungenanZwRech : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text694);
                    case ChangeTypes.TableCustomerReceiptDetail.GastrchngSortiergrText : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text681);
                    case ChangeTypes.TableCustomerReceiptDetail.GastrchngNormalschrift : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text680);
                    case ChangeTypes.TableCustomerReceiptDetail.GastrchngBonNrDrucken : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text687);
                    case ChangeTypes.TableCustomerReceiptDetail.Text2AufGastrechnung : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text706);
                    case ChangeTypes.TableCustomerReceiptDetail.RechnungsNummerPrucken : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text477);
                    case ChangeTypes.TableCustomerReceiptDetail.RechnungsNummer : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text313);
                    case ChangeTypes.TableCustomerReceiptDetail.RechDatUmschaltzeit : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text479);
                    case ChangeTypes.TableCustomerReceiptDetail.offenTiOhneRevierAnzeigen : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text814);
                    case ChangeTypes.TableCustomerReceiptDetail.offenTiOrderMitDurchgang : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text827);
                    case ChangeTypes.TableCustomerReceiptDetail.NullArtikelaufGastrechnung : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text825);
                    case ChangeTypes.TableCustomerReceiptDetail.MwstAufHotelrechnung :
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text2065);
                    case ChangeTypes.TableCustomerReceiptDetail.GasttextdruckAbZeile2 :
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text2073);
                    case ChangeTypes.TableCustomerReceiptDetail.GastrchngTäglSortiert : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text134a);
                    case ChangeTypes.TableCustomerReceiptDetail.GasttextMitKundennummer :
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text2090);
                    // Steuernummer is the one case whose resource ends in a word,
                    // OfficeTextSteuernummer, rather than a text number.
                    case ChangeTypes.TableCustomerReceiptDetail.Steuernummer :
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_OfficeTextSteuernummer);
                    case ChangeTypes.TableCustomerReceiptDetail.Startplu1 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text2107);
                    case ChangeTypes.TableCustomerReceiptDetail.Startplu2 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text2108);
                    case ChangeTypes.TableCustomerReceiptDetail.Startplu3 : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text2109);
                    // The level number in each member name matches the last digit of its resource,
                    // so PEbenen4Drucken returns text2076_4.
                    case ChangeTypes.TableCustomerReceiptDetail.PEbenen1Drucken : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text2076_1);
                    case ChangeTypes.TableCustomerReceiptDetail.PEbenen2Drucken : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text2076_2);
                    case ChangeTypes.TableCustomerReceiptDetail.PEbenen3Drucken : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text2076_3);
                    case ChangeTypes.TableCustomerReceiptDetail.PEbenen4Drucken : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text2076_4);
                    case ChangeTypes.TableCustomerReceiptDetail.PEbenen5Drucken : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text2076_5);
                    case ChangeTypes.TableCustomerReceiptDetail.PEbenen6Drucken : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text2076_6);
                    case ChangeTypes.TableCustomerReceiptDetail.PEbenen7Drucken : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text2076_7);
                    case ChangeTypes.TableCustomerReceiptDetail.PEbenen8Drucken : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text2076_8);
                    case ChangeTypes.TableCustomerReceiptDetail.PEbenen9Drucken : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text2076_9);
                    case ChangeTypes.TableCustomerReceiptDetail.ReArchivOhneTextKopieDrucken :
                        return(ObneDex.Reports.Properties.Resources.strFiscalTableCustomerReceiptDetail_text1014);
                #endregion                   
                    // Any Detail1 without a case yields the not-defined text after the table
                    // customer receipt header.
                    default :
                        return(ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
	    #region Print Tax Service
        /// <summary>
        /// Maps Detail1 of a tax or service record to its text; GetNameString puts the tax service
        /// header and the Id in front. Tax and service fields come in matching triples, Text, Value
        /// and BN, mapped to text466 and text467 resources with the same endings, plus
        /// ServiceFromBruttoTax on text718.
        /// </summary>
        public static string GetTaxServiceDetail(FiscalChangeData data)
        {
	        // Detail1 is cast to TaxServiceDetail; Detail2 is not read.
	        ChangeTypes.TaxServiceDetail det = (ChangeTypes.TaxServiceDetail)data.Detail1;
		    switch (det)
            {
                #region Tax Service
                    case ChangeTypes.TaxServiceDetail.TaxText :
                        return(ObneDex.Reports.Properties.Resources.strFiscalTaxServiceDetail_text466Text);
                    case ChangeTypes.TaxServiceDetail.TaxValue : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTaxServiceDetail_text466Value);
                    case ChangeTypes.TaxServiceDetail.TaxBN : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTaxServiceDetail_text466BN);
                    case ChangeTypes.TaxServiceDetail.ServText : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTaxServiceDetail_text467Text);
                    case ChangeTypes.TaxServiceDetail.ServValue : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTaxServiceDetail_text467Value);
                    case ChangeTypes.TaxServiceDetail.ServBN : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTaxServiceDetail_text467BN);
                    case ChangeTypes.TaxServiceDetail.ServiceFromBruttoTax : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalTaxServiceDetail_text718);
                #endregion                   
                    // Any Detail1 without a case yields the not-defined text after the tax service
                    // header and Id.
                    default :
                        return(ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
	    #region Report Chain
        /// <summary>
        /// The only detail method whose main switch uses Detail2; for report chains GetNameString
        /// prints Detail1 itself as a raw value before this text. Three members are known,
        /// ReportNumber, FromValue and ToValue, and any other Detail2 gives the not-defined text.
        /// </summary>
        public static string GetReportChainDetail(FiscalChangeData data)
        {
	        // Switching this cast to Detail1 would choose the text by the value GetNameString
	        // already prints raw, changing every report chain label.
	        ChangeTypes.ReportChainDetail det = (ChangeTypes.ReportChainDetail)data.Detail2;
		    switch (det)
            {
                #region Report Chain
                    case ChangeTypes.ReportChainDetail.ReportNumber :
                        return(ObneDex.Reports.Properties.Resources.strFiscalReportChainDetail_text614_RepNo);
                    case ChangeTypes.ReportChainDetail.FromValue : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalReportChainDetail_text614_From);
                    case ChangeTypes.ReportChainDetail.ToValue : 
                        return(ObneDex.Reports.Properties.Resources.strFiscalReportChainDetail_text614_To);
                #endregion                   
                    // Any other Detail2 yields the not-defined text at the end of a label that
                    // still shows the Id and the raw Detail1.
                    default :
                        return(ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
        #region HappyHour Option
        /// <summary>
        /// Maps Detail1 of a happy hour option change to its text; GetNameString adds the happy
        /// hour option header and Id. The seven weekday members map in order Sunday to Saturday to
        /// text2435 to text2441, one resource each.
        /// </summary>
        public static string GetHappyHourOptionDetail(FiscalChangeData data)
        {
            // Detail1 is cast to HappyHourOptionDetail; Detail2 is not read.
            ChangeTypes.HappyHourOptionDetail det = (ChangeTypes.HappyHourOptionDetail)data.Detail1;
            switch (det)
            {
                #region HappyHour Option
                case ChangeTypes.HappyHourOptionDetail.Name:
                    return (ObneDex.Reports.Properties.Resources.strFiscalHappyHourOptionDetail_text316);
                // Activ is the member name as declared and maps to text1007a.
                case ChangeTypes.HappyHourOptionDetail.Activ:
                    return (ObneDex.Reports.Properties.Resources.strFiscalHappyHourOptionDetail_text1007a);
                case ChangeTypes.HappyHourOptionDetail.StartTime:
                    return (ObneDex.Reports.Properties.Resources.strFiscalHappyHourOptionDetail_text1012);
                case ChangeTypes.HappyHourOptionDetail.EndTime:
                    return (ObneDex.Reports.Properties.Resources.strFiscalHappyHourOptionDetail_text1012a);
                case ChangeTypes.HappyHourOptionDetail.Sunday:
                    return (ObneDex.Reports.Properties.Resources.strFiscalHappyHourOptionDetail_text2435);
                case ChangeTypes.HappyHourOptionDetail.Monday:
                    return (ObneDex.Reports.Properties.Resources.strFiscalHappyHourOptionDetail_text2436);
                case ChangeTypes.HappyHourOptionDetail.Tuesday:
                    return (ObneDex.Reports.Properties.Resources.strFiscalHappyHourOptionDetail_text2437);
                case ChangeTypes.HappyHourOptionDetail.Wednesday:
                    return (ObneDex.Reports.Properties.Resources.strFiscalHappyHourOptionDetail_text2438);
                case ChangeTypes.HappyHourOptionDetail.Thursday:
                    return (ObneDex.Reports.Properties.Resources.strFiscalHappyHourOptionDetail_text2439);
                case ChangeTypes.HappyHourOptionDetail.Friday:
                    return (ObneDex.Reports.Properties.Resources.strFiscalHappyHourOptionDetail_text2440);
                case ChangeTypes.HappyHourOptionDetail.Saturday:
                    return (ObneDex.Reports.Properties.Resources.strFiscalHappyHourOptionDetail_text2441);
                #endregion
                // Any Detail1 without a case yields the not-defined text after header and Id.
                default:
                    return (ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
        #region HappyHour Artikel
        /// <summary>
        /// Maps Detail1 of a happy hour article change to its text. Price settings come in pairs
        /// with a Ta counterpart (Pricelevel and PricelevelTa, OptionManPrice and OptionManPriceTa,
        /// PercentigeDiscount and PercentageDiscountTa, ManPrice and ManuPriceTa), each member with
        /// its own resource, so the label shows which member of a pair changed.
        /// </summary>
        public static string GetHappyHourArtikelDetail(FiscalChangeData data)
        {
            // Detail1 is cast to HappyHourArtikelDetail; no other record field is read.
            ChangeTypes.HappyHourArtikelDetail det = (ChangeTypes.HappyHourArtikelDetail)data.Detail1;
            switch (det)
            {
                #region HappyHour Artikel
                case ChangeTypes.HappyHourArtikelDetail.HappyHourIndex:
                    return (ObneDex.Reports.Properties.Resources.strFiscalHappyHourArtikelDetail_text2464);
                case ChangeTypes.HappyHourArtikelDetail.OptionFamGroup:
                    return (ObneDex.Reports.Properties.Resources.strFiscalHappyHourArtikelDetail_text1008a);
                case ChangeTypes.HappyHourArtikelDetail.MenuItem:
                    return (ObneDex.Reports.Properties.Resources.strFiscalHappyHourArtikelDetail_text303);
                case ChangeTypes.HappyHourArtikelDetail.Pricelevel:
                    // Pricelevel maps to text025; the leading zero is part of the resource name.
                    return (ObneDex.Reports.Properties.Resources.strFiscalHappyHourArtikelDetail_text025);
                case ChangeTypes.HappyHourArtikelDetail.OptionManPrice:
                    return (ObneDex.Reports.Properties.Resources.strFiscalHappyHourArtikelDetail_text2443);
                case ChangeTypes.HappyHourArtikelDetail.PercentigeDiscount:
                    return (ObneDex.Reports.Properties.Resources.strFiscalHappyHourArtikelDetail_text2447);
                case ChangeTypes.HappyHourArtikelDetail.PricelevelTa:
                    return (ObneDex.Reports.Properties.Resources.strFiscalHappyHourArtikelDetail_text2449);
                case ChangeTypes.HappyHourArtikelDetail.OptionManPriceTa:
                    return (ObneDex.Reports.Properties.Resources.strFiscalHappyHourArtikelDetail_text2448);
                case ChangeTypes.HappyHourArtikelDetail.PercentageDiscountTa:
                    return (ObneDex.Reports.Properties.Resources.strFiscalHappyHourArtikelDetail_text2446);
                case ChangeTypes.HappyHourArtikelDetail.ManPrice:
                    return (ObneDex.Reports.Properties.Resources.strFiscalHappyHourArtikelDetail_text2445);
                case ChangeTypes.HappyHourArtikelDetail.ManuPriceTa:
                    return (ObneDex.Reports.Properties.Resources.strFiscalHappyHourArtikelDetail_text2450);
                case ChangeTypes.HappyHourArtikelDetail.FamGroup:
                    return (ObneDex.Reports.Properties.Resources.strFiscalHappyHourArtikelDetail_text579);
                #endregion
                // Any Detail1 without a case yields the not-defined text after the happy hour
                // article header and Id.
                default:
                    return (ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
        #region POS Option
        /// <summary>
        /// Maps Detail1 of a POS option change to its text; GetNameString puts the POS option
        /// header and the Id in front. Several member names contain non-ASCII letters, such as
        /// GültigkeitTastaturEbene2 and AußerHausKasse, which compile as ordinary identifiers when
        /// the file encoding keeps them.
        /// </summary>
        public static string GetPosOptionDetail(FiscalChangeData data)
        {
            // Detail1 is cast to PosOptionDetail; Detail2 is not read.
            ChangeTypes.PosOptionDetail det = (ChangeTypes.PosOptionDetail)data.Detail1;
            switch (det)
            {
                #region POS Option
                case ChangeTypes.PosOptionDetail.KassenNummer:
                    return (ObneDex.Reports.Properties.Resources.strFiscalPosOptionDetail_text311);
                case ChangeTypes.PosOptionDetail.KassenName:
                    return (ObneDex.Reports.Properties.Resources.strFiscalPosOptionDetail_text444);
                case ChangeTypes.PosOptionDetail.Subnetzmaske:
                    return (ObneDex.Reports.Properties.Resources.strFiscalPosOptionDetail_text1067);
                case ChangeTypes.PosOptionDetail.IpAdresse:
                    return (ObneDex.Reports.Properties.Resources.strFiscalPosOptionDetail_tex1071);
                case ChangeTypes.PosOptionDetail.TopdisplayTyp:
                    return (ObneDex.Reports.Properties.Resources.strFiscalPosOptionDetail_text1054);
                case ChangeTypes.PosOptionDetail.Lade:
                    return (ObneDex.Reports.Properties.Resources.strFiscalPosOptionDetail_text446);
                case ChangeTypes.PosOptionDetail.TastaturTonProg:
                    return (ObneDex.Reports.Properties.Resources.strFiscalPosOptionDetail_text447);
                case ChangeTypes.PosOptionDetail.BedienerschlossTyp:
                    return (ObneDex.Reports.Properties.Resources.strFiscalPosOptionDetail_text448);
                case ChangeTypes.PosOptionDetail.SchlNr:
                    return (ObneDex.Reports.Properties.Resources.strFiscalPosOptionDetail_text2082);
                case ChangeTypes.PosOptionDetail.GültigkeitTastaturEbene2:
                    return (ObneDex.Reports.Properties.Resources.strFiscalPosOptionDetail_text670);
                case ChangeTypes.PosOptionDetail.SchankTypKasse:
                    return (ObneDex.Reports.Properties.Resources.strFiscalPosOptionDetail_text449);
                // Baud here is a PosOptionDetail member and returns text1083, not the printer
                // parameter resource.
                case ChangeTypes.PosOptionDetail.Baud:
                    return (ObneDex.Reports.Properties.Resources.strFiscalPosOptionDetail_text1083);
                case ChangeTypes.PosOptionDetail.MitBedienerImKreditsatz:
                    return (ObneDex.Reports.Properties.Resources.strFiscalPosOptionDetail_text1068);
                case ChangeTypes.PosOptionDetail.Orderman:
                    return (ObneDex.Reports.Properties.Resources.strFiscalPosOptionDetail_text698);
                case ChangeTypes.PosOptionDetail.Scanner:
                    return (ObneDex.Reports.Properties.Resources.strFiscalPosOptionDetail_text698a);
                case ChangeTypes.PosOptionDetail.InhouseKennungMasterKasse:
                    return (ObneDex.Reports.Properties.Resources.strFiscalPosOptionDetail_text175a);
                case ChangeTypes.PosOptionDetail.InhouseKartenleserSlaveKasse:
                    return (ObneDex.Reports.Properties.Resources.strFiscalPosOptionDetail_text008b);
                case ChangeTypes.PosOptionDetail.AußerHausKasse:
                    return (ObneDex.Reports.Properties.Resources.strFiscalPosOptionDetail_text2062);
                case ChangeTypes.PosOptionDetail.StartTischplan:
                    return (ObneDex.Reports.Properties.Resources.strFiscalPosOptionDetail_text2057);
                case ChangeTypes.PosOptionDetail.FiskaldruckAktiv:
                    return (ObneDex.Reports.Properties.Resources.strFiscalPosOptionDetail_text698d);
                case ChangeTypes.PosOptionDetail.UsbStickJournal:
                    return (ObneDex.Reports.Properties.Resources.strFiscalPosOptionDetail_text168a);
                case ChangeTypes.PosOptionDetail.ObrotroMobileAnzahl:
                    return (ObneDex.Reports.Properties.Resources.strFiscalPosOptionDetail_text2478);
                case ChangeTypes.PosOptionDetail.BelgienRcrsPruktionsnummer:
                    return (ObneDex.Reports.Properties.Resources.strFiscalPosOptionDetail_text811a);
                #endregion
                // Any Detail1 without a case yields the not-defined text after the POS option
                // header and Id.
                default:
                    return (ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
        #region Print Selection
        /// <summary>
        /// Returns the text for a print selection change chosen by Detail1, with Detail2 refining
        /// two of the three cases. Rechnung maps to one resource; Zwischenrechnung needs Detail2 to
        /// be 1, 2 or 3 to pick a sub-text; Ausweichdrucker appends Detail2 as a raw number.
        /// </summary>
        public static string GetPrintSelectionDetail(FiscalChangeData data)
        {
            // Detail1 is cast to PrintSelectionDetail and decides the case; Detail2 is read only
            // inside it.
            ChangeTypes.PrintSelectionDetail det = (ChangeTypes.PrintSelectionDetail)data.Detail1;
            switch (det)
            {
                #region Print Selection
                case ChangeTypes.PrintSelectionDetail.Rechnung:
                    return (ObneDex.Reports.Properties.Resources.strFiscalPrintSelectionDetail_text539);
                case ChangeTypes.PrintSelectionDetail.Zwischenrechnung:
                    // Detail2 of 1, 2 or 3 joins text540, a space and text540_1, _2 or _3.
                    // Example: Detail2 2 yields strFiscalPrintSelectionDetail_text540 + " " +
                    // strFiscalPrintSelectionDetail_text540_2. Any other value returns the
                    // not-defined text alone, without the text540 prefix, unlike the family group
                    // price case, which keeps its prefix.
                    switch (data.Detail2)
                    {
                        case 1:
                            return (ObneDex.Reports.Properties.Resources.strFiscalPrintSelectionDetail_text540 + " " + ObneDex.Reports.Properties.Resources.strFiscalPrintSelectionDetail_text540_1);
                        case 2:
                            return (ObneDex.Reports.Properties.Resources.strFiscalPrintSelectionDetail_text540 + " " + ObneDex.Reports.Properties.Resources.strFiscalPrintSelectionDetail_text540_2);
                        case 3:
                            return (ObneDex.Reports.Properties.Resources.strFiscalPrintSelectionDetail_text540 + " " + ObneDex.Reports.Properties.Resources.strFiscalPrintSelectionDetail_text540_3);
                        default:
                            // Returns directly from the inner switch, so control never reaches the
                            // outer case that follows.
                            return (ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
                    }
                case ChangeTypes.PrintSelectionDetail.Ausweichdrucker:
                    // Detail2 is appended after a space, so Detail2 2 gives
                    // strFiscalPrintSelectionDetail_text354a + " 2", and a zero prints as " 0".
                    return (ObneDex.Reports.Properties.Resources.strFiscalPrintSelectionDetail_text354a + " " + data.Detail2);
                #endregion
                // Any other Detail1 yields the not-defined text after the print selection header
                // and Id.
                default:
                    return (ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
        #region Network
        /// <summary>
        /// Maps Detail1 of a network change to one of four texts: Gateway, IpAdresseKasse,
        /// IpAdresseGCP or IpAdresseFerndrucker, each with its own strFiscalNetworkDetail_
        /// resource. GetNameString puts the network header and the Id in front.
        /// </summary>
        public static string GetNetworkDetail(FiscalChangeData data)
        {
            // Detail1 is cast to NetworkDetail; Detail2 is not read.
            ChangeTypes.NetworkDetail det = (ChangeTypes.NetworkDetail)data.Detail1;
            switch (det)
            {
                #region Network
                case ChangeTypes.NetworkDetail.Gateway:
                    return (ObneDex.Reports.Properties.Resources.strFiscalNetworkDetail_text1066);
                case ChangeTypes.NetworkDetail.IpAdresseKasse:
                    return (ObneDex.Reports.Properties.Resources.strFiscalNetworkDetail_text155);
                case ChangeTypes.NetworkDetail.IpAdresseGCP:
                    return (ObneDex.Reports.Properties.Resources.strFiscalNetworkDetail_text578);
                case ChangeTypes.NetworkDetail.IpAdresseFerndrucker:
                    return (ObneDex.Reports.Properties.Resources.strFiscalNetworkDetail_text577);
                #endregion
                // Any Detail1 without a case yields the not-defined text after the network header
                // and Id.
                default:
                    return (ObneDex.Reports.Properties.Resources.strFiscal_FAILURE_NotDefined);
            }
        }
        #endregion
	#endregion
    }
}
