/*
 * Describes three kinds of record columns (menu items, customers and employees) as pairs of
 * classes. In each pair, a *Fields class fixes every column to an integer index and keeps a
 * parallel Names array. The matching *FieldSelection class holds boolean flags, and its IsSelected
 * maps an index to the flag that governs it. Index 0 is the record number in all three and
 * IsSelected reports it as selected without consulting any flag, while any index outside a
 * switch's cases yields false. For customers and employees each index has its own flag, but for
 * menu items one flag can stand for a whole group of indices. The classes share no state: the only
 * tie between a selection class and its fields class is that the case numbers equal the constant
 * values, so the two must be edited together.
 */
using ObneDex.Tools;

namespace ObneDex
{
    /// <summary>
    /// Holds the menu-item column flags; each starts false, so a fresh instance selects only index
    /// 0. Several flags are coarser than the MiFields indices: DefaultPrn, RedirectPrn and
    /// PrintPlacesRedirection each switch several indices at once. The flags named RedirectPrn and
    /// MulPrnRedirect correspond to the Remote-named constants in MiFields.
    /// </summary>
    public class MiFieldSelection
    {
        public bool Text1;
        public bool Text1Tall;
        public bool Text2;
        public bool Text2Tall;
        public bool FamGrp;
        public bool PosAccess;
        public bool LdsType;
        public bool CondimentType;
        public bool MiLinkType;
        public bool Price1;
        public bool Price2;
        public bool Price3;
        public bool ConSel1;
        public bool ConSel1Multi;
        public bool ConSel2;
        public bool ConSel2Multi;
        public bool ConSel3;
        public bool ConSel3Multi;
        public bool ConSel4;
        public bool ConSel4Multi;
        public bool Disable;
        public bool ForceCondiment;
        public bool PriceEntry;
        public bool DirectMul;
        public bool Subtotal;
        /// <summary>
        /// Governs indices 26 to 28, the DefaultPrnOn, DefaultPrnType and DefaultPrnNo columns,
        /// together.
        /// </summary>
        public bool DefaultPrn;
        /// <summary>
        /// Governs indices 29 to 31, the RemotePrnOn, RemotePrnType and RemotePrnNo columns,
        /// together.
        /// </summary>
        public bool RedirectPrn;
        public bool MulPrnPos;
        /// <summary>
        /// Answers for index 33, which MiFields names MulPrnRemote.
        /// </summary>
        public bool MulPrnRedirect;
        /// <summary>
        /// One switch for all eighteen columns from RemotePrinter2On to RemotePrinter7No, indices
        /// 38 to 55.
        /// </summary>
        public bool PrintPlacesRedirection;
        public bool StockUnit;
        public bool StockAvail;
        public bool StockMinimum;
        public bool MiPerEmployee;
        /// <summary>
        /// Looks up the flag that governs the column at a MiFields index and returns it. The case
        /// labels are not in numeric order (34 to 37 come after 55), but a switch matches by value,
        /// so the order has no effect. Example: IsSelected(MiFields.RemotePrinter4No), that is 46,
        /// returns PrintPlacesRedirection, while IsSelected(56) or IsSelected(-1) falls to default
        /// and returns false.
        /// </summary>
        public bool IsSelected(int field)
        {
            switch (field)
            {
                // No flag can turn this index off, so clearing every flag still leaves exactly one
                // index selected.
                case 0: return true;
                case 1: return Text1;
                case 2: return Text1Tall;
                case 3: return Text2;
                case 4: return Text2Tall;
                case 5: return FamGrp;
                case 6: return PosAccess;
                case 7: return LdsType;
                case 8: return CondimentType;
                case 9: return MiLinkType;
                case 10: return Price1;
                case 11: return Price2;
                case 12: return Price3;
                case 13: return ConSel1;
                case 14: return ConSel1Multi;
                case 15: return ConSel2;
                case 16: return ConSel2Multi;
                case 17: return ConSel3;
                case 18: return ConSel3Multi;
                case 19: return ConSel4;
                case 20: return ConSel4Multi;
                case 21: return Disable;
                case 22: return ForceCondiment;
                case 23: return PriceEntry;
                case 24: return DirectMul;
                case 25: return Subtotal;
                // Indices 26, 27 and 28 share one flag, so the printer on, type and number columns
                // are selected or dropped as a unit; RedirectPrn does the same for 29 to 31 below.
                case 26: return DefaultPrn;
                case 27: return DefaultPrn;
                case 28: return DefaultPrn;
                case 29: return RedirectPrn;
                case 30: return RedirectPrn;
                case 31: return RedirectPrn;
                case 32: return MulPrnPos;
                case 33: return MulPrnRedirect;
                // These eighteen cases (six extra printers, each with on, type and number) all
                // answer with the same flag.
                case 38: return PrintPlacesRedirection;
                case 39: return PrintPlacesRedirection;
                case 40: return PrintPlacesRedirection;
                case 41: return PrintPlacesRedirection;
                case 42: return PrintPlacesRedirection;
                case 43: return PrintPlacesRedirection;
                case 44: return PrintPlacesRedirection;
                case 45: return PrintPlacesRedirection;
                case 46: return PrintPlacesRedirection;
                case 47: return PrintPlacesRedirection;
                case 48: return PrintPlacesRedirection;
                case 49: return PrintPlacesRedirection;
                case 50: return PrintPlacesRedirection;
                case 51: return PrintPlacesRedirection;
                case 52: return PrintPlacesRedirection;
                case 53: return PrintPlacesRedirection;
                case 54: return PrintPlacesRedirection;
                case 55: return PrintPlacesRedirection;
                // These cases are written after the printer block but their values are 34 to 37,
                // between MulPrnRemote at 33 and RemotePrinter2On at 38.
                case 34: return StockUnit;
                case 35: return StockAvail;
                case 36: return StockMinimum;
                case 37: return MiPerEmployee;
                // Catches negative numbers and anything above 55; MiFields defines no column past
                // 55.
                default: return false;
            }
        }
    }
    /// <summary>
    /// Fixes each menu-item column to an index from 0 to 55 and stores its name in Names at that
    /// same index, so Names[MiFields.Price2] is "Price2". The numbering has no gaps, which keeps
    /// Names.Length at 56, one more than the highest constant.
    /// </summary>
    public class MiFields
    {
        //fields
        public const int Number = 0; //number has always to be the first paramter

        /// <summary>
        /// Real columns start at 1 because 0 is taken by the number.
        /// </summary>
        public const int Text1 = 1;
        public const int Text1Tall = 2;
        public const int Text2 = 3;
        public const int Text2Tall = 4;
        public const int FamGrp = 5;
        public const int PosAccess = 6;
        public const int LdsType = 7;
        public const int CondimentType = 8;
        public const int MiLinkType = 9;
        public const int Price1 = 10;
        public const int Price2 = 11;
        public const int Price3 = 12;
        /// <summary>
        /// Four pairs follow, each a ConSel column and its Multi column, so ConSel k sits at 11 +
        /// 2k and its Multi at 12 + 2k; k = 3 gives 17 and 18.
        /// </summary>
        public const int ConSel1 = 13;
        public const int ConSel1Multi = 14;
        public const int ConSel2 = 15;
        public const int ConSel2Multi = 16;
        public const int ConSel3 = 17;
        public const int ConSel3Multi = 18;
        public const int ConSel4 = 19;
        public const int ConSel4Multi = 20;
        public const int Disable = 21;
        public const int ForceCondiment = 22;
        public const int PriceEntry = 23;
        public const int DirectMul = 24;
        public const int Subtotal = 25;
        /// <summary>
        /// Each printer uses three consecutive indices in the order on, type, number; 29 to 31
        /// repeat the pattern for the RemotePrn printer.
        /// </summary>
        public const int DefaultPrnOn = 26;
        public const int DefaultPrnType = 27;
        public const int DefaultPrnNo = 28;
        public const int RemotePrnOn = 29;
        public const int RemotePrnType = 30;
        public const int RemotePrnNo = 31;
        public const int MulPrnPos = 32;
        public const int MulPrnRemote = 33;
        /// <summary>
        /// The stock and per-employee columns take 34 to 37, which pushes the extra printer block
        /// to start at 38.
        /// </summary>
        public const int StockUnit = 34;
        public const int StockAvail = 35;
        public const int StockMinimum = 36;
        public const int MiPerEmployee = 37;
        /// <summary>
        /// Printers 2 to 7 each take three consecutive indices, so printer p's on column is 38 + 3
        /// × (p − 2) and its number column two above that; for p = 5 that gives 47 and 49.
        /// </summary>
        public const int RemotePrinter2On = 38;
        public const int RemotePrinter2Type = 39;
        public const int RemotePrinter2No = 40;
        public const int RemotePrinter3On = 41;
        public const int RemotePrinter3Type = 42;
        public const int RemotePrinter3No = 43;
        public const int RemotePrinter4On = 44;
        public const int RemotePrinter4Type = 45;
        public const int RemotePrinter4No = 46;
        public const int RemotePrinter5On = 47;
        public const int RemotePrinter5Type = 48;
        public const int RemotePrinter5No = 49;
        public const int RemotePrinter6On = 50;
        public const int RemotePrinter6Type = 51;
        public const int RemotePrinter6No = 52;
        public const int RemotePrinter7On = 53;
        public const int RemotePrinter7Type = 54;
        public const int RemotePrinter7No = 55;
        /// <summary>
        /// Indexed by the constants above: an entry's position, not its text, ties it to a column.
        /// Adding a column therefore means inserting its name at exactly its constant's index, or
        /// every later name shifts by one. Here every string matches its constant's identifier.
        /// </summary>
        public static string[] Names = new[]{"Number",
                                             "Text1","Text1Tall",
                                             "Text2","Text2Tall",
                                             "FamGrp",
                                             "PosAccess",
                                             "LdsType",
                                             "CondimentType",
                                             "MiLinkType",
                                             "Price1",
                                             "Price2",
                                             "Price3",
                                             "ConSel1",
                                             "ConSel1Multi",
                                             "ConSel2",
                                             "ConSel2Multi",
                                             "ConSel3",
                                             "ConSel3Multi",
                                             "ConSel4",
                                             "ConSel4Multi",
                                             "Disable",
                                             "ForceCondiment",
                                             "PriceEntry",
                                             "DirectMul",
                                             "Subtotal",
                                             "DefaultPrnOn",
                                             "DefaultPrnType",
                                             "DefaultPrnNo",
                                             "RemotePrnOn",
                                             "RemotePrnType",
                                             "RemotePrnNo",
                                             "MulPrnPos",
                                             "MulPrnRemote",
                                             "StockUnit",
                                             "StockAvail",
                                             "StockMinimum",
                                             "MiPerEmployee",
                                             "RemotePrinter2On",
                                             "RemotePrinter2Type",
                                             "RemotePrinter2No",
                                             "RemotePrinter3On",
                                             "RemotePrinter3Type",
                                             "RemotePrinter3No",
                                             "RemotePrinter4On",
                                             "RemotePrinter4Type",
                                             "RemotePrinter4No",
                                             "RemotePrinter5On",
                                             "RemotePrinter5Type",
                                             "RemotePrinter5No",
                                             "RemotePrinter6On",
                                             "RemotePrinter6Type",
                                             "RemotePrinter6No",
                                             "RemotePrinter7On",
                                             "RemotePrinter7Type",
                                             "RemotePrinter7No"};
    }

    /// <summary>
    /// Holds four flags for each of fifteen customer text lines: the text column and its Tall, Wide
    /// and Underline columns. Unlike MiFieldSelection, flags and indices correspond one to one, so
    /// no flag covers more than one index.
    /// </summary>
    public class CustomerFieldSelection
    {
        /// <summary>
        /// Fields are declared in index order, four per text line.
        /// </summary>
        public bool Text1;
        public bool Tall1;
        public bool Wide1;
        public bool Underline1;
        public bool Text2;
        public bool Tall2;
        public bool Wide2;
        public bool Underline2;
        public bool Text3;
        public bool Tall3;
        public bool Wide3;
        public bool Underline3;
        public bool Text4;
        public bool Tall4;
        public bool Wide4;
        public bool Underline4;
        public bool Text5;
        public bool Tall5;
        public bool Wide5;
        public bool Underline5;
        public bool Text6;
        public bool Tall6;
        public bool Wide6;
        public bool Underline6;
        public bool Text7;
        public bool Tall7;
        public bool Wide7;
        public bool Underline7;
        public bool Text8;
        public bool Tall8;
        public bool Wide8;
        public bool Underline8;
        public bool Text9;
        public bool Tall9;
        public bool Wide9;
        public bool Underline9;
        public bool Text10;
        public bool Tall10;
        public bool Wide10;
        public bool Underline10;
        public bool Text11;
        public bool Tall11;
        public bool Wide11;
        public bool Underline11;
        public bool Text12;
        public bool Tall12;
        public bool Wide12;
        public bool Underline12;
        public bool Text13;
        public bool Tall13;
        public bool Wide13;
        public bool Underline13;
        public bool Text14;
        public bool Tall14;
        public bool Wide14;
        public bool Underline14;
        public bool Text15;
        public bool Tall15;
        public bool Wide15;
        public bool Underline15;
        /// <summary>
        /// Maps a CustomerFields index to its flag. Line n (1 to 15) uses indices 4n − 3 to 4n in
        /// the order Text, Tall, Wide, Underline; for n = 9 that is 33 Text9, 34 Tall9, 35 Wide9
        /// and 36 Underline9. Anything below 0 or above 60 returns false.
        /// </summary>
        public bool IsSelected(int field)
        {
            switch (field)
            {
                case 0: return true;
                case 1: return Text1;
                case 2: return Tall1;
                case 3: return Wide1;
                case 4: return Underline1;
                case 5: return Text2;
                case 6: return Tall2;
                case 7: return Wide2;
                case 8: return Underline2;
                case 9: return Text3;
                case 10: return Tall3;
                case 11: return Wide3;
                case 12: return Underline3;
                case 13: return Text4;
                case 14: return Tall4;
                case 15: return Wide4;
                case 16: return Underline4;
                case 17: return Text5;
                case 18: return Tall5;
                case 19: return Wide5;
                case 20: return Underline5;
                case 21: return Text6;
                case 22: return Tall6;
                case 23: return Wide6;
                case 24: return Underline6;
                case 25: return Text7;
                case 26: return Tall7;
                case 27: return Wide7;
                case 28: return Underline7;
                case 29: return Text8;
                case 30: return Tall8;
                case 31: return Wide8;
                case 32: return Underline8;
                case 33: return Text9;
                case 34: return Tall9;
                case 35: return Wide9;
                case 36: return Underline9;
                case 37: return Text10;
                case 38: return Tall10;
                case 39: return Wide10;
                case 40: return Underline10;
                case 41: return Text11;
                case 42: return Tall11;
                case 43: return Wide11;
                case 44: return Underline11;
                case 45: return Text12;
                case 46: return Tall12;
                case 47: return Wide12;
                case 48: return Underline12;
                case 49: return Text13;
                case 50: return Tall13;
                case 51: return Wide13;
                case 52: return Underline13;
                case 53: return Text14;
                case 54: return Tall14;
                case 55: return Wide14;
                case 56: return Underline14;
                case 57: return Text15;
                case 58: return Tall15;
                case 59: return Wide15;
                case 60: return Underline15;
                default: return false;
            }
        }
    }
    /// <summary>
    /// Numbers the customer columns 0 to 60 by the same 4n − 3 to 4n rule. Each
    /// blank-line-separated group of four constants belongs to one text line.
    /// </summary>
    public class CustomerFields
    {
        //fields
        public const int Number = 0; //customers number has always to be the first paramter

        public const int Text1 = 1;
        public const int Tall1 = 2;
        public const int Wide1 = 3;
        public const int Underline1 = 4;

        public const int Text2 = 5;
        public const int Tall2 = 6;
        public const int Wide2 = 7;
        public const int Underline2 = 8;

        public const int Text3 = 9;
        public const int Tall3 = 10;
        public const int Wide3 = 11;
        public const int Underline3 = 12;

        public const int Text4 = 13;
        public const int Tall4 = 14;
        public const int Wide4 = 15;
        public const int Underline4 = 16;

        public const int Text5 = 17;
        public const int Tall5 = 18;
        public const int Wide5 = 19;
        public const int Underline5 = 20;

        public const int Text6 = 21;
        public const int Tall6 = 22;
        public const int Wide6 = 23;
        public const int Underline6 = 24;

        public const int Text7 = 25;
        public const int Tall7 = 26;
        public const int Wide7 = 27;
        public const int Underline7 = 28;

        public const int Text8 = 29;
        public const int Tall8 = 30;
        public const int Wide8 = 31;
        public const int Underline8 = 32;

        public const int Text9 = 33;
        public const int Tall9 = 34;
        public const int Wide9 = 35;
        public const int Underline9 = 36;

        public const int Text10 = 37;
        public const int Tall10 = 38;
        public const int Wide10 = 39;
        public const int Underline10 = 40;

        public const int Text11 = 41;
        public const int Tall11 = 42;
        public const int Wide11 = 43;
        public const int Underline11 = 44;

        public const int Text12 = 45;
        public const int Tall12 = 46;
        public const int Wide12 = 47;
        public const int Underline12 = 48;

        public const int Text13 = 49;
        public const int Tall13 = 50;
        public const int Wide13 = 51;
        public const int Underline13 = 52;

        public const int Text14 = 53;
        public const int Tall14 = 54;
        public const int Wide14 = 55;
        public const int Underline14 = 56;

        public const int Text15 = 57;
        public const int Tall15 = 58;
        public const int Wide15 = 59;
        public const int Underline15 = 60;
        /// <summary>
        /// Each source row after "Number" lists one group of four, and line n's row starts at index
        /// 4n − 3. That keeps the array length at 1 + 15 × 4 = 61, matching the highest constant,
        /// 60.
        /// </summary>
        public static string[] Names = new[]{"Number",
                                             "Text1","Tall1","Wide1","Underline1",
                                             "Text2","Tall2","Wide2","Underline2",
                                             "Text3","Tall3","Wide3","Underline3",
                                             "Text4","Tall4","Wide4","Underline4",
                                             "Text5", "Tall5", "Wide5", "Underline5",
                                             "Text6", "Tall6", "Wide6", "Underline6",
                                             "Text7", "Tall7", "Wide7", "Underline7",
                                             "Text8", "Tall8", "Wide8", "Underline8",
                                             "Text9", "Tall9", "Wide9", "Underline9",
                                             "Text10", "Tall10", "Wide10", "Underline10",
                                             "Text11", "Tall11", "Wide11", "Underline11",
                                             "Text12", "Tall12", "Wide12", "Underline12",
                                             "Text13", "Tall13", "Wide13", "Underline13",
                                             "Text14", "Tall14", "Wide14", "Underline14",
                                             "Text15", "Tall15", "Wide15", "Underline15"};
    }
    /// <summary>
    /// Holds one flag per employee column, indices 1 to 39, matched by position to the
    /// EmployeesFields constants. The three RechArchive flags correspond to the ReAr constants 37
    /// to 39.
    /// </summary>
    public class EmployeesFieldSelection
    {
        /// <summary>
        /// Declaration order here matches index order 1 to 39.
        /// </summary>
        public bool EmpName;
        public bool EmpNameTall;
        public bool PinNo;
        public bool TimeAndAttandence;
        public bool PosAccess;
        public bool ActiveOnPriceLevel;
        public bool Salutation;
        public bool EmpTypeDebit;
        public bool EmpTypeCredit;
        public bool EmpTypeTraining;
        public bool EmpTypeStock;
        public bool EmpTypeCashier;
        public bool EmpTypeTakeAway;
        public bool Drawer1;
        public bool Drawer2;
        public bool Discount;
        public bool RptInR;
        public bool Disabled;
        public bool TableRequired;
        public bool TempWoReqTable;
        public bool ReopenTable;
        public bool PrivateConsumption;
        public bool ManualCheck;
        public bool NoCheck;
        public bool CloseTableAllowed;
        public bool OnHouse;
        public bool JournalPermission;
        public bool PriceEntry;
        public bool ZeroBalance;
        public bool DirectVoid;
        public bool StockReturn;
        public bool ChangeCustAddress;
        public bool NumberOfGuest;
        public bool AddChargeDiscount;
        public bool MiPerEmployee;
        public bool PrevVoid;
        public bool RechArchiveEnabled;
        public bool RechArchiveViewEnabled;
        public bool RechArchiveDeleteEnabled;

        /// <summary>
        /// Maps an EmployeesFields index one to one onto its flag. For example,
        /// IsSelected(EmployeesFields.DirectVoid), which is 30, returns DirectVoid. Indices below 0
        /// or above 39 return false.
        /// </summary>
        public bool IsSelected(int field)
        {
            switch (field)
            {
                case 0: return true;
                case 1: return EmpName;
                case 2: return EmpNameTall;
                case 3: return PinNo;
                case 4: return TimeAndAttandence;
                case 5: return PosAccess;
                case 6: return ActiveOnPriceLevel;
                case 7: return Salutation;
                case 8: return EmpTypeDebit;
                case 9: return EmpTypeCredit;
                case 10: return EmpTypeTraining;
                case 11: return EmpTypeStock;
                case 12: return EmpTypeCashier;
                case 13: return EmpTypeTakeAway;
                case 14: return Drawer1;
                case 15: return Drawer2;
                case 16: return Discount;
                case 17: return RptInR;
                case 18: return Disabled;
                case 19: return TableRequired;
                case 20: return TempWoReqTable;
                case 21: return ReopenTable;
                case 22: return PrivateConsumption;
                case 23: return ManualCheck;
                case 24: return NoCheck;
                case 25: return CloseTableAllowed;
                case 26: return OnHouse;
                case 27: return JournalPermission;
                case 28: return PriceEntry;
                case 29: return ZeroBalance;
                case 30: return DirectVoid;
                case 31: return StockReturn;
                case 32: return ChangeCustAddress;
                case 33: return NumberOfGuest;
                case 34: return AddChargeDiscount;
                case 35: return MiPerEmployee;
                case 36: return PrevVoid;
                case 37: return RechArchiveEnabled;
                case 38: return RechArchiveViewEnabled;
                case 39: return RechArchiveDeleteEnabled;
                default: return false;
            }
        }
    }
    /// <summary>
    /// Numbers the employee columns 0 to 39 without gaps; the blank lines only group the constants
    /// and do not affect the values.
    /// </summary>
    public class EmployeesFields
    {
        //fields
        public const int Number = 0;

        public const int EmpName = 1;
        public const int EmpNameTall = 2;
        public const int PinNo = 3;
        public const int TimeAndAttandence = 4;
        public const int PosAccess = 5;
        public const int ActiveOnPriceLevel = 6;
        public const int Salutation = 7;

        public const int EmpTypeDebit = 8;
        public const int EmpTypeCredit = 9;
        public const int EmpTypeTraining = 10;
        public const int EmpTypeStock = 11;
        public const int EmpTypeCashier = 12;
        public const int EmpTypeTakeAway = 13;

        public const int Drawer1 = 14;
        public const int Drawer2 = 15;

        public const int Discount = 16;
        public const int RptInR = 17;

        public const int Disabled = 18;
        public const int TableRequired = 19;
        public const int TempWoReqTable = 20;
        public const int ReopenTable = 21;
        public const int PrivateConsumption = 22;
        public const int ManualCheck = 23;
        public const int NoCheck = 24;
        public const int CloseTableAllowed = 25;
        public const int OnHouse = 26;
        public const int JournalPermission = 27;
        public const int PriceEntry = 28;
        public const int ZeroBalance = 29;
        public const int DirectVoid = 30;
        public const int StockReturn = 31;
        public const int ChangeCustAddress = 32;
        public const int NumberOfGuest = 33;
        public const int AddChargeDiscount = 34;
        public const int MiPerEmployee = 35;
        public const int PrevVoid = 36;

        /// <summary>
        /// These are the last columns; a new column would take 40 and needs a matching flag,
        /// IsSelected case and Names entry.
        /// </summary>
        public const int ReArEnabled = 37;
        public const int ReArViewEnabled = 38;
        public const int ReArDeleteEnabled = 39;

        /// <summary>
        /// Holds 40 strings, one per index 0 to 39. The text can differ from the constant's
        /// identifier (index 37 holds "ReArAnzeigen" for ReArEnabled), so a name must be read by
        /// index rather than found by matching identifiers.
        /// </summary>
        public static string[] Names = new[]{

            "Number",
            "EmpName","EmpNameWide","PinNo","TimeAndAttandence","PosAccess","ActiveOnPriceLevel","Salutation",
            "EmpTypeDebit","EmpTypeCredit","EmpTypeTraining","EmpTypeStock","EmpTypeCashier","EmpTypeTakeAway",
            "Drawer1","Drawer2","Discount","RptInR","Disabled","TableRequired","TempWoReqTable",
             "ReopenTable","PrivateConsumption","ManualCheck","NoCheck","CloseTableAllowed","OnHouse",
             "JournalPermission", "PriceEntry", "ZeroBalance", "DirectVoid", "StockReturn",
             "ChangeCustAddress", "NumberOfGuest", "AddChargeDiscount", "MiPerEmployee", "PrevVoid",
             "ReArAnzeigen", "ReArBetraegeAnz", "ReArLoeschErlaubt"
             };
    }
}
