/*
 * Builds a start page that fills its parent and holds one ExplorerBar with four groups of
 * link-style buttons, all created and configured once by InitializeComponent, which the
 * constructor calls. Two static helpers give every group and every button the same colours, fonts
 * and hover behaviour, so each per-item block only adds its name, picture, enabled or visible
 * state and localized resources. Texts, layout values and most icons are read from the class's
 * resource file, keyed by the item name passed to ApplyResources or GetObject. The group fields
 * are public, so code outside the class can reach the groups directly.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ObneDex.Common {
    /// <summary>
    /// Startseite für Ink Office
/// </summary>
    public class GettingStarted : UserControl {
        /// <summary>
        /// The only child control of the page; the four groups and, through them, all buttons live
        /// inside it.
        /// </summary>
        private ExplorerBar cExplorerBar;
        private ButtonItem eFileNewIno;
        private ButtonItem eFileOpenIno;
        private ButtonItem eXferWebInterface;
        private ButtonItem eStoreManagement;
        private ButtonItem eXferSoftwareupdate;
        private ButtonItem eXferReceiveIno;
        private ButtonItem eXferSendIno;
        private ButtonItem eReportsReceive;
        private HelpProvider cHelpProvider;
        private ButtonItem eXferKapro;
        /// <summary>
        /// Public so other classes can reach this group; the other three group fields below are
        /// public for the same reason.
        /// </summary>
        public ExplorerBarGroupItem cGeneralGroup;
        public ExplorerBarGroupItem cInoGroup;
        public ExplorerBarGroupItem cReportsGroup;
        public ExplorerBarGroupItem cMaintenanceGroup;
        private ButtonItem eXferSetDatetime;
        private ButtonItem eXferAssignKey;
        private ButtonItem eXferSaveLog;
        private ButtonItem eXferSaveUsb;
        private ButtonItem eXferResetAllData;
        private ButtonItem eXferUpdatePrinterSw;
        private ButtonItem eXferQueryPrintSwVersion;
        private ButtonItem eXferQueryVersions;

        /// <summary>
        /// Stays null because InitializeComponent never creates a container, so Dispose has nothing
        /// extra to release unless code elsewhere assigns one.
        /// </summary>
        private IContainer components = null;

        // VOlle Initialisierung der Steuerelemente
        public GettingStarted () {
            InitializeComponent ();
            // Set after InitializeComponent, so this value wins over any Dock setting the "$this"
            // resources might apply.
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The null check keeps Dispose working while components is still null; base.Dispose then
        /// releases the control itself and its child controls.
        /// </summary>
        protected override void Dispose ( bool disposing ) {
            if ( disposing && this.components != null ) this.components.Dispose ();
            base.Dispose ( disposing );
        }

        /// <summary>
        /// Expanded is forced on while the expand button and customizing are off, so the user
        /// cannot collapse or rearrange a group. Normal and hot headers share the same
        /// white-to-light-blue gradient and font and differ only in text colour (33,93,198 normal,
        /// 66,142,255 on hover). Each call creates two new Font objects, one per header style.
        /// </summary>
        private static void ApplyGroupStyle ( ExplorerBarGroupItem group ) {
            group.BackgroundStyle.BackColor1.Color = Color.FromArgb ( 214, 223, 247 );
            group.BackgroundStyle.Border = eBorderType.SingleLine;
            group.BackgroundStyle.BorderColor.Color = Color.White;
            group.CanCustomize = false;
            group.ExpandButtonVisible = false;
            group.Expanded = true;
            group.HeaderHotStyle.BackColor1.Color = Color.White;
            group.HeaderHotStyle.BackColor2.Color = Color.FromArgb ( 199, 211, 247 );
            group.HeaderHotStyle.Font = new Font ( "Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.World );
            group.HeaderHotStyle.ForeColor.Color = Color.FromArgb ( 66, 142, 255 );
            group.HeaderStyle.BackColor1.Color = Color.White;
            group.HeaderStyle.BackColor2.Color = Color.FromArgb ( 199, 211, 247 );
            group.HeaderStyle.Font = new Font ( "Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.World );
            group.HeaderStyle.ForeColor.Color = Color.FromArgb ( 33, 93, 198 );
        }

        /// <summary>
        /// Makes a ButtonItem look like a hyperlink: hand cursor, underline and a lighter colour on
        /// hover. The normal colour 33,93,198 and hover colour 66,142,255 match the group header
        /// colours from ApplyGroupStyle, so links and headers read as one colour scheme.
        /// </summary>
        private static void ApplyLinkStyle ( ButtonItem item ) {
            item.ButtonStyle = eButtonStyle.ImageAndText;
            item.Cursor = Cursors.Hand;
            item.ForeColor = Color.FromArgb ( 33, 93, 198 );
            item.HotFontUnderline = true;
            item.HotForeColor = Color.FromArgb ( 66, 142, 255 );
            item.HotTrackingStyle = eHotTrackingStyle.Color;
        }

        private void InitializeComponent () {
            // Looks up resources for the GettingStarted type under the current UI culture; every
            // key used below ("cExplorerBar", "eXferKapro.Icon", "$this" and so on) must exist
            // there under exactly that name.
            ComponentResourceManager resources = new ComponentResourceManager ( typeof ( GettingStarted ) );
            // All items are created before any is configured, because the AddRange calls below
            // reference buttons whose own blocks come later.
            this.cExplorerBar = new ExplorerBar ();
            this.cGeneralGroup = new ExplorerBarGroupItem ();
            this.eStoreManagement = new ButtonItem ();
            this.cInoGroup = new ExplorerBarGroupItem ();
            this.eFileNewIno = new ButtonItem ();
            this.eFileOpenIno = new ButtonItem ();
            this.eXferReceiveIno = new ButtonItem ();
            this.eXferSendIno = new ButtonItem ();
            this.eXferKapro = new ButtonItem ();
            this.cReportsGroup = new ExplorerBarGroupItem ();
            this.eReportsReceive = new ButtonItem ();
            this.cMaintenanceGroup = new ExplorerBarGroupItem ();
            this.eXferWebInterface = new ButtonItem ();
            this.eXferSoftwareupdate = new ButtonItem ();
            this.eXferSetDatetime = new ButtonItem ();
            this.eXferAssignKey = new ButtonItem ();
            this.eXferSaveLog = new ButtonItem ();
            this.eXferResetAllData = new ButtonItem ();
            this.eXferUpdatePrinterSw = new ButtonItem ();
            this.eXferQueryPrintSwVersion = new ButtonItem ();
            this.eXferQueryVersions = new ButtonItem ();
            this.eXferSaveUsb = new ButtonItem ();
            this.cHelpProvider = new HelpProvider ();
            ( (ISupportInitialize) this.cExplorerBar ).BeginInit ();
            // Layout is suspended here and the ExplorerBar is in BeginInit, so the many property
            // changes below do not each trigger a layout or repaint; both are closed at the end of
            // the method.
            this.SuspendLayout ();
            //
            // cExplorerBar
            //
            this.cExplorerBar.AccessibleRole = AccessibleRole.ToolBar;
            this.cExplorerBar.AntiAlias = true;
            this.cExplorerBar.BackColor = SystemColors.Control;
            this.cExplorerBar.BackgroundStyle.BackColor1.ColorSchemePart = eColorSchemePart.ExplorerBarBackground;
            this.cExplorerBar.BackgroundStyle.BackColor2.ColorSchemePart = eColorSchemePart.ExplorerBarBackground2;
            this.cExplorerBar.BackgroundStyle.GradientAngle = 90;
            // Resource values are applied after the style properties above, so any property the
            // resources also set overrides the value assigned in code.
            resources.ApplyResources ( this.cExplorerBar, "cExplorerBar" );
            this.cExplorerBar.GroupImages = null;
            // The order in this array is the order of the Groups collection: general, then the
            // group holding the file and transfer buttons, then reports, then maintenance.
            this.cExplorerBar.Groups.AddRange ( new BaseItem[] {
                this.cGeneralGroup,
                this.cInoGroup,
                this.cReportsGroup,
                this.cMaintenanceGroup } );
            this.cExplorerBar.Images = null;
            this.cExplorerBar.Name = "cExplorerBar";
            this.cExplorerBar.StockStyle = eExplorerBarStockStyle.SystemColors;
            //
            // cGeneralGroup
            //
            ApplyGroupStyle ( this.cGeneralGroup );
            this.cGeneralGroup.Name = "cGeneralGroup";
            this.cGeneralGroup.StockStyle = eExplorerBarStockStyle.SystemColors;
            // This group holds a single button.
            this.cGeneralGroup.SubItems.AddRange ( new BaseItem[] {
                this.eStoreManagement } );
            resources.ApplyResources ( this.cGeneralGroup, "cGeneralGroup" );
            //
            // eStoreManagement
            //
            ApplyLinkStyle ( this.eStoreManagement );
            // Shown but not clickable; nothing in this class sets Enabled back to true.
            this.eStoreManagement.Enabled = false;
            // GetObject returns null for a missing key and a null cast to Icon stays null; a
            // resource of another type throws InvalidCastException here.
            this.eStoreManagement.Icon = (Icon) resources.GetObject ( "eStoreManagement.Icon" );
            this.eStoreManagement.Name = "eStoreManagement";
            // Every button in the page uses the same expand width of 11.
            this.eStoreManagement.SubItemsExpandWidth = 11;
            resources.ApplyResources ( this.eStoreManagement, "eStoreManagement" );
            //
            // cInoGroup
            //
            ApplyGroupStyle ( this.cInoGroup );
            this.cInoGroup.Name = "cInoGroup";
            this.cInoGroup.StockStyle = eExplorerBarStockStyle.SystemColors;
            // Five buttons in this group; their display order follows this array, not the order of
            // the blocks below.
            this.cInoGroup.SubItems.AddRange ( new BaseItem[] {
                this.eFileNewIno,
                this.eFileOpenIno,
                this.eXferReceiveIno,
                this.eXferSendIno,
                this.eXferKapro } );
            resources.ApplyResources ( this.cInoGroup, "cInoGroup" );
            //
            // eFileNewIno
            //
            ApplyLinkStyle ( this.eFileNewIno );
            // Unlike most buttons, the picture comes from the project-wide Properties.Resources as
            // an Image rather than an Icon from this control's resource file.
            this.eFileNewIno.Image = ObneDex.Properties.Resources.btnFileNew;
            this.eFileNewIno.Name = "eFileNewIno";
            this.eFileNewIno.SubItemsExpandWidth = 11;
            resources.ApplyResources ( this.eFileNewIno, "eFileNewIno" );
            //
            // eFileOpenIno
            //
            ApplyLinkStyle ( this.eFileOpenIno );
            this.eFileOpenIno.Image = ObneDex.Properties.Resources.btnFileOpen;
            this.eFileOpenIno.Name = "eFileOpenIno";
            this.eFileOpenIno.SubItemsExpandWidth = 11;
            resources.ApplyResources ( this.eFileOpenIno, "eFileOpenIno" );
            //
            // eXferReceiveIno
            //
            ApplyLinkStyle ( this.eXferReceiveIno );
            this.eXferReceiveIno.Icon = (Icon) resources.GetObject ( "eXferReceiveIno.Icon" );
            this.eXferReceiveIno.Name = "eXferReceiveIno";
            this.eXferReceiveIno.SubItemsExpandWidth = 11;
            resources.ApplyResources ( this.eXferReceiveIno, "eXferReceiveIno" );
            //
            // eXferSendIno
            //
            ApplyLinkStyle ( this.eXferSendIno );
            this.eXferSendIno.Icon = (Icon) resources.GetObject ( "eXferSendIno.Icon" );
            this.eXferSendIno.Name = "eXferSendIno";
            this.eXferSendIno.SubItemsExpandWidth = 11;
            resources.ApplyResources ( this.eXferSendIno, "eXferSendIno" );
            //
            // eXferKapro
            //
            ApplyLinkStyle ( this.eXferKapro );
            this.eXferKapro.Icon = (Icon) resources.GetObject ( "eXferKapro.Icon" );
            this.eXferKapro.Name = "eXferKapro";
            this.eXferKapro.SubItemsExpandWidth = 11;
            resources.ApplyResources ( this.eXferKapro, "eXferKapro" );
            //
            // cReportsGroup
            //
            ApplyGroupStyle ( this.cReportsGroup );
            this.cReportsGroup.Name = "cReportsGroup";
            this.cReportsGroup.StockStyle = eExplorerBarStockStyle.SystemColors;
            this.cReportsGroup.SubItems.AddRange ( new BaseItem[] {
                this.eReportsReceive } );
            resources.ApplyResources ( this.cReportsGroup, "cReportsGroup" );
            //
            // eReportsReceive
            //
            ApplyLinkStyle ( this.eReportsReceive );
            // Disabled like eStoreManagement; it is the only entry in the reports group, so that
            // group offers nothing clickable unless code elsewhere enables it.
            this.eReportsReceive.Enabled = false;
            this.eReportsReceive.Icon = (Icon) resources.GetObject ( "eReportsReceive.Icon" );
            this.eReportsReceive.Name = "eReportsReceive";
            this.eReportsReceive.SubItemsExpandWidth = 11;
            resources.ApplyResources ( this.eReportsReceive, "eReportsReceive" );
            //
            // cMaintenanceGroup
            //
            ApplyGroupStyle ( this.cMaintenanceGroup );
            this.cMaintenanceGroup.Name = "cMaintenanceGroup";
            this.cMaintenanceGroup.StockStyle = eExplorerBarStockStyle.SystemColors;
            // Ten buttons; after their blocks run, only eXferWebInterface, eXferSoftwareupdate,
            // eXferSetDatetime, eXferAssignKey and eXferSaveUsb remain visible.
            this.cMaintenanceGroup.SubItems.AddRange ( new BaseItem[] {
                this.eXferWebInterface,
                this.eXferSoftwareupdate,
                this.eXferSetDatetime,
                this.eXferAssignKey,
                this.eXferSaveLog,
                this.eXferResetAllData,
                this.eXferUpdatePrinterSw,
                this.eXferQueryPrintSwVersion,
                this.eXferQueryVersions,
                this.eXferSaveUsb } );
            resources.ApplyResources ( this.cMaintenanceGroup, "cMaintenanceGroup" );
            //
            // eXferWebInterface
            //
            ApplyLinkStyle ( this.eXferWebInterface );
            this.eXferWebInterface.Icon = (Icon) resources.GetObject ( "eXferWebInterface.Icon" );
            this.eXferWebInterface.Name = "eXferWebInterface";
            this.eXferWebInterface.SubItemsExpandWidth = 11;
            resources.ApplyResources ( this.eXferWebInterface, "eXferWebInterface" );
            //
            // eXferSoftwareupdate
            //
            ApplyLinkStyle ( this.eXferSoftwareupdate );
            this.eXferSoftwareupdate.Icon = (Icon) resources.GetObject ( "eXferSoftwareupdate.Icon" );
            this.eXferSoftwareupdate.Name = "eXferSoftwareupdate";
            this.eXferSoftwareupdate.SubItemsExpandWidth = 11;
            resources.ApplyResources ( this.eXferSoftwareupdate, "eXferSoftwareupdate" );
            //
            // eXferSetDatetime
            //
            ApplyLinkStyle ( this.eXferSetDatetime );
            this.eXferSetDatetime.Icon = (Icon) resources.GetObject ( "eXferSetDatetime.Icon" );
            this.eXferSetDatetime.Name = "eXferSetDatetime";
            this.eXferSetDatetime.SubItemsExpandWidth = 11;
            resources.ApplyResources ( this.eXferSetDatetime, "eXferSetDatetime" );
            //
            // eXferAssignKey
            //
            ApplyLinkStyle ( this.eXferAssignKey );
            this.eXferAssignKey.Icon = (Icon) resources.GetObject ( "eXferAssignKey.Icon" );
            this.eXferAssignKey.Name = "eXferAssignKey";
            this.eXferAssignKey.SubItemsExpandWidth = 11;
            resources.ApplyResources ( this.eXferAssignKey, "eXferAssignKey" );
            //
            // eXferSaveLog
            //
            ApplyLinkStyle ( this.eXferSaveLog );
            this.eXferSaveLog.Icon = (Icon) resources.GetObject ( "eXferSaveLog.Icon" );
            this.eXferSaveLog.Name = "eXferSaveLog";
            this.eXferSaveLog.SubItemsExpandWidth = 11;
            resources.ApplyResources ( this.eXferSaveLog, "eXferSaveLog" );
            // Visible is set after ApplyResources, so the button stays hidden even if the
            // resources set Visible; the same ordering holds for the four hidden buttons that
            // follow.
            this.eXferSaveLog.Visible = false;
            //
            // eXferResetAllData
            //
            ApplyLinkStyle ( this.eXferResetAllData );
            this.eXferResetAllData.Icon = (Icon) resources.GetObject ( "eXferResetAllData.Icon" );
            this.eXferResetAllData.Name = "eXferResetAllData";
            this.eXferResetAllData.SubItemsExpandWidth = 11;
            resources.ApplyResources ( this.eXferResetAllData, "eXferResetAllData" );
            this.eXferResetAllData.Visible = false;
            //
            // eXferUpdatePrinterSw
            //
            ApplyLinkStyle ( this.eXferUpdatePrinterSw );
            this.eXferUpdatePrinterSw.Icon = (Icon) resources.GetObject ( "eXferUpdatePrinterSw.Icon" );
            this.eXferUpdatePrinterSw.Name = "eXferUpdatePrinterSw";
            this.eXferUpdatePrinterSw.SubItemsExpandWidth = 11;
            resources.ApplyResources ( this.eXferUpdatePrinterSw, "eXferUpdatePrinterSw" );
            this.eXferUpdatePrinterSw.Visible = false;
            //
            // eXferQueryPrintSwVersion
            //
            ApplyLinkStyle ( this.eXferQueryPrintSwVersion );
            this.eXferQueryPrintSwVersion.Icon = (Icon) resources.GetObject ( "eXferQueryPrintSwVersion.Icon" );
            this.eXferQueryPrintSwVersion.Name = "eXferQueryPrintSwVersion";
            this.eXferQueryPrintSwVersion.SubItemsExpandWidth = 11;
            resources.ApplyResources ( this.eXferQueryPrintSwVersion, "eXferQueryPrintSwVersion" );
            this.eXferQueryPrintSwVersion.Visible = false;
            //
            // eXferQueryVersions
            //
            ApplyLinkStyle ( this.eXferQueryVersions );
            this.eXferQueryVersions.Icon = (Icon) resources.GetObject ( "eXferQueryVersions.Icon" );
            this.eXferQueryVersions.Name = "eXferQueryVersions";
            this.eXferQueryVersions.SubItemsExpandWidth = 11;
            resources.ApplyResources ( this.eXferQueryVersions, "eXferQueryVersions" );
            this.eXferQueryVersions.Visible = false;
            //
            // eXferSaveUsb
            //
            ApplyLinkStyle ( this.eXferSaveUsb );
            // Reuses the icon stored under the eXferSaveLog key, so this button and the hidden
            // eXferSaveLog share one picture.
            this.eXferSaveUsb.Icon = (Icon) resources.GetObject ( "eXferSaveLog.Icon" );
            this.eXferSaveUsb.Name = "eXferSaveUsb";
            // Text is assigned in code and this block has no ApplyResources call, so the label
            // stays the same under every UI culture.
            this.eXferSaveUsb.Text = "Usb-Archiv sichern";
            this.eXferSaveUsb.SubItemsExpandWidth = 11;
            //
            // GettingStarted
            //
            resources.ApplyResources ( this, "$this" );
            // Font-based autoscaling resizes the page in proportion to the font size in effect
            // when it is shown.
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add ( this.cExplorerBar );
            this.Name = "GettingStarted";
            // Unboxing the resource to bool throws if the "$this.ShowHelp" entry is missing, since
            // GetObject then returns null.
            this.cHelpProvider.SetShowHelp ( this, (bool) resources.GetObject ( "$this.ShowHelp" ) );
            ( (ISupportInitialize) this.cExplorerBar ).EndInit ();
            // Passing false resumes layout without forcing an immediate layout pass; the next
            // layout event picks up all changes made above.
            this.ResumeLayout ( false );
        }
    }
}
