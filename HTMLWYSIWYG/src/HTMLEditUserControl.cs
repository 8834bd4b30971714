namespace HTMLWYSIWYG
{
    using DevExpress.Utils;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using HtmlAgilityPack;
    using mshtml;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Runtime.InteropServices;
    using System.Security.Principal;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>
    /// A Windows Forms user control. Its toolbar items are built in InitializeComponent, and the
    /// DOM-path buttons on the status bar are added and removed at run time by
    /// CreateMenuForDomNavigation.
    /// </summary>
    public class HtmlEditUserControl : XtraUserControl
    {
        /// <summary>
        /// Owns every bar item. This includes the status-bar path buttons, which
        /// CreateMenuForDomNavigation creates, adds to Items and later finds again by Name to
        /// remove.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem iUndo;
        private DevExpress.XtraBars.BarLargeButtonItem iRedo;
        private DevExpress.XtraBars.BarLargeButtonItem iBold;
        private DevExpress.XtraBars.BarLargeButtonItem iUnderline;
        private DevExpress.XtraBars.BarLargeButtonItem iItalic;
        private DevExpress.XtraBars.BarLargeButtonItem iBullet;
        private DevExpress.XtraBars.BarLargeButtonItem iNumbered;
        private DevExpress.XtraBars.BarLargeButtonItem iIndent;
        private DevExpress.XtraBars.BarLargeButtonItem iOutdent;
        private DevExpress.XtraBars.BarLargeButtonItem iJustifyLeft;
        private DevExpress.XtraBars.BarLargeButtonItem iJustifyCenter;
        private DevExpress.XtraBars.BarLargeButtonItem iJustifyRight;
        /// <summary>
        /// Bottom-docked status bar. InitializeComponent gives it no links; it receives the
        /// generated DOM-path buttons, with the outermost ancestor first.
        /// </summary>
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem iJustify;
        private DevExpress.XtraBars.BarLargeButtonItem iImage;
        /// <summary>
        /// Colour picker for the text colour. Its value is applied when the drop-down editor
        /// closes, through iTextColor_HiddenEditor, and is mirrored as hex in iFontColorHTMLCode.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem iTextColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
        /// <summary>
        /// Background-colour picker. It and its hex box iFontBCHTMLCode start with Visibility
        /// Never, but updateButtons still sets their Enabled state and UpdateFontProperties still
        /// fills their values.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem iFonBackColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit2;
        private DevExpress.XtraBars.BarLargeButtonItem iLink;
        private DevExpress.XtraBars.BarLargeButtonItem iRemoveLink;
        private DevExpress.XtraBars.BarLargeButtonItem iAnchor;
        private DevExpress.XtraBars.BarLargeButtonItem iHR;
        private DevExpress.XtraBars.Bar bar2;
        /// <summary>
        /// Font picker that starts hidden and has no handler attached in this class. The font
        /// family is chosen through iFontSet instead.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem iFont;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemFontEdit1;
        private DevExpress.XtraBars.BarEditItem iSize;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        /// <summary>
        /// Combo box of font-family names loaded from resources. iFontSet_HiddenEditor applies the
        /// choice, and UpdateFontProperties fills it back from the selection.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem iFontSet;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        /// <summary>
        /// Block-format lookup. Its value is an opening tag string such as "&lt;div&gt;" or
        /// "&lt;ol&gt;", taken from the FromatHtmlTag member of the bound list.
        /// iFormat_HiddenEditor turns that string into a wrapping tag pair or a FormatBlock
        /// command.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem iFormat;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        /// <summary>
        /// Unit for the Size box. Its text is appended directly to the number, so its value has to
        /// be a CSS unit such as "pt" or "px". connvertFonSize treats only pt and px as 1 to 7
        /// steps.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem iFontSizeUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        /// <summary>
        /// The hosted editor. It sits inside panelControl1 and can be replaced through
        /// HtmlEditControl, which moves the event subscription to the new instance.
        /// </summary>
        private HtmlEditor editor;
        private PanelControl panelControl1;

        private DevExpress.XtraBars.BarLargeButtonItem iShowTags;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarLargeButtonItem iDisableElementEffect;
        /// <summary>
        /// Public, and no ItemClick handler is attached to it in this class.
        /// </summary>
        public DevExpress.XtraBars.BarLargeButtonItem iSource;
        private DevExpress.XtraBars.BarEditItem iFontColorHTMLCode;
        private RepositoryItemButtonEdit repositoryItemButtonEditFontHtmlColorCode;
        private DevExpress.XtraBars.BarEditItem iFontBCHTMLCode;
        private RepositoryItemButtonEdit repositoryItemButtonEditTextBackColor;
        /// <summary>
        /// Never assigned in this class, so Dispose skips it and goes straight to base.Dispose.
        /// </summary>
        private IContainer components = null;
        public List<PagesListClass> pagesList;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        /// <summary>
        /// Feeds repositoryItemLookUpEdit1. InitializeComponent types it to FormatsList, and the
        /// constructor then points it at a real MyFormatslist instance.
        /// </summary>
        private BindingSource bindingSourceFormats;
        /// <summary>
        /// These public strings are not read or written by this class's own code. Inside
        /// ExecuteShowSource, the parameters with the same names hide them.
        /// </summary>
        public string headerSource = string.Empty;
        public string beforeHTLTAGSource = string.Empty;
        /// <summary>
        /// Re-entrancy guard shared by updateButtons, SetStyle and most style and colour handlers.
        /// Each writer sets it on entry and clears it on exit. While it is true, the other guarded
        /// writers return without touching the document.
        /// </summary>
        private bool changeIsOnProgress = false;

        /// <summary>
        /// Standard dispose pattern. The container is disposed only when disposing is true, and the
        /// base class is always called afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three bars and all items and gives each item a fixed Id from 0 to 30, with
        /// MaxItemId 33 set above all of them. It loads captions, sizes and combo entries from the
        /// resource file and wires the click, HiddenEditor and EditValueChanged handlers. The
        /// BeginInit and EndInit calls bracket the setup so that the repository items, binding
        /// source and bar manager apply their settings together at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HtmlEditUserControl));
            this.editor = new HTMLWYSIWYG.HtmlEditor();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.iShowTags = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iDisableElementEffect = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iSource = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iUndo = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iRedo = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iBold = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iItalic = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iUnderline = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iBullet = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iNumbered = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iIndent = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iOutdent = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iJustifyLeft = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iJustifyCenter = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iJustifyRight = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iJustify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iImage = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iLink = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iRemoveLink = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iAnchor = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iHR = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.iFormat = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bindingSourceFormats = new System.Windows.Forms.BindingSource();
            this.iFontSet = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.iSize = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.iFontSizeUnit = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.iTextColor = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.iFontColorHTMLCode = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEditFontHtmlColorCode = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.iFonBackColor = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemColorEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.iFontBCHTMLCode = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEditTextBackColor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.iFont = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemFontEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFormats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditFontHtmlColorCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditTextBackColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // editor
            // 
            resources.ApplyResources(this.editor, "editor");
            this.editor.LayoutElementIsEnable = true;
            this.editor.MinimumSize = new System.Drawing.Size(20, 20);
            this.editor.Name = "editor";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3,
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.iSource,
            this.iUndo,
            this.iRedo,
            this.iBold,
            this.iUnderline,
            this.iItalic,
            this.iBullet,
            this.iNumbered,
            this.iIndent,
            this.iOutdent,
            this.iJustifyLeft,
            this.iJustifyCenter,
            this.iJustifyRight,
            this.iJustify,
            this.iImage,
            this.iTextColor,
            this.iFonBackColor,
            this.iLink,
            this.iRemoveLink,
            this.iAnchor,
            this.iHR,
            this.iFont,
            this.iSize,
            this.iFontSet,
            this.iFormat,
            this.iFontSizeUnit,
            this.iShowTags,
            this.iDisableElementEffect,
            this.barSubItem1,
            this.iFontColorHTMLCode,
            this.iFontBCHTMLCode});
            this.barManager1.MaxItemId = 33;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemColorEdit1,
            this.repositoryItemColorEdit2,
            this.repositoryItemFontEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox3,
            this.repositoryItemComboBox4,
            this.repositoryItemButtonEditFontHtmlColorCode,
            this.repositoryItemButtonEditTextBackColor,
            this.repositoryItemLookUpEdit1});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSource, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iUndo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iRedo),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBold, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iItalic),
            new DevExpress.XtraBars.LinkPersistInfo(this.iUnderline),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBullet, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNumbered),
            new DevExpress.XtraBars.LinkPersistInfo(this.iIndent, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOutdent),
            new DevExpress.XtraBars.LinkPersistInfo(this.iJustifyLeft, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iJustifyCenter),
            new DevExpress.XtraBars.LinkPersistInfo(this.iJustifyRight),
            new DevExpress.XtraBars.LinkPersistInfo(this.iJustify),
            new DevExpress.XtraBars.LinkPersistInfo(this.iImage, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iLink, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iRemoveLink),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAnchor),
            new DevExpress.XtraBars.LinkPersistInfo(this.iHR, true)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.AllowRename = true;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Glyph = global::HTMLWYSIWYG.Properties.Resources.Design;
            this.barSubItem1.Id = 28;
            this.barSubItem1.LargeGlyph = global::HTMLWYSIWYG.Properties.Resources.Design;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iShowTags),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDisableElementEffect)});
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // iShowTags
            // 
            resources.ApplyResources(this.iShowTags, "iShowTags");
            this.iShowTags.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iShowTags.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.iShowTags.Glyph = global::HTMLWYSIWYG.Properties.Resources.tag_yellow16x;
            this.iShowTags.Id = 26;
            this.iShowTags.LargeGlyph = global::HTMLWYSIWYG.Properties.Resources.tag_yellow16x;
            this.iShowTags.Name = "iShowTags";
            this.iShowTags.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iShowTags_ItemClick);
            // 
            // iDisableElementEffect
            // 
            resources.ApplyResources(this.iDisableElementEffect, "iDisableElementEffect");
            this.iDisableElementEffect.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iDisableElementEffect.Glyph = global::HTMLWYSIWYG.Properties.Resources.layout_select_sidebar;
            this.iDisableElementEffect.Id = 27;
            this.iDisableElementEffect.Name = "iDisableElementEffect";
            this.iDisableElementEffect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDisableElementEffect_ItemClick);
            // 
            // iSource
            // 
            resources.ApplyResources(this.iSource, "iSource");
            this.iSource.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.iSource.Id = 0;
            this.iSource.LargeGlyph = global::HTMLWYSIWYG.Properties.Resources.application_xml16x;
            this.iSource.Name = "iSource";
            // 
            // iUndo
            // 
            resources.ApplyResources(this.iUndo, "iUndo");
            this.iUndo.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iUndo.Id = 1;
            this.iUndo.LargeGlyph = global::HTMLWYSIWYG.Properties.Resources.Actions_blue_arrow_undo_icon;
            this.iUndo.Name = "iUndo";
            this.iUndo.ShowCaptionOnBar = false;
            this.iUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iUndo_ItemClick);
            // 
            // iRedo
            // 
            resources.ApplyResources(this.iRedo, "iRedo");
            this.iRedo.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iRedo.Id = 2;
            this.iRedo.LargeGlyph = global::HTMLWYSIWYG.Properties.Resources.Actions_blue_arrow_redo_icon;
            this.iRedo.Name = "iRedo";
            this.iRedo.ShowCaptionOnBar = false;
            this.iRedo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iRedo_ItemClick);
            // 
            // iBold
            // 
            resources.ApplyResources(this.iBold, "iBold");
            this.iBold.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iBold.Id = 3;
            this.iBold.LargeGlyph = global::HTMLWYSIWYG.Properties.Resources.bold;
            this.iBold.Name = "iBold";
            this.iBold.ShowCaptionOnBar = false;
            this.iBold.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iBold_ItemClick);
            // 
            // iItalic
            // 
            resources.ApplyResources(this.iItalic, "iItalic");
            this.iItalic.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iItalic.Id = 5;
            this.iItalic.LargeGlyph = global::HTMLWYSIWYG.Properties.Resources.italic;
            this.iItalic.Name = "iItalic";
            this.iItalic.ShowCaptionOnBar = false;
            this.iItalic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iItalic_ItemClick);
            // 
            // iUnderline
            // 
            resources.ApplyResources(this.iUnderline, "iUnderline");
            this.iUnderline.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iUnderline.Id = 4;
            this.iUnderline.LargeGlyph = global::HTMLWYSIWYG.Properties.Resources.underline1;
            this.iUnderline.Name = "iUnderline";
            this.iUnderline.ShowCaptionOnBar = false;
            this.iUnderline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iUnderline_ItemClick);
            // 
            // iBullet
            // 
            resources.ApplyResources(this.iBullet, "iBullet");
            this.iBullet.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iBullet.Id = 6;
            this.iBullet.LargeGlyph = global::HTMLWYSIWYG.Properties.Resources.List_BulletsHS;
            this.iBullet.Name = "iBullet";
            this.iBullet.ShowCaptionOnBar = false;
            this.iBullet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iBullet_ItemClick);
            // 
            // iNumbered
            // 
            resources.ApplyResources(this.iNumbered, "iNumbered");
            this.iNumbered.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iNumbered.Id = 7;
            this.iNumbered.LargeGlyph = global::HTMLWYSIWYG.Properties.Resources.List_NumberedHS;
            this.iNumbered.Name = "iNumbered";
            this.iNumbered.ShowCaptionOnBar = false;
            this.iNumbered.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iNumbered_ItemClick);
            // 
            // iIndent
            // 
            resources.ApplyResources(this.iIndent, "iIndent");
            this.iIndent.Id = 8;
            this.iIndent.LargeGlyph = global::HTMLWYSIWYG.Properties.Resources.increase_indent;
            this.iIndent.Name = "iIndent";
            this.iIndent.ShowCaptionOnBar = false;
            this.iIndent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iIndent_ItemClick);
            // 
            // iOutdent
            // 
            resources.ApplyResources(this.iOutdent, "iOutdent");
            this.iOutdent.Id = 9;
            this.iOutdent.LargeGlyph = global::HTMLWYSIWYG.Properties.Resources.decrease_indent;
            this.iOutdent.Name = "iOutdent";
            this.iOutdent.ShowCaptionOnBar = false;
            this.iOutdent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iOutdent_ItemClick);
            // 
            // iJustifyLeft
            // 
            resources.ApplyResources(this.iJustifyLeft, "iJustifyLeft");
            this.iJustifyLeft.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iJustifyLeft.Id = 10;
            this.iJustifyLeft.LargeGlyph = global::HTMLWYSIWYG.Properties.Resources.align_left;
            this.iJustifyLeft.Name = "iJustifyLeft";
            this.iJustifyLeft.ShowCaptionOnBar = false;
            this.iJustifyLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iJustifyLeft_ItemClick);
            // 
            // iJustifyCenter
            // 
            resources.ApplyResources(this.iJustifyCenter, "iJustifyCenter");
            this.iJustifyCenter.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iJustifyCenter.Id = 11;
            this.iJustifyCenter.LargeGlyph = global::HTMLWYSIWYG.Properties.Resources.align_center;
            this.iJustifyCenter.Name = "iJustifyCenter";
            this.iJustifyCenter.ShowCaptionOnBar = false;
            this.iJustifyCenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iJustifyCenter_ItemClick);
            // 
            // iJustifyRight
            // 
            resources.ApplyResources(this.iJustifyRight, "iJustifyRight");
            this.iJustifyRight.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iJustifyRight.Id = 12;
            this.iJustifyRight.LargeGlyph = global::HTMLWYSIWYG.Properties.Resources.align_right;
            this.iJustifyRight.Name = "iJustifyRight";
            this.iJustifyRight.ShowCaptionOnBar = false;
            this.iJustifyRight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iJustifyRight_ItemClick);
            // 
            // iJustify
            // 
            resources.ApplyResources(this.iJustify, "iJustify");
            this.iJustify.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iJustify.Id = 13;
            this.iJustify.LargeGlyph = global::HTMLWYSIWYG.Properties.Resources.align_justify;
            this.iJustify.Name = "iJustify";
            this.iJustify.ShowCaptionOnBar = false;
            this.iJustify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iJustify_ItemClick);
            // 
            // iImage
            // 
            resources.ApplyResources(this.iImage, "iImage");
            this.iImage.Id = 14;
            this.iImage.LargeGlyph = global::HTMLWYSIWYG.Properties.Resources.InsertPictureHS;
            this.iImage.Name = "iImage";
            this.iImage.ShowCaptionOnBar = false;
            this.iImage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iImage_ItemClick);
            // 
            // iLink
            // 
            resources.ApplyResources(this.iLink, "iLink");
            this.iLink.Id = 17;
            this.iLink.LargeGlyph = global::HTMLWYSIWYG.Properties.Resources.link;
            this.iLink.Name = "iLink";
            this.iLink.ShowCaptionOnBar = false;
            this.iLink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iLink_ItemClick);
            // 
            // iRemoveLink
            // 
            resources.ApplyResources(this.iRemoveLink, "iRemoveLink");
            this.iRemoveLink.Id = 18;
            this.iRemoveLink.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iRemoveLink.LargeGlyph")));
            this.iRemoveLink.Name = "iRemoveLink";
            this.iRemoveLink.ShowCaptionOnBar = false;
            this.iRemoveLink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iRemoveLink_ItemClick);
            // 
            // iAnchor
            // 
            resources.ApplyResources(this.iAnchor, "iAnchor");
            this.iAnchor.Id = 19;
            this.iAnchor.LargeGlyph = global::HTMLWYSIWYG.Properties.Resources.anchor;
            this.iAnchor.Name = "iAnchor";
            this.iAnchor.ShowCaptionOnBar = false;
            this.iAnchor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iAnchor_ItemClick);
            // 
            // iHR
            // 
            resources.ApplyResources(this.iHR, "iHR");
            this.iHR.Id = 20;
            this.iHR.LargeGlyph = global::HTMLWYSIWYG.Properties.Resources.hr;
            this.iHR.Name = "iHR";
            this.iHR.ShowCaptionOnBar = false;
            this.iHR.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iHR_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 4";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iFormat, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFontSet),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSize),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFontSizeUnit),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTextColor),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFontColorHTMLCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFonBackColor),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFontBCHTMLCode)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.AllowRename = true;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // iFormat
            // 
            resources.ApplyResources(this.iFormat, "iFormat");
            this.iFormat.Edit = this.repositoryItemLookUpEdit1;
            this.iFormat.Id = 24;
            this.iFormat.Name = "iFormat";
            this.iFormat.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.iFormat.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.iFormat_HiddenEditor);
            // 
            // repositoryItemLookUpEdit1
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit1, "repositoryItemLookUpEdit1");
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit1.Buttons"))))});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns"), resources.GetString("repositoryItemLookUpEdit1.Columns1"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns3"))), resources.GetString("repositoryItemLookUpEdit1.Columns4"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns6")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit1.Columns7"), resources.GetString("repositoryItemLookUpEdit1.Columns8"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Columns9"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit1.Columns10"))), resources.GetString("repositoryItemLookUpEdit1.Columns11"), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Columns12"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit1.Columns13"))))});
            this.repositoryItemLookUpEdit1.DataSource = this.bindingSourceFormats;
            this.repositoryItemLookUpEdit1.DisplayMember = "FormatName";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "FromatHtmlTag";
            // 
            // bindingSourceFormats
            // 
            this.bindingSourceFormats.DataMember = "MyFormatslist";
            this.bindingSourceFormats.DataSource = typeof(HTMLWYSIWYG.FormatsList);
            // 
            // iFontSet
            // 
            resources.ApplyResources(this.iFontSet, "iFontSet");
            this.iFontSet.Edit = this.repositoryItemComboBox2;
            this.iFontSet.Id = 23;
            this.iFontSet.Name = "iFontSet";
            this.iFontSet.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.iFontSet.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.iFontSet_HiddenEditor);
            // 
            // repositoryItemComboBox2
            // 
            resources.ApplyResources(this.repositoryItemComboBox2, "repositoryItemComboBox2");
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox2.Buttons"))))});
            this.repositoryItemComboBox2.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBox2.Items"),
            resources.GetString("repositoryItemComboBox2.Items1"),
            resources.GetString("repositoryItemComboBox2.Items2"),
            resources.GetString("repositoryItemComboBox2.Items3"),
            resources.GetString("repositoryItemComboBox2.Items4"),
            resources.GetString("repositoryItemComboBox2.Items5"),
            resources.GetString("repositoryItemComboBox2.Items6"),
            resources.GetString("repositoryItemComboBox2.Items7"),
            resources.GetString("repositoryItemComboBox2.Items8"),
            resources.GetString("repositoryItemComboBox2.Items9"),
            resources.GetString("repositoryItemComboBox2.Items10"),
            resources.GetString("repositoryItemComboBox2.Items11"),
            resources.GetString("repositoryItemComboBox2.Items12"),
            resources.GetString("repositoryItemComboBox2.Items13"),
            resources.GetString("repositoryItemComboBox2.Items14"),
            resources.GetString("repositoryItemComboBox2.Items15"),
            resources.GetString("repositoryItemComboBox2.Items16"),
            resources.GetString("repositoryItemComboBox2.Items17")});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // iSize
            // 
            resources.ApplyResources(this.iSize, "iSize");
            this.iSize.Edit = this.repositoryItemComboBox1;
            this.iSize.Id = 22;
            this.iSize.Name = "iSize";
            this.iSize.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.iSize.EditValueChanged += new System.EventHandler(this.iSize_EditValueChanged);
            this.iSize.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.iSize_HiddenEditor);
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBox1.Items"),
            resources.GetString("repositoryItemComboBox1.Items1"),
            resources.GetString("repositoryItemComboBox1.Items2"),
            resources.GetString("repositoryItemComboBox1.Items3"),
            resources.GetString("repositoryItemComboBox1.Items4"),
            resources.GetString("repositoryItemComboBox1.Items5"),
            resources.GetString("repositoryItemComboBox1.Items6"),
            resources.GetString("repositoryItemComboBox1.Items7"),
            resources.GetString("repositoryItemComboBox1.Items8"),
            resources.GetString("repositoryItemComboBox1.Items9")});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // iFontSizeUnit
            // 
            resources.ApplyResources(this.iFontSizeUnit, "iFontSizeUnit");
            this.iFontSizeUnit.Edit = this.repositoryItemComboBox4;
            this.iFontSizeUnit.Id = 25;
            this.iFontSizeUnit.Name = "iFontSizeUnit";
            this.iFontSizeUnit.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.iFontSizeUnit_HiddenEditor);
            // 
            // repositoryItemComboBox4
            // 
            resources.ApplyResources(this.repositoryItemComboBox4, "repositoryItemComboBox4");
            this.repositoryItemComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox4.Buttons"))))});
            this.repositoryItemComboBox4.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBox4.Items"),
            resources.GetString("repositoryItemComboBox4.Items1"),
            resources.GetString("repositoryItemComboBox4.Items2"),
            resources.GetString("repositoryItemComboBox4.Items3"),
            resources.GetString("repositoryItemComboBox4.Items4"),
            resources.GetString("repositoryItemComboBox4.Items5"),
            resources.GetString("repositoryItemComboBox4.Items6"),
            resources.GetString("repositoryItemComboBox4.Items7"),
            resources.GetString("repositoryItemComboBox4.Items8")});
            this.repositoryItemComboBox4.Name = "repositoryItemComboBox4";
            // 
            // iTextColor
            // 
            resources.ApplyResources(this.iTextColor, "iTextColor");
            this.iTextColor.Edit = this.repositoryItemColorEdit1;
            this.iTextColor.Glyph = global::HTMLWYSIWYG.Properties.Resources.Color_font;
            this.iTextColor.Id = 15;
            this.iTextColor.IEBehavior = true;
            this.iTextColor.LargeGlyph = global::HTMLWYSIWYG.Properties.Resources.Color_font;
            this.iTextColor.Name = "iTextColor";
            this.iTextColor.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.iTextColor.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.iTextColor_HiddenEditor);
            // 
            // repositoryItemColorEdit1
            // 
            resources.ApplyResources(this.repositoryItemColorEdit1, "repositoryItemColorEdit1");
            this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemColorEdit1.Buttons"))))});
            this.repositoryItemColorEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemColorEdit1.Mask.AutoComplete")));
            this.repositoryItemColorEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemColorEdit1.Mask.BeepOnError")));
            this.repositoryItemColorEdit1.Mask.EditMask = resources.GetString("repositoryItemColorEdit1.Mask.EditMask");
            this.repositoryItemColorEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemColorEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemColorEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemColorEdit1.Mask.MaskType")));
            this.repositoryItemColorEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemColorEdit1.Mask.PlaceHolder")));
            this.repositoryItemColorEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemColorEdit1.Mask.SaveLiteral")));
            this.repositoryItemColorEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemColorEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemColorEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemColorEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            // 
            // iFontColorHTMLCode
            // 
            resources.ApplyResources(this.iFontColorHTMLCode, "iFontColorHTMLCode");
            this.iFontColorHTMLCode.Edit = this.repositoryItemButtonEditFontHtmlColorCode;
            this.iFontColorHTMLCode.Id = 29;
            this.iFontColorHTMLCode.Name = "iFontColorHTMLCode";
            this.iFontColorHTMLCode.EditValueChanged += new System.EventHandler(this.iFontColorHTMLCode_EditValueChanged);
            // 
            // repositoryItemButtonEditFontHtmlColorCode
            // 
            resources.ApplyResources(this.repositoryItemButtonEditFontHtmlColorCode, "repositoryItemButtonEditFontHtmlColorCode");
            this.repositoryItemButtonEditFontHtmlColorCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEditFontHtmlColorCode.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemButtonEditFontHtmlColorCode.Mask.AutoComplete")));
            this.repositoryItemButtonEditFontHtmlColorCode.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemButtonEditFontHtmlColorCode.Mask.BeepOnError")));
            this.repositoryItemButtonEditFontHtmlColorCode.Mask.EditMask = resources.GetString("repositoryItemButtonEditFontHtmlColorCode.Mask.EditMask");
            this.repositoryItemButtonEditFontHtmlColorCode.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemButtonEditFontHtmlColorCode.Mask.IgnoreMaskBlank")));
            this.repositoryItemButtonEditFontHtmlColorCode.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemButtonEditFontHtmlColorCode.Mask.MaskType")));
            this.repositoryItemButtonEditFontHtmlColorCode.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemButtonEditFontHtmlColorCode.Mask.PlaceHolder")));
            this.repositoryItemButtonEditFontHtmlColorCode.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemButtonEditFontHtmlColorCode.Mask.SaveLiteral")));
            this.repositoryItemButtonEditFontHtmlColorCode.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemButtonEditFontHtmlColorCode.Mask.ShowPlaceHolders")));
            this.repositoryItemButtonEditFontHtmlColorCode.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemButtonEditFontHtmlColorCode.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemButtonEditFontHtmlColorCode.Name = "repositoryItemButtonEditFontHtmlColorCode";
            // 
            // iFonBackColor
            // 
            resources.ApplyResources(this.iFonBackColor, "iFonBackColor");
            this.iFonBackColor.Edit = this.repositoryItemColorEdit2;
            this.iFonBackColor.Id = 16;
            this.iFonBackColor.Name = "iFonBackColor";
            this.iFonBackColor.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.iFonBackColor.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.iFonBackColor.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.iFonBackColor_HiddenEditor);
            // 
            // repositoryItemColorEdit2
            // 
            resources.ApplyResources(this.repositoryItemColorEdit2, "repositoryItemColorEdit2");
            this.repositoryItemColorEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemColorEdit2.Buttons"))))});
            this.repositoryItemColorEdit2.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemColorEdit2.Mask.AutoComplete")));
            this.repositoryItemColorEdit2.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemColorEdit2.Mask.BeepOnError")));
            this.repositoryItemColorEdit2.Mask.EditMask = resources.GetString("repositoryItemColorEdit2.Mask.EditMask");
            this.repositoryItemColorEdit2.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemColorEdit2.Mask.IgnoreMaskBlank")));
            this.repositoryItemColorEdit2.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemColorEdit2.Mask.MaskType")));
            this.repositoryItemColorEdit2.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemColorEdit2.Mask.PlaceHolder")));
            this.repositoryItemColorEdit2.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemColorEdit2.Mask.SaveLiteral")));
            this.repositoryItemColorEdit2.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemColorEdit2.Mask.ShowPlaceHolders")));
            this.repositoryItemColorEdit2.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemColorEdit2.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemColorEdit2.Name = "repositoryItemColorEdit2";
            // 
            // iFontBCHTMLCode
            // 
            resources.ApplyResources(this.iFontBCHTMLCode, "iFontBCHTMLCode");
            this.iFontBCHTMLCode.Edit = this.repositoryItemButtonEditTextBackColor;
            this.iFontBCHTMLCode.Id = 30;
            this.iFontBCHTMLCode.Name = "iFontBCHTMLCode";
            this.iFontBCHTMLCode.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.iFontBCHTMLCode.EditValueChanged += new System.EventHandler(this.iFontBCHTMLCode_EditValueChanged);
            // 
            // repositoryItemButtonEditTextBackColor
            // 
            resources.ApplyResources(this.repositoryItemButtonEditTextBackColor, "repositoryItemButtonEditTextBackColor");
            this.repositoryItemButtonEditTextBackColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEditTextBackColor.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemButtonEditTextBackColor.Mask.AutoComplete")));
            this.repositoryItemButtonEditTextBackColor.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemButtonEditTextBackColor.Mask.BeepOnError")));
            this.repositoryItemButtonEditTextBackColor.Mask.EditMask = resources.GetString("repositoryItemButtonEditTextBackColor.Mask.EditMask");
            this.repositoryItemButtonEditTextBackColor.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemButtonEditTextBackColor.Mask.IgnoreMaskBlank")));
            this.repositoryItemButtonEditTextBackColor.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemButtonEditTextBackColor.Mask.MaskType")));
            this.repositoryItemButtonEditTextBackColor.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemButtonEditTextBackColor.Mask.PlaceHolder")));
            this.repositoryItemButtonEditTextBackColor.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemButtonEditTextBackColor.Mask.SaveLiteral")));
            this.repositoryItemButtonEditTextBackColor.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemButtonEditTextBackColor.Mask.ShowPlaceHolders")));
            this.repositoryItemButtonEditTextBackColor.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemButtonEditTextBackColor.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemButtonEditTextBackColor.Name = "repositoryItemButtonEditTextBackColor";
            // 
            // barDockControlTop
            // 
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlTop.Appearance.GradientMode")));
            this.barDockControlTop.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlTop.Appearance.Image")));
            this.barDockControlTop.CausesValidation = false;
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlBottom.Appearance.GradientMode")));
            this.barDockControlBottom.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlBottom.Appearance.Image")));
            this.barDockControlBottom.CausesValidation = false;
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlLeft.Appearance.GradientMode")));
            this.barDockControlLeft.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlLeft.Appearance.Image")));
            this.barDockControlLeft.CausesValidation = false;
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlRight.Appearance.GradientMode")));
            this.barDockControlRight.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlRight.Appearance.Image")));
            this.barDockControlRight.CausesValidation = false;
            // 
            // iFont
            // 
            resources.ApplyResources(this.iFont, "iFont");
            this.iFont.Edit = this.repositoryItemFontEdit1;
            this.iFont.Id = 21;
            this.iFont.IEBehavior = true;
            this.iFont.Name = "iFont";
            this.iFont.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.iFont.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // repositoryItemFontEdit1
            // 
            resources.ApplyResources(this.repositoryItemFontEdit1, "repositoryItemFontEdit1");
            this.repositoryItemFontEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemFontEdit1.Buttons"))))});
            this.repositoryItemFontEdit1.Name = "repositoryItemFontEdit1";
            // 
            // repositoryItemComboBox3
            // 
            resources.ApplyResources(this.repositoryItemComboBox3, "repositoryItemComboBox3");
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox3.Buttons"))))});
            this.repositoryItemComboBox3.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBox3.Items"),
            resources.GetString("repositoryItemComboBox3.Items1"),
            resources.GetString("repositoryItemComboBox3.Items2"),
            resources.GetString("repositoryItemComboBox3.Items3"),
            resources.GetString("repositoryItemComboBox3.Items4"),
            resources.GetString("repositoryItemComboBox3.Items5"),
            resources.GetString("repositoryItemComboBox3.Items6"),
            resources.GetString("repositoryItemComboBox3.Items7"),
            resources.GetString("repositoryItemComboBox3.Items8"),
            resources.GetString("repositoryItemComboBox3.Items9"),
            resources.GetString("repositoryItemComboBox3.Items10"),
            resources.GetString("repositoryItemComboBox3.Items11"),
            resources.GetString("repositoryItemComboBox3.Items12")});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this.editor);
            this.panelControl1.Name = "panelControl1";
            // 
            // HtmlEditUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "HtmlEditUserControl";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFormats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditFontHtmlColorCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditTextBackColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Hides the TextChanged event inherited from Control. Handlers attached through this type
        /// receive the event raised in editor_SelectionChanged, with null EventArgs, instead of the
        /// base control's text changes.
        /// </summary>
        public event EventHandler TextChanged;

        /// <summary>
        /// The format list is bound here at run time, because the designer binds only the type.
        /// </summary>
        public HtmlEditUserControl()
        {
            // InitializeComponent has to run first, because it creates the editor and the bar
            // items that the property setter below touches.
            this.InitializeComponent();
            // Assigning the same instance goes through the setter, which subscribes
            // SelectionChanged and sets the image button's visibility. The unbind step it runs
            // first removes a handler that was never added, and that has no effect.
            this.HtmlEditControl = editor;
            // The ButtonClick handlers of the two hex boxes open colour pickers. They are attached
            // here in code, not in InitializeComponent.
            this.repositoryItemButtonEditTextBackColor.ButtonClick += new ButtonPressedEventHandler(repositoryItemButtonEditTextBackColor_ButtonClick);
            this.repositoryItemButtonEditFontHtmlColorCode.ButtonClick += new ButtonPressedEventHandler(repositoryItemButtonEditFontHtmlColorCode_ButtonClick);
            FormatsList list = new FormatsList();
            this.bindingSourceFormats.DataSource = list.MyFormatslist;
        }

        /// <summary>
        /// Refreshes the toolbar from the current selection in the same way editor_SelectionChanged
        /// does, but does not raise TextChanged.
        /// </summary>
        private void htmlEditControl_UINeedsUpdate(object sender, EventArgs e)
        {
            this.updateButtons(true, editor.currentSelectedElement);
        }

        /// <summary>
        /// Setting a new editor moves the SelectionChanged subscription from the old instance to
        /// the new one and sets the image button's visibility.
        /// </summary>
        [Description(""), Category("Misc"), DefaultValue((string) null)]
        public HtmlEditor HtmlEditControl
        {
            get
            {
                return this.editor;
            }
            set
            {
                // The old editor is detached first, so it no longer drives this control's toolbar
                // once it has been replaced.
                if (this.editor != null)
                {
                    this.UnbindEditorEvents();
                }
                this.editor = value;
                // A null value leaves the control with no editor and nothing subscribed.
                if (this.editor != null)
                {
                    this.BindEditorEvents();
                }
            }
        }

        private void BindEditorEvents()
        {
            this.editor.SelectionChanged += new EventHandler<HtmlEditorEventArgs>(this.editor_SelectionChanged);
            // CanInsertPicture is read only at bind time. A later change on the editor does not
            // update the image button until an editor is assigned again.
            if (editor.CanInsertPicture)
            {
                this.iImage.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                this.iImage.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// The body is never highlighted on hover.
        /// </summary>
        private void editor_MouveOver(object sender, HtmlEditorEventArgs e)
        {
            IHTMLElement element = e.Event.ToDomElement as IHTMLElement;
            if (element.tagName.ToLower() == "body")
            {
                return;
            }
            this.editor.HighlightElementOnMouseOver(element);
        }

        private void UnbindEditorEvents()
        {
            // Delegate removal matches by target and method, so this new delegate instance still
            // detaches the handler that BindEditorEvents added.
            this.editor.SelectionChanged -= new EventHandler<HtmlEditorEventArgs>(this.editor_SelectionChanged);
        }

        /// <summary>
        /// Every selection change raises TextChanged (with null args) and refreshes the toolbar, so
        /// listeners are notified even when the selection changes without an edit.
        /// </summary>
        private void editor_SelectionChanged(object sender, HtmlEditorEventArgs e)
        {
            // The event check skips the call when nothing is subscribed, and the document check
            // keeps the event from firing before the editor has a DOM.
            if ((this.editor.domDocument != null) && (this.TextChanged != null))
            {
                this.TextChanged(this, null);
            }
            this.updateButtons(true, editor.currentSelectedElement);
        }

        /// <summary>
        /// Refreshes every toolbar item from the editor. updateFormat is passed on to
        /// UpdateFontProperties and then to UpdateFomat, where it decides whether the status-bar
        /// path is rebuilt. currentElement is the element whose inline styles are read; both
        /// callers here pass editor.currentSelectedElement.
        /// </summary>
        private void updateButtons(bool updateFormat, IHTMLElement currentElement)
        {
            // changeIsOnProgress is set while the toolbar is filled from the document. Setting
            // EditValue fires the HiddenEditor and EditValueChanged handlers, and each of them
            // returns at once while this flag is set, so reading the selection never writes styles
            // back into the document.
            this.changeIsOnProgress = true;
            // With no active element nothing is refreshed, and the guard is cleared again at the
            // end.
            if (this.editor.domDocument.activeElement != null)
            {
                // The toolbar is refreshed only when the focused element is editable. Otherwise
                // the buttons keep their previous state.
                if (HtmlSelection.IsEditableElement(this.editor.domDocument.activeElement) != false)
                {
                    this.UpdateFontStyles();
                    this.UpdateJustificationCommands();
                    this.BulletAndNumberedCommand();
                    // Indent and outdent only change their Enabled state, because they have no
                    // pressed state to show.
                    this.iIndent.Enabled = this.editor.Commands.Indent.Supported && this.editor.Commands.Indent.Enabled;
                    this.iOutdent.Enabled = this.editor.Commands.Outdent.Supported && this.editor.Commands.Outdent.Enabled;
                    // The link button is disabled while the selected control is an anchor.
                    // iRemoveLink is not touched by this method, so its enabled state is never
                    // managed here.
                    IHTMLElement selControl = this.editor.SelectedControl;
                    IHTMLAnchorElement elementAnchor = selControl as IHTMLAnchorElement;
                    this.iLink.Enabled = (elementAnchor == null) && (this.editor.Commands.CreateLink.Supported && this.editor.Commands.CreateLink.Enabled);
                    this.iTextColor.Enabled = this.editor.Commands.ForeColor.Supported && this.editor.Commands.ForeColor.Enabled;
                    // Each hex box shares the Enabled state of its colour picker, so the two boxes
                    // of a pair are enabled or disabled together.
                    this.iFontColorHTMLCode.Enabled = this.iTextColor.Enabled;
                    this.iFonBackColor.Enabled = this.editor.Commands.BackColor.Supported && this.editor.Commands.BackColor.Enabled;
                    this.iFontBCHTMLCode.Enabled = this.iFonBackColor.Enabled;
                    this.iUndo.Enabled = this.editor.Commands.Undo.Supported && this.editor.Commands.Undo.Enabled;
                    this.iRedo.Enabled = this.editor.Commands.Redo.Supported && this.editor.Commands.Redo.Enabled;
                    // Copies the editor's tag display flag into the check button, because
                    // iShowTags_ItemClick toggles the editor state without reading the button.
                    this.iShowTags.Down = editor.TagsVisible;
                    // Format, colours and font family are filled before the size. Both readers
                    // receive the element passed in instead of reading the selection again.
                    this.UpdateFontProperties(updateFormat, currentElement);
                    this.UpdateFontSizePropeties(currentElement);
                    // The selected element is highlighted again after each refresh.
                    editor.HighlightElement(editor.currentSelectedElement);
                }
            }
            this.changeIsOnProgress = false;
        }

        /// <summary>
        /// Sets both list buttons from the editor's Bullet and Numbered commands. A command that is
        /// unsupported or disabled disables its button and shows it released.
        /// </summary>
        private void BulletAndNumberedCommand()
        {
            // Assignment inside the if: the Enabled state is stored and tested in one step. A
            // disabled command always shows its button up.
            if (this.iBullet.Enabled = this.editor.Commands.Bullet.Supported && this.editor.Commands.Bullet.Enabled)
            {
                this.iBullet.Down = this.editor.Commands.Bullet.GetValue<bool>(false);
            }
            else
            {
                this.iBullet.Down = false;
            }
            if (this.iNumbered.Enabled = this.editor.Commands.Numbered.Supported && this.editor.Commands.Numbered.Enabled)
            {
                this.iNumbered.Down = this.editor.Commands.Numbered.GetValue<bool>(false);
            }
            else
            {
                this.iNumbered.Down = false;
            }
        }

        /// <summary>
        /// Same pattern as BulletAndNumberedCommand for bold, italic and underline. Enabled follows
        /// the command's support and state, and Down follows the command value only while the
        /// command is enabled.
        /// </summary>
        private void UpdateFontStyles()
        {
            if (this.iBold.Enabled = this.editor.Commands.Bold.Supported && this.editor.Commands.Bold.Enabled)
            {
                this.iBold.Down = this.editor.Commands.Bold.GetValue<bool>(false);
            }
            else
            {
                this.iBold.Down = false;
            }
            if (this.iItalic.Enabled = this.editor.Commands.Italic.Supported && this.editor.Commands.Italic.Enabled)
            {
                this.iItalic.Down = this.editor.Commands.Italic.GetValue<bool>(false);
            }
            else
            {
                this.iItalic.Down = false;
            }
            if (this.iUnderline.Enabled = this.editor.Commands.Underline.Supported && this.editor.Commands.Underline.Enabled)
            {
                this.iUnderline.Down = this.editor.Commands.Underline.GetValue<bool>(false);
            }
            else
            {
                this.iUnderline.Down = false;
            }
        }

        /// <summary>
        /// Sets the four alignment buttons from the block that holds the selection. It is also
        /// called after each alignment click to bring the other buttons in line. Any exception is
        /// swallowed and leaves the buttons as they were when it was thrown.
        /// </summary>
        private void UpdateJustificationCommands()
        {
            try
            {
                // Alignment is read from the nearest block above inline tags. An inline text-align
                // wins over the command state and sets the four buttons directly.
                IHTMLElement element = getParentElement(editor.currentSelectedElement, null);
                // No enclosing element leaves all four buttons in their current state.
                if (element == null)
                {
                    return;
                }
                if (element.style != null && !string.IsNullOrEmpty(element.style.textAlign) && !string.IsNullOrEmpty(element.style.textAlign))
                {
                    // Matching is done in lower case, so "Center" still presses the centre button,
                    // and any other value, such as "start", releases all four. This branch sets
                    // only Down and leaves Enabled as it was.
                    string styleText = element.style.textAlign.ToLower();
                    this.iJustifyLeft.Down = styleText == "left";
                    this.iJustifyCenter.Down = styleText == "center";
                    this.iJustifyRight.Down = styleText == "right";
                    this.iJustify.Down = styleText =="justify";
                    // A legacy align attribute is dropped when a text-align style is present, so
                    // the two cannot disagree.
                    element.removeAttribute("align", 0);
                }
                else
                {
                    // Without inline text-align, each button's enabled and down state comes from
                    // the matching editor command.
                    if (this.iJustifyLeft.Enabled = this.editor.Commands.JustifyLeft.Supported && this.editor.Commands.JustifyLeft.Enabled)
                    {
                        this.iJustifyLeft.Down = this.editor.Commands.JustifyLeft.GetValue<bool>(false);
                    }
                    else
                    {
                        this.iJustifyLeft.Down = false;
                    }
                    if (this.iJustifyCenter.Enabled = this.editor.Commands.JustifyCenter.Supported && this.editor.Commands.JustifyCenter.Enabled)
                    {
                        this.iJustifyCenter.Down = this.editor.Commands.JustifyCenter.GetValue<bool>(false);
                    }
                    else
                    {
                        this.iJustifyCenter.Down = false;
                    }
                    if (this.iJustifyRight.Enabled = this.editor.Commands.JustifyRight.Supported && this.editor.Commands.JustifyRight.Enabled)
                    {
                        this.iJustifyRight.Down = this.editor.Commands.JustifyRight.GetValue<bool>(false);
                    }
                    else
                    {
                        this.iJustifyRight.Down = false;
                    }
                    if (this.iJustify.Enabled = this.editor.Commands.JustifyFull.Supported && this.editor.Commands.JustifyFull.Enabled)
                    {
                        this.iJustify.Down = this.editor.Commands.JustifyFull.GetValue<bool>(false);
                    }
                    else
                    {
                        this.iJustify.Down = false;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Null or empty input clears the body instead of loading an empty document.
        /// </summary>
        public void setHTML(string html)
        {
            // Non-empty markup is passed to the editor's Html property. Only the null or empty
            // case writes Body directly.
            if (!string.IsNullOrEmpty(html))
            {
                this.editor.Html = html;
            }
            else
            {
                this.editor.Body = "";
            }
        }

        /// <summary>
        /// Returns only the body's inner HTML, normalised by HtmlAgilityPack and trimmed. Head
        /// content is not part of the result.
        /// </summary>
        public string getHTML()
        {
            string tagHtml = this.editor.Body;
            HtmlAgilityPack.HtmlDocument hap = new HtmlAgilityPack.HtmlDocument();
            // The markup is parsed by HtmlAgilityPack and written out again from the document
            // root, so the result is HtmlAgilityPack's serialisation of the parsed tree, not the
            // editor's text itself.
            hap.LoadHtml(tagHtml);
            hap.OptionFixNestedTags = true;
            return hap.DocumentNode.InnerHtml.Trim();
        }

        /// <summary>
        /// Replaces everything between beginTag and endTag (matched lazily and case-insensitively,
        /// across lines) in the full document text with customCode. Then the document is reloaded.
        /// The tags are used as a regular expression, so regex characters in them change what
        /// matches.
        /// </summary>
        public void SetCustomHeaderAndBeforeTag(string beginTag, string endTag, string customCode)
        {
            // The tags go into the pattern unescaped. For beginTag "<!--B-->" and endTag
            // "<!--E-->" the pattern is "<!--B-->(.*?)<!--E-->". Singleline lets the dot cross
            // line breaks, and the lazy group makes each marked pair match on its own, so two
            // marked blocks are both replaced.
            string regExp = string.Format("{0}(.*?){1}", beginTag, endTag);
            string textToReplace = @"{0}{1}{2}";
            Regex rg = new Regex(regExp, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Singleline);

            if (editor != null)
            {
                // Any failure while reading, replacing or reloading is swallowed. The document is
                // left as it was before the failing step.
                try
                {
                    string htmlAntes = editor.DocumentText;
                    // The replacement keeps both markers, so the same block can be replaced again
                    // later. Regex.Replace reads "$" sequences in the replacement, so a "$1"
                    // inside customCode inserts the old captured content and "$$" inserts a single
                    // dollar sign.
                    string replaceString = string.Format(textToReplace, beginTag, customCode, endTag);
                    // With no match the text comes back unchanged, and the document is still
                    // reloaded on the next line.
                    string htmlDespues = rg.Replace(htmlAntes, replaceString);
                    editor.Html = htmlDespues;
                }
                catch (Exception )
                {
                }
                finally
                {
                    // DoEvents lets the browser control process the reload before the caller
                    // continues.
                    Application.DoEvents();
                }
            }
            
        }

        /// <summary>
        /// The out values from the editor are received into the local parameters only and are not
        /// returned to the caller.
        /// </summary>
        public void ExecuteShowSource(string headerSource, string beforeHTLTAGSource, string headerHTML, string beforeHTMLTag)
        {
            editor.ExecuteShowSource(headerSource, beforeHTLTAGSource, out headerHTML, out beforeHTMLTag);
        }

        public void ExecuteShowSource()
        {
            editor.ExecuteShowSource();
        }

        #region ToolStrip events

        private void iUndo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Undo and redo run the editor command directly. The toolbar and the DOM path are not
            // refreshed here.
            editor.Commands.Undo.Execute();
        }

        private void iRedo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.editor.Commands.Redo.Execute();
        }

        private void iBold_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            editor.Commands.Bold.Execute();
            // Rebuilding the path returns at once unless the command left a different element
            // selected than the one the path was last built for.
            CreateMenuForDomNavigation();
        }

        /// <summary>
        /// Underline on a link is handled through text-decoration, because links are underlined by
        /// default and the command alone cannot remove that. The button is read after it has
        /// toggled.
        /// </summary>
        private void iUnderline_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The branch depends on the tag of the selected element. Anything other than a link
            // uses the Underline command.
            if(editor.currentSelectedElement.tagName.ToLower() == "a")
            {
                if(iUnderline.Down)
                {
                    // Down is already the new state. Turning the button on drops the inline
                    // override, so the link's own underline shows again.
                    editor.currentSelectedElement.style.removeAttribute("textDecoration", 1);
                }
                else
                {
                    // Turning the button off writes text-decoration none on the link itself.
                    editor.currentSelectedElement.style.textDecoration = "None";
                }
            }
            else
            {
                editor.Commands.Underline.Execute();
            }
            CreateMenuForDomNavigation();
        }

        private void iItalic_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            editor.Commands.Italic.Execute();
            CreateMenuForDomNavigation();
        }

        /// <summary>
        /// Bullet and numbered lists exclude each other, so the other button is released and the
        /// Format box and status-bar path are refreshed.
        /// </summary>
        private void iBullet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            editor.Commands.Bullet.Execute();
            // Only the other button's pressed look is released here. The editor command decides
            // the actual list type.
            this.iNumbered.Down = false;
            // UpdateFomat reads the tag of the element now selected, for example "li", and sets
            // the Format box to "<ul>" or "<ol>" from its parent. Passing true also rebuilds the
            // path.
            UpdateFomat(editor.currentSelectedElement.tagName,true);
            // The path was already rebuilt inside UpdateFomat, so this call returns early, because
            // lastWorkingElement now equals the selected element.
            CreateMenuForDomNavigation();
        }

        private void iNumbered_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            editor.Commands.Numbered.Execute();
            this.iBullet.Down = false;
            // Same flow as the bullet handler: the Format box follows the new list element and the
            // path is rebuilt once.
            UpdateFomat(editor.currentSelectedElement.tagName, true);
            CreateMenuForDomNavigation();
        }

        private void iIndent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Indent and outdent run without refreshing the toolbar or the path.
            editor.Commands.Indent.Execute();
        }

        private void iOutdent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            editor.Commands.Outdent.Execute();
        }

        /// <summary>
        /// The check button has already toggled when this runs. Down means the alignment is
        /// applied, and up removes text-align.
        /// </summary>
        private void iJustifyLeft_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Getting the element can change the document first. Text directly in the body is
            // wrapped in a div so that the alignment has a block to sit on.
            IHTMLElement element = getCurrentElementForEditing();
            if (!this.iJustifyLeft.Down)
            {
                // An empty value makes SetStyle remove text-align from the element.
                this.SetStyle("textAlign", "", false, element);
            }
            else
            {
                // Passing true lets SetStyle move a partial selection's alignment up to the
                // nearest block instead of wrapping the selection in a span.
                this.SetStyle("textAlign", "left", true, element);
            }
            // Re-reading the alignment brings the other three buttons in line. For example,
            // pressing Left on a centred block sets text-align to left, and the re-read then
            // releases Center.
            UpdateJustificationCommands();
        }

        private void iJustifyCenter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same flow as iJustifyLeft_ItemClick, with the value "center".
            IHTMLElement element = getCurrentElementForEditing();
            if (!this.iJustifyCenter.Down)
            {
                this.SetStyle("textAlign", "", false, element);
            }
            else
            {
                this.SetStyle("textAlign", "center", true, element);
            }
            UpdateJustificationCommands();
        }

        /// <summary>
        /// Finds the block to align. If the nearest container is &lt;body&gt;, the Format box is
        /// set to &lt;div&gt; and applied first, so text directly in the body gets a wrapping div
        /// that can carry text-align. The loop runs again only when the wrap gave the selection
        /// another block.
        /// </summary>
        private IHTMLElement getCurrentElementForEditing()
        {
            // Returns the nearest block above the selection, the body when no wrap could be made,
            // or null if the lookup fails.
            IHTMLElement element = null;
            try
            {
                // Trace: the caret is in text directly under <body>. The first pass finds body,
                // sets Format to "<div>" and applies it, which wraps the text in a div. The loop
                // test then finds the div, which differs from body, so the second pass returns the
                // div. If the wrap leaves the body selected, the test matches and body is
                // returned.
                do
                {
                    element = getParentElement(editor.currentSelectedElement, null);
                    if ((element == null) || element.tagName.ToLower() != "body")
                    {
                        break;
                    }
                    // Setting EditValue and then calling the HiddenEditor handler directly runs
                    // the same path as choosing "<div>" in the Format box by hand.
                    this.iFormat.EditValue = "<div>";
                    this.iFormat_HiddenEditor(null, null);
                } while (getParentElement(editor.currentSelectedElement, null) != element);

            }
            catch {
            }
            // After a swallowed error, the element found most recently is returned, which may
            // still be null.
            return element;
        }

        private void iJustifyRight_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same flow as iJustifyLeft_ItemClick, with the value "right".
            IHTMLElement element = getCurrentElementForEditing();
            if (!this.iJustifyRight.Down)
            {
                this.SetStyle("textAlign", "", false, element);
            }
            else
            {
                this.SetStyle("textAlign", "right", true, element);
            }
            this.UpdateJustificationCommands();
        }

        private void iJustify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same flow as iJustifyLeft_ItemClick, with the value "justify".
            IHTMLElement element = getCurrentElementForEditing();
            if (!this.iJustify.Down)
            {
                this.SetStyle("textAlign", "", false, element);
            }
            else
            {
                this.SetStyle("textAlign", "justify", true, element);
            }
            this.UpdateJustificationCommands();
        }

        private void iImage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The image dialog is opened through the editor. The toolbar is not refreshed here.
            editor.EditImageProperties(null);
        }

        private void iLink_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A failure during link creation is shown to the user as a message box and does
                // not propagate.
                editor.ExecuteCreateLink();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
        }

        private void iRemoveLink_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This button's Enabled state is never set in updateButtons, so UnLink can run whether
            // or not the selection contains a link.
            editor.Commands.UnLink.Execute();
        }

        private void iAnchor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            editor.InsertAnchor();
        }

        private void iHR_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            editor.Commands.InsertHorizontalRule.Execute();
        }

        /// <summary>
        /// Size changes are applied when the editor closes, through iSize_HiddenEditor, not on
        /// every value change.
        /// </summary>
        private void iSize_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void iShowTags_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The button's own check state is not read. The editor's flag is toggled, and
            // updateButtons later copies it back into Down.
            editor.TagsVisible = !editor.TagsVisible;
        }

        private void iDisableElementEffect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.iDisableElementEffect.Down)
            {
                // Down has already toggled when ItemClick fires, so this is the state the user has
                // just chosen.
                this.iDisableElementEffect.Caption = iDisableElementEffect.AccessibleDescription;
            }
            else
            {
                this.iDisableElementEffect.Caption = iDisableElementEffect.AccessibleName;
            }
            // The check state is the inverse of layout effects: a pressed button turns element
            // effects off. The caption swaps between the two texts kept in the accessible name and
            // description.
            editor.LayoutElementIsEnable = !this.iDisableElementEffect.Down;
        }

        /// <summary>
        /// Applies the chosen block format. None unwraps the element to its plain text (for
        /// &lt;body&gt;, only the inner content), which drops all nested markup.
        /// </summary>
        private void iFormat_HiddenEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A null Format value is treated as FormatNone and written back to the box, so the
            // ToString calls that follow do not meet a null.
            if (this.iFormat.EditValue == null)
            {
                this.iFormat.EditValue = Properties.Resources.FormatNone;
            }
            string itemToAdd = this.iFormat.EditValue.ToString();
            if (this.iFormat.EditValue.ToString() == Properties.Resources.FormatNone)
            {
                itemToAdd = Properties.Resources.FormatNone;
                if(editor.currentSelectedElement.tagName.ToLower()!= "body")
                {
                    // After unwrapping, the FormatNone value still reaches FormatBlock below,
                    // because the selection branch excludes it.
                    editor.currentSelectedElement.outerHTML = editor.currentSelectedElement.outerText;
                }
                else
                {
                    editor.currentSelectedElement.innerHTML = editor.currentSelectedElement.innerText;
                }
            }
            // "<dl>" is swapped for "<dd>" and written back to the Format box before it is applied.
            if (itemToAdd == @"<dl>")
            {
                itemToAdd = "<dd>";
                this.iFormat.EditValue = itemToAdd;
            }
            if (editor.currentSelectionText != null && (editor.currentSelectionText.text != null) && this.iFormat.EditValue.ToString() != Properties.Resources.FormatNone)
            {
                // Example: with "<h2>" and a selection whose markup is "Title", the pasted markup
                // is "<h2>Title</h2>". The closing tag is made by inserting "/" after each "<" in
                // the value.
                string resultText = string.Format("{0}{1}{2}", itemToAdd, editor.currentSelectionText.htmlText, itemToAdd.Replace("<", @"</"));
                editor.currentSelectionText.pasteHTML(resultText);
            }
            else
            {
                // Without a text selection, the block that holds the caret is reformatted by the
                // editor's FormatBlock command, with the tag string as the value.
                editor.Commands.FormatBlock.Execute(false, itemToAdd);
            }
            CreateMenuForDomNavigation();
        }

        /// <summary>
        /// Maps the selected tag to a value in the Format list, such as "&lt;h1&gt;". List and
        /// definition tags map to their own list value. A bare &lt;li&gt; takes &lt;ol&gt; or
        /// &lt;ul&gt; from its parent, and &lt;body&gt; shows None.
        /// </summary>
        private void UpdateFomat(string headingType, bool updateTagdList)
        {
            // Callers can pass the tag in upper case, as UpdateFontProperties does, so it is
            // lowered first.
            headingType = headingType.ToLower();
            if (headingType == "body")
            {
                this.iFormat.EditValue = Properties.Resources.FormatNone;
            }
            else
            {
                switch (headingType)
                {
                    case "li":
                    case "ul":
                    case "ol":
                    case "dl":
                    case "dd":
                    case "dt":
                        // The parent test and the <li> lookup use editor.currentSelectedElement,
                        // not the element whose tag was passed in. When UpdateFontProperties has
                        // climbed past inline wrappers, these two can differ.
                        if (editor.currentSelectedElement.parentElement == null)
                        {
                            iFormat.EditValue = Properties.Resources.FormatNone;
                        }
                        else
                        {
                            if (headingType =="ol")
                            {
                                this.iFormat.EditValue = @"<ol>";
                            }
                            else if (headingType =="ul")
                            {
                                this.iFormat.EditValue = @"<ul>";
                            }
                            else if (headingType =="dl")
                            {
                                this.iFormat.EditValue = @"<dl>";
                            }
                            else if (headingType =="dd")
                            {
                                this.iFormat.EditValue = @"<dd>";
                            }
                            else if (headingType =="dt")
                            {
                                this.iFormat.EditValue = @"<dt>";
                            }
                            else
                            {
                                // An <li> whose parent is neither ol nor ul leaves the Format box
                                // unchanged.
                                string tag = editor.currentSelectedElement.parentElement.tagName.ToLower();
                                if (tag == "ol")
                            {
                                this.iFormat.EditValue = @"<ol>";
                            }
                                else if (tag =="ul")
                            {
                                this.iFormat.EditValue = @"<ul>";
                            }
                            }
                            
                        }
                        break;
                    
                    // Any other tag becomes "<tag>". A tag missing from the Format list leaves the
                    // lookup without a matching row.
                    default:
                        // For example, "p" gives "<p>" and "span" gives "<span>".
                        this.iFormat.EditValue = string.Format(@"<{0}>", headingType);
                        break;
                }
            }
            if (updateTagdList)
            {
                // Only callers that pass true rebuild the path here. updateButtons passes its own
                // updateFormat value through UpdateFontProperties.
                CreateMenuForDomNavigation();
            }
        }

        /// <summary>
        /// Changing the unit re-applies the current size, so the new unit takes effect at once.
        /// </summary>
        private void iFontSizeUnit_HiddenEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The null arguments are not read by the size handler. If the guard is set, it returns
            // at once and nothing is written.
            this.iSize_HiddenEditor(null, null);
        }

        /// <summary>
        /// Applies one CSS property to the selection or its element. In this class it is called
        /// only by the four alignment handlers, with styleName "textAlign" and
        /// setParentIfNotGoodElement true for a value and false for removal. The branches pick the
        /// target: the whole element, the enclosing list, the nearest block, a new span or a new
        /// div around the body content.
        /// </summary>
        private void SetStyle(string styleName, object styleValue, bool setParentIfNotGoodElement, IHTMLElement currentElement)
        {
            // Shared re-entrancy guard. Styles applied from inside another change, or while the
            // toolbar is being refreshed, are ignored.
            if (this.changeIsOnProgress)
            {
                return;
            }
            this.changeIsOnProgress = true;
            bool isBody = currentElement.tagName.ToLower() == "body";
            // When <body> is the target, its inline style is cleared and the style is applied to a
            // new wrapping <div> instead. The body itself never carries the alignment or font.
            if (isBody)
            {
                currentElement.style.cssText = null;
            }
            if (currentElement == null)
            {
                return;
            }
            string tag = currentElement.tagName.ToLower();
            // The edit is grouped into one undo unit, so a single Undo reverts it even when
            // several DOM changes are made. The id is passed through to the editor's undo support.
            this.editor.Commands.FontSize.StartUndoUnit(10014);
            try
            {
                // styleValue must not be null, because ToString is called on it. The alignment
                // handlers pass either a value or an empty string.
                if (!string.IsNullOrEmpty(styleValue.ToString()))
                {
                    // The text-selection branches run only when the editor reports a text range
                    // with non-null text. Otherwise the caret branch further down runs.
                    if ((editor.currentSelectionText != null) && (editor.currentSelectionText.text != null))
                    {
                        string htmlText = "";
                        // When the selection covers the whole element's text, the element is
                        // styled directly. A partial selection is handled by the branches below.
                        if (editor.currentSelectionText.text.Trim() == this.editor.currentSelectedElement.innerText.Trim())
                        {
                            if (isBody)
                            {
                                // For the body, the choice between removing and wrapping reads the
                                // font-family box, not styleValue. When iFontSet shows FormatNone,
                                // the property is removed from the body.
                                if (this.iFontSet.EditValue.ToString() == Properties.Resources.FormatNone)
                                {
                                    currentElement.style.removeAttribute(styleName, 1);
                                }
                                else
                                {
                                    htmlText = string.Format("<div style=\"{0}: {1}\">{2}</div>", styleName, styleValue, editor.currentSelectedElement.innerHTML);
                                    currentElement.innerHTML = htmlText;
                                }
                            }
                            else
                            {
                                // A non-body element whose whole text is selected gets the
                                // property on its own style.
                                currentElement.style.setAttribute(styleName, styleValue, 0);
                            }
                        }
                        else if (tag == "li" || tag == "ol" || tag == "ul")
                        {
                            string strUlOl = "ul,ol";
                            // The style goes on the nearest ul or ol, so the whole list takes it,
                            // not only the selected items.
                            IHTMLElement parentUlOl = getParentElement(strUlOl);
                            if (parentUlOl != null)
                            {
                                parentUlOl.style.setAttribute(styleName, styleValue, 0);
                            }
                        }
                        else if (setParentIfNotGoodElement)
                        {
                            string otherTags = "div,p,h1,h2,h3,h4,h5,h6,li,ul,ol,address,blockquote,dd,dl,dt,pre";
                            // This lookup starts at the selected element itself, so a selected
                            // block element is styled directly rather than its parent.
                            IHTMLElement elementGood = getParentElement(otherTags);
                            if (elementGood != null)
                            {
                                elementGood.style.setAttribute(styleName, styleValue, 0);
                            }
                        }
                        else
                        {
                            // Inline styles on a partial selection wrap only the selected plain
                            // text in a span. Markup inside the selection is replaced by that
                            // text.
                            htmlText = string.Format("<span style=\"{0}: {1}\">", styleName, styleValue) + editor.currentSelectionText.text + "</span>";
                            editor.currentSelectionText.pasteHTML(htmlText);
                        }
                        changeIsOnProgress = false;
                    }
                    else
                    {
                        // "None" removes the style. For an <li>, its own value is removed only if
                        // it has one; otherwise the value is removed from the enclosing list.
                        if (styleValue == "None")
                        {
                            if (tag == "li" || tag == "ol" || tag == "ul")
                            {
                                if (tag == "li" && (editor.currentSelectedElement.style.getAttribute(styleName, 0) != null))
                                {
                                    currentElement.style.removeAttribute(styleName, 1);
                                }
                                else
                                {
                                    string strUlOl = "ul,ol";
                                    IHTMLElement parentUlOl = getParentElement(strUlOl);
                                    if (parentUlOl != null)
                                    {
                                        parentUlOl.style.removeAttribute(styleName, 1);
                                    }
                                }
                            }
                            else
                            {
                                currentElement.style.removeAttribute(styleName, 1);
                            }
                        }
                        else
                        {
                            if (currentElement.tagName.ToLower() == "body")
                            {
                                // With the caret in the body, all body content is moved into one
                                // new div that carries the style.
                                this.editor.currentSelectedElement.innerHTML = string.Format("<div style=\"{0}:{1}\">{2}</div>", styleName, styleValue, this.editor.currentSelectedElement.innerHTML);
                            }
                            else if (setParentIfNotGoodElement)
                            {
                                if (currentElement != null)
                                {
                                    currentElement.style.setAttribute(styleName, styleValue, 0);
                                }
                            }
                            else
                            {
                                currentElement.style.setAttribute(styleName, styleValue, 0);
                            }
                        }
                        changeIsOnProgress = false;
                    }
                }
                else
                {
                    // An empty value, as sent when an alignment button is released, removes the
                    // property from the element.
                    currentElement.style.removeAttribute(styleName, 0);
                }
            }
            catch (Exception)
            {

            }
            // The undo unit is closed and the guard cleared after the try, so both still happen
            // when a DOM call inside it threw.
            this.editor.Commands.FontSize.EndUndoUnit();
            changeIsOnProgress = false;
        }

        /// <summary>
        /// Applies the Size and Unit boxes when the Size editor closes. iFontSizeUnit_HiddenEditor
        /// also calls it with null arguments, which this method never reads.
        /// </summary>
        private void iSize_HiddenEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (changeIsOnProgress)
            {
                return;
            }
            changeIsOnProgress = true;
            // The undo unit opened here is closed in the finally block below, which also runs on
            // the early return for "None".
            this.editor.Commands.FontSize.StartUndoUnit(1015);
            // The font size goes on the nearest block or span above the selection. Passing "span"
            // makes an existing span the target, so repeated changes update it instead of nesting
            // new spans.
            IHTMLElement currentElement = this.getParentElement(this.editor.currentSelectedElement, "span");
            bool isBody = false;
                // As in the other style handlers, a selected body first loses its whole inline
                // style.
                isBody = editor.currentSelectedElement.tagName.ToLower() == "body";
                if (isBody)
                {
                    editor.currentSelectedElement.style.cssText = null;
                }
                try
                {
                    // A null Size box writes nothing. The guard and the undo unit are still
                    // released in finally.
                    if (this.iSize.EditValue != null)
                    {
                        string itemToAdd = this.connvertFonSize();
                        // "None" from connvertFonSize clears both the CSS font-size and the
                        // FontSize attribute, and skips the rest.
                        if (itemToAdd == "None")
                        {
                            // Both forms are removed, because a size can be present as a CSS
                            // property or as a FontSize attribute, and UpdateFontSizePropeties
                            // reads both.
                            currentElement.style.removeAttribute("font-size", 1);
                            currentElement.removeAttribute("FontSize", 1);
                            return;
                        }
                        // With a text selection, the selection is wrapped in a sized span. The
                        // unit defaults to pt, and a decimal comma becomes a dot because CSS needs
                        // "12.5pt", not "12,5pt".
                        if ((editor.currentSelectionText != null) && (editor.currentSelectionText.text != null))
                        {
                            if (this.iFontSizeUnit.EditValue != null)
                            {
                                // Example: step 3 with unit "pt" gives "12" plus "pt", which is
                                // "12pt".
                                itemToAdd = itemToAdd + this.iFontSizeUnit.EditValue.ToString();
                            }
                            else
                            {
                                itemToAdd = itemToAdd + "pt";
                            }
                            if (!string.IsNullOrEmpty(itemToAdd))
                            {
                                itemToAdd = itemToAdd.Replace(",", ".");
                            }
                            // The span wraps the selection's markup through htmlText, so bold text
                            // or links inside the selection keep their tags.
                            string resultText = string.Format("<span style=\"font-size: {0}\">", itemToAdd) + editor.currentSelectionText.htmlText + "</span>";
                            editor.currentSelectionText.pasteHTML(resultText);
                        }
                        else
                        {
                            // Without a selection, the number is parsed with "." turned into ","
                            // for comma-decimal cultures. A result of 0 removes the size instead
                            // of setting "0pt".
                            decimal numericSize = new decimal(2);
                            // TryParse sets its out value to 0 when parsing fails. The initial 2
                            // is therefore overwritten, and a size that cannot be parsed takes the
                            // removal branch below.
                            decimal.TryParse(itemToAdd.Replace(".", ","), out numericSize);

                            if (!string.IsNullOrEmpty(itemToAdd))
                            {
                                // Example: "10" with an empty Unit box becomes "10pt" and is set
                                // as the font-size of the target element.
                                itemToAdd = itemToAdd.Replace(",", ".").Replace(";", ".");
                            }
                            
                            if (this.iFontSizeUnit.EditValue != null)
                            {
                                itemToAdd = itemToAdd + this.iFontSizeUnit.EditValue.ToString();
                            }
                            else
                            {
                                itemToAdd = itemToAdd + "pt";
                            }
                            if (numericSize == new decimal(0))
                            {
                                currentElement.style.removeAttribute("font-size", 1);
                                currentElement.removeAttribute("FontSize", 1);
                            }
                            else
                            {
                                currentElement.style.fontSize = itemToAdd;
                            }
                        }
                    }
                }
                catch
                {

                }
                finally
                {
                    changeIsOnProgress = false;
                    this.editor.Commands.FontSize.EndUndoUnit();
                }
        }

        /// <summary>
        /// Turns the Size box value into a numeric string. With unit pt or px, the sizes 1 to 7 map
        /// to 8, 10, 12, 18, 24, 36 and 48, so size 4 in pt yields "18". A size outside 1 to 7
        /// leaves "None". Any other unit passes the typed value through unchanged. A parse failure
        /// also returns "None", which callers treat as removing the size.
        /// </summary>
        private string connvertFonSize()
        {
            // Maps the Size box to a number string for iSize_HiddenEditor. It fills empty Size or
            // Unit boxes as a side effect before reading them.
            string result = "None";
            try
            {
                if (this.iSize.EditValue == null)
                {
                    // Empty boxes are filled with size 2 and unit pt, which the caller then sees
                    // in the toolbar as well.
                    this.iSize.EditValue = 2;
                }

                if (this.iFontSizeUnit.EditValue == null)
                {
                    this.iFontSizeUnit.EditValue = "pt";
                }
                if (iFontSizeUnit.EditValue.ToString() == "pt" || iFontSizeUnit.EditValue.ToString() == "px")
                {
                    // int.Parse accepts only whole numbers. A box showing "12.5", or the "None"
                    // text that UpdateFontSizePropeties writes, throws here, and the method
                    // returns "None".
                    switch (int.Parse(this.iSize.EditValue.ToString()))
                    {
                        case 1:
                            result = "8";
                            break;

                        case 2:
                            result = "10";
                            break;

                        case 3:
                            result = "12";
                            break;

                        case 4:
                            result = "18";
                            break;

                        case 5:
                            result = "24";
                            break;

                        case 6:
                            result = "36";
                            break;

                        case 7:
                            result = "48";
                            break;

                    }
                }
                else
                {
                    // Example: "1.5" with unit "em" returns "1.5", and iSize_HiddenEditor turns it
                    // into "1.5em".
                    result = this.iSize.EditValue.ToString();
                }
            }
            catch (Exception)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Fills the Format, colour and font-family boxes from the selection. EM, STRONG, U and B
        /// wrappers are skipped first, so the Format box shows the real block (for example
        /// &lt;p&gt;), not &lt;strong&gt;.
        /// </summary>
        private void UpdateFontProperties(bool updateFormat, IHTMLElement currentElement)
        {
            // Reads the Format box, the two colour pairs and the font-family box from the
            // document. The box values set here are only display, because updateButtons holds the
            // guard while this runs.
            IHTMLElement parentElement;
            string allTags;
            if (editor.currentSelectedElement != null)
            {
                parentElement = currentElement;
                allTags = "EM,STRONG,U,B";

                if(allTags.IndexOf(parentElement.tagName.ToUpper()) > -1)
                {
                    while (allTags.IndexOf(parentElement.tagName.ToUpper()) > -1)
                    {
                        parentElement = parentElement.parentElement;
                        // A chain of wrappers that reaches the top leaves parentElement null, and
                        // the Format box then shows "None".
                        if(parentElement == null) break;
                    }
                }


                if (parentElement != null)
                {
                    // updateFormat is passed on, so UpdateFomat decides whether to rebuild the
                    // path.
                    UpdateFomat(parentElement.tagName.ToUpper(), updateFormat);
                    if (this.iFonBackColor.EditValue == null)
                    {
                        if (parentElement != null)
                        {
                            // The background hex box is read from a BACKGROUND-COLOR attribute
                            // only while the colour box is empty. When the element has a style
                            // object, the style values read below replace it.
                            this.iFontBCHTMLCode.EditValue = parentElement.getAttribute("BACKGROUND-COLOR", 0);
                            if (this.iFonBackColor.EditValue != null)
                            {
                                try
                                {
                                    this.iFonBackColor.EditValue = ColorTranslator.FromHtml(this.iFontBCHTMLCode.EditValue.ToString());
                                }
                                catch
                                {
                                    this.iFonBackColor.EditValue = null;
                                }
                            }
                        }
                        else
                        {
                            this.iFontBCHTMLCode.EditValue = null;
                            this.iFonBackColor.EditValue = null;
                        }
                    }
                    if (parentElement.style != null)
                    {
                        // Both hex boxes take the raw style strings, such as "#ff0000" or "red",
                        // before the colour boxes are derived from them.
                        this.iFontColorHTMLCode.EditValue = parentElement.style.color;
                        this.iFontBCHTMLCode.EditValue = parentElement.style.backgroundColor;
                        try
                        {
                            if ((parentElement.style.color) != null)
                            {
                                // ColorTranslator.FromHtml parses hex and named colours. Text it
                                // cannot parse throws, and the colour box is cleared.
                                this.iTextColor.EditValue = ColorTranslator.FromHtml(parentElement.style.color.ToString());
                            }
                            else
                            {
                                this.iTextColor.EditValue = null;
                            }
                        }
                        catch
                        {
                            this.iTextColor.EditValue = null;
                        }
                        try
                        {
                            if (parentElement.style.backgroundColor != null)
                            {
                                this.iFonBackColor.EditValue = ColorTranslator.FromHtml(parentElement.style.backgroundColor.ToString());
                            }
                            else
                            {
                                this.iFonBackColor.EditValue = null;
                            }
                        }
                        catch
                        {
                            this.iFonBackColor.EditValue = null;
                        }

                    }
                    else
                    {
                        this.iFontColorHTMLCode.EditValue = null;
                        this.iTextColor.EditValue = null;
                        this.iFonBackColor.EditValue = null;
                        this.iFontBCHTMLCode.EditValue = null;
                    }

                    // With no colour on the element, the ancestors are searched up to <html> for
                    // an inline color, so inherited colours show in the toolbar.
                    if (this.iFontColorHTMLCode.EditValue == null)
                    {
                        if (parentElement != null)
                        {
                            // The climb checks each ancestor's inline color and stops at the first
                            // one that has it, at <html>, or at the top. When it stops at <html>,
                            // the box takes html's own inline color.
                            while (parentElement.style.color == null)
                            {
                                parentElement = parentElement.parentElement;
                                if (parentElement == null || (parentElement.style.color != null || parentElement.tagName.ToLower() == "html"))
                                {
                                    break;
                                }
                            }
                        }
                        if (parentElement != null)
                        {
                            this.iFontColorHTMLCode.EditValue = parentElement.style.color;
                        }
                        else
                        {
                            this.iFontColorHTMLCode.EditValue = null;
                        }
                        if (this.iFontColorHTMLCode.EditValue != null)
                        {
                            try
                            {
                                this.iTextColor.EditValue = ColorTranslator.FromHtml(this.iFontColorHTMLCode.EditValue.ToString());
                            }
                            catch
                            {
                                this.iTextColor.EditValue = null;
                            }
                        }
                    }

                }
                else
                {
                    // The literal "None" is used here, while UpdateFomat uses the FormatNone
                    // resource for a selected body.
                    this.iFormat.EditValue = "None";
                }
            }
            // Font family is taken from the element, or for list items from the <li> or the
            // enclosing list, walking up to <html>. If no inline value is found, the document's
            // FontName command value is used.
            Object fontFamily = null;
            // This part uses currentElement as passed in, without skipping inline wrappers, so a
            // family set on a <strong> is found on the <strong> itself.
            string tag = currentElement.tagName.ToLower();
            if (tag == "li" || tag == "ol" || tag == "ul")
            {
                if (tag == "li" && currentElement.style.fontFamily != null)
                {
                    fontFamily = currentElement.style.fontFamily;
                }
                else
                {
                    string strUlOl = "ul,ol";
                    IHTMLElement parentUlOl = getParentElement(strUlOl);
                    if (parentUlOl != null)
                    {
                        while (parentUlOl.style.fontFamily == null)
                        {
                            parentUlOl = parentUlOl.parentElement;
                            // The climb from the list stops at the first ancestor with an inline
                            // family, at <html>, or at the top.
                            if (parentUlOl == null || parentUlOl.style.fontFamily != null || parentUlOl.tagName.ToLower() == "html")
                            {
                                break;
                            }
                        }
                        fontFamily = parentUlOl.style.fontFamily;
                    }
                }
            }
            else
            {
                if (currentElement.style.fontFamily == null)
                {
                    IHTMLElement element = currentElement;
                    while (element.style.fontFamily == null)
                    {
                        element = element.parentElement;
                        if (element == null || element.style.fontFamily != null || element.tagName.ToLower() == "html")
                        {
                            break;
                        }
                    }
                    if (element != null)
                    {
                        fontFamily = element.style.fontFamily;
                    }
                }
                else if (currentElement.style.fontFamily != null)
                {
                    fontFamily = currentElement.style.fontFamily;
                }
                if (fontFamily == null)
                {
                    fontFamily = editor.GetPropetyValue("FontName");
                }
            }
            if (fontFamily != null)
            {
                // A null family leaves the box showing its previous value.
                iFontSet.EditValue = fontFamily;
            }

        }

        /// <summary>
        /// Reads the size of the current element, or of its nearest non-inline ancestor, into the
        /// Size and Unit boxes. EM, STRONG, U and B wrappers are skipped first, so bold text inside
        /// a sized span reports the span's size.
        /// </summary>
        private void UpdateFontSizePropeties(IHTMLElement currentElement)
        {
            // Reads the Size and Unit boxes back from the document, using the same thresholds that
            // connvertFonSize writes.
            Font currentFont = this.editor.SelectedFont;
            float size;
            if (currentFont == null)
            {
                size = 0f;
            }
            else
            {
                size = currentFont.Size;
            }
            // An empty FontSize command value means the selection has mixed sizes, and size is
            // then forced to 0.
            string fontSize = this.editor.domDocument.queryCommandValue("FontSize").ToString();

            if (fontSize =="")
            {
                size = 0f;
            }

            bool foundSize = false;
                if (currentElement != null)
                {
                    try
                    {
                        string allTags = "EM,STRONG,U,B";
                        // IndexOf runs on the comma string, so any tag name that is a substring of
                        // "EM,STRONG,U,B" also counts as inline here. That includes "S" and
                        // "STRONG".
                        while (allTags.IndexOf(currentElement.tagName.ToUpper()) > -1)
                        {
                            currentElement = currentElement.parentElement;
                            if (currentElement == null) break;
                        }

                        if (currentElement == null)
                        {
                            // Returning here skips the reset at the end, so the Size box keeps its
                            // previous value when only inline wrappers were found.
                            return;
                        }
                        decimal d = new decimal(0);
                        string fontSizeAll = "";
                        // strUnit starts as "px", but it is replaced whenever the element has an
                        // inline font-size. Without one it is not consulted.
                        string strUnit = "px";

                        object fontSizeMenu = null;
                        string tag = currentElement.tagName.ToLower();
                        if (tag == "li" || tag == "ol" || tag == "ul")
                        {
                            if (tag == "li" && editor.currentSelectedElement.style.fontSize != null)
                            {
                                fontSizeMenu = editor.currentSelectedElement.style.fontSize;
                            }
                            else
                            {
                                allTags = "ul,ol";
                                // If no ul or ol encloses the selection, currentElement becomes
                                // null. The next access throws, the catch swallows it, and the
                                // Size box is cleared at the end.
                                currentElement = getParentElement(allTags);
                                if (currentElement != null)
                                {
                                    fontSizeMenu = currentElement.style.fontSize;
                                }
                            }
                        }


                        if (currentElement.style.fontSize != null)
                        {
                            // Unit suffixes are stripped to get the number, and "." becomes ","
                            // before the decimal parse. "12.5pt" becomes "12,5", and strUnit keeps
                            // the remaining "pt". The first matching unit wins, checked in the
                            // order px, pt, cm, mm, in, %, em.
                            fontSizeAll = currentElement.style.fontSize.ToString().ToLower().Replace("px", "").Replace("pt", "").Replace("in", "").Replace("cm", "").Replace("mm", "").Replace("em", "").Replace("pc", "").Replace("ex", "").Replace("%", "").Replace(".", ",");
                            // Example: "14px" gives fontSizeAll "14" and strUnit "px", so the pt
                            // and px branch below applies.
                            strUnit = currentElement.style.fontSize.ToString().Replace(fontSizeAll.ToString(), "");
                            string styleFontSize = currentElement.style.fontSize.ToString().ToLower();
                            string uniti = "None";
                            if (styleFontSize.Contains("px"))
                            {
                                uniti = "px";
                            }
                            else if (styleFontSize.Contains("pt"))
                            {
                                uniti = "pt";
                            }
                            else if (styleFontSize.Contains("cm"))
                            {
                                uniti = "cm";
                            }
                            else if (styleFontSize.Contains("mm"))
                            {
                                uniti = "mm";
                            }
                            else if (styleFontSize.Contains("in"))
                            {
                                uniti = "in";
                            }
                            else if (styleFontSize.Contains("%"))
                            {
                                uniti = "%";
                            }
                            else if (styleFontSize.Contains("em"))
                            {
                                uniti = "em";
                            }
                            else if (styleFontSize.Contains("px"))
                            {
                                uniti = "in";
                            }
                            else if (styleFontSize.Contains("e%"))
                            {
                                uniti = "%";
                            }
                            // The Unit box takes the detected unit, or "None" when none of the
                            // listed units appears in the value.
                            this.iFontSizeUnit.EditValue = uniti;
                        }
                        else
                        {
                            // Without an inline font-size, a FontSize attribute is consulted. If
                            // that is empty too, Size shows "None" and the method stops, leaving
                            // the unit set to pt.
                            fontSizeMenu = currentElement.getAttribute("FontSize", 0);

                            string tempFontSizeMenu = "";
                            if (fontSizeMenu != null)
                            {
                                tempFontSizeMenu = fontSizeMenu.ToString();
                            }
                            if (string.IsNullOrEmpty(tempFontSizeMenu))
                            {
                                // The "None" text written here later makes connvertFonSize return
                                // "None". Applying the size without changing it therefore removes
                                // it.
                                this.iSize.EditValue = "None";
                                foundSize = true;
                            }
                            this.iFontSizeUnit.EditValue = "pt";
                        }

                        if (foundSize) return;


                        decimal.TryParse(fontSizeAll.Replace(".", ","), out d);

                        // A size that does not parse to a non-zero number clears the Size box
                        // instead of picking a step.
                        if (d == new decimal(0) && foundSize != true)
                        {
                            this.iSize.EditValue = null;
                            foundSize = true;
                        }

                        // These thresholds are the same ones used in connvertFonSize, so a size
                        // set through the toolbar reads back as the same step. For example, 14px
                        // has d = 14, which is at least 12 and below 18, giving step 3. Anything
                        // at or above 48 gives step 7.
                        if ((strUnit.Contains("pt") || strUnit.Contains("px")) && !foundSize)
                        {
                                if (d < new decimal(10))
                                {
                                    this.iSize.EditValue = 1;
                                    foundSize = true;
                                }
                                else if (d < new decimal(12))
                                {
                                    this.iSize.EditValue = 2;
                                    foundSize = true;

                                }
                                else if (d < new decimal(18))
                                {
                                    this.iSize.EditValue = 3;
                                    foundSize = true;

                                }
                                else if (d < new decimal(24))
                                {
                                    this.iSize.EditValue = 4;
                                    foundSize = true;

                                }
                                else if (d < new decimal(36))
                                {
                                    this.iSize.EditValue = 5;
                                    foundSize = true;

                                }
                                else if (d < new decimal(48))
                                {
                                    this.iSize.EditValue = 6;
                                    foundSize = true;
                                }
                                else
                                {
                                    this.iSize.EditValue = 7;
                                    foundSize = true;
                                }
                        }
                        else
                        {
                            // Units other than pt and px show the raw number, not a 1 to 7 step.
                            this.iSize.EditValue = d;
                            foundSize = true;
                        }

                    }
                    catch (Exception)
                    {

                    }
                }
            
            if (!foundSize)
            {
                // Any path that ends here without a size, including a swallowed exception, clears
                // the Size box.
                this.iSize.EditValue = null;
            }
        }

        /// <summary>
        /// Applies the chosen font family using the same rules as SetStyle: whole-element selection
        /// styles the element, list items style the enclosing list, a partial selection is wrapped
        /// in a span, and &lt;body&gt; gets a wrapping div.
        /// </summary>
        private void iFontSet_HiddenEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.changeIsOnProgress)
            {
                return;
            }
            this.changeIsOnProgress = true;
            // As in SetStyle, a selected body first loses its whole inline style.
            bool isBody = editor.currentSelectedElement.tagName.ToLower() == "body";
            if (isBody)
            {
                editor.currentSelectedElement.style.cssText = null;
            }
            changeIsOnProgress = true;
            string tagName = editor.currentSelectedElement.tagName.ToLower();
            // All edits below share one undo unit, which is closed at the end of the method.
            editor.Commands.FontSize.StartUndoUnit(1007);
            // A null font box writes nothing, but the method still closes the undo unit and clears
            // the guard.
            if (this.iFontSet.EditValue != null)
            {
                if ((editor.currentSelectionText != null) && (editor.currentSelectionText.text != null))
                {
                    string htmlText = "";
                    // A selection that covers all the element's text styles the element itself.
                    // The comparison uses trimmed plain text.
                    if (editor.currentSelectionText.text.Trim() == editor.currentSelectedElement.innerText.Trim())
                    {
                        if (isBody)
                        {
                            // The body branch compares with the FormatNone resource, while the
                            // caret branch below compares with the literal "None".
                            if (this.iFontSet.EditValue.ToString() == Properties.Resources.FormatNone)
                            {
                                this.editor.currentSelectedElement.style.fontFamily = null;
                            }
                            else
                            {
                                htmlText = string.Format("<div style=\"font-family: {0}\">{1}</div>", this.iFontSet.EditValue.ToString(), this.editor.currentSelectedElement.innerHTML);
                                this.editor.currentSelectedElement.innerHTML = htmlText;
                            }
                        }
                        else
                        {
                            editor.currentSelectedElement.style.fontFamily = this.iFontSet.EditValue.ToString();
                        }
                    }
                    else
                        if (tagName == "li" || tagName == "ol" || tagName == "ul")
                        {
                            string strUlOl = "ul,ol";
                            IHTMLElement parentUlOl = getParentElement(strUlOl);
                            if (parentUlOl != null)
                            {
                                parentUlOl.style.fontFamily = this.iFontSet.EditValue.ToString();
                            }
                        }
                        else
                        {
                            // Only the selection's plain text goes into the span, so markup inside
                            // a partial selection is replaced by its text.
                            htmlText = string.Format("<span style=\"font-family: {0}\">", this.iFontSet.EditValue.ToString()) + editor.currentSelectionText.text + "</span>";
                            editor.currentSelectionText.pasteHTML(htmlText);
                        }
                    changeIsOnProgress = false;
                }
                else
                {

                    if (this.iFontSet.EditValue.ToString() == "None")
                    {
                        if (tagName == "li" || tagName == "ol" || tagName == "ul")
                        {
                            if (tagName == "li" && (editor.currentSelectedElement.style.fontFamily != null))
                            {
                                editor.currentSelectedElement.style.removeAttribute("fontFamily", 1);
                            }
                            else
                            {
                                string strUlOl = "ul,ol";
                                IHTMLElement parentUlOl = getParentElement(strUlOl);
                                if (parentUlOl != null)
                                {
                                    parentUlOl.style.removeAttribute("fontFamily", 1);
                                }
                            }
                        }
                        else
                        {
                            editor.currentSelectedElement.style.removeAttribute("fontFamily", 1);
                        }
                    }
                    else
                    {
                        if (editor.currentSelectedElement.tagName.ToLower() == "body")
                        {
                            // Example: family "Arial" with the caret in the body puts a div with
                            // style font-family:Arial around all body content.
                            this.editor.currentSelectedElement.innerHTML = string.Format("<div style=\"font-family:{0}\">{1}</div>", this.iFontSet.EditValue.ToString(), editor.currentSelectedElement.innerHTML);
                        }
                        else
                        {
                            editor.currentSelectedElement.style.fontFamily = this.iFontSet.EditValue.ToString();

                        }
                    }
                    changeIsOnProgress = false;
                }
            }
            editor.Commands.FontSize.EndUndoUnit();
            changeIsOnProgress = false;
        }

        /// <summary>
        /// Inline tags to skip when climbing to a block. Names in removeString are taken out, so
        /// they stop the climb.
        /// </summary>
        private ArrayList GetTheTagsToGetParent(string removeString)
        {
            // Example: "span" leaves em, font, u, b, strong and a, and "span,a" leaves em, font,
            // u, b and strong. Matching is exact and case-sensitive, so "SPAN" removes nothing.
            string textTags = "em,span,font,u,b,strong,a";
            string[] tags = textTags.Split(new char[] { ',' });
            ArrayList lstTags = new ArrayList();
            lstTags.AddRange(tags);
            if (!string.IsNullOrEmpty(removeString))
            {
                string[] removeTStrings = removeString.Split(new char[] { ',' });
                if (removeTStrings.Length > 0)
                {
                    foreach (string s in removeTStrings)
                    {
                        if (!string.IsNullOrEmpty(s))
                        {
                            lstTags.Remove(s);
                        }
                    }
                }
            }
            return lstTags;
        }

        /// <summary>
        /// The base list of block tags is always returned. A non-empty argument appends its extra
        /// tags without duplicates.
        /// </summary>
        private ArrayList GetTheTagsPossibleParent(string addSTRING)
        {
            // The base list has 17 block tags. "span" adds an 18th, and a tag already in the list
            // is not added twice.
            string textTags = "div,p,h1,h2,h3,h4,h5,h6,li,ul,ol,address,blockquote,dd,dl,dt,pre";
            string[] tags = textTags.Split(new char[] { ',' });
            ArrayList lstTags = new ArrayList();
            lstTags.AddRange(tags);
            if (!string.IsNullOrEmpty(addSTRING))
            {
                string[] addTaString = addSTRING.Split(new char[] { ',' });
                if (addTaString.Length > 0)
                {
                    foreach (string s in addTaString)
                    {
                        if (!string.IsNullOrEmpty(s) )
                        {
                            if (lstTags.IndexOf(s) == -1)
                                lstTags.Add(s);
                        }
                    }
                }
            }
            return lstTags;
        }

        /// <summary>
        /// Climbs from currentElement past inline tags (em, span, font, u, b, strong, a, minus any
        /// passed in stringTOHaveOrRemove). It stops at the first block tag, at &lt;body&gt; or at
        /// the top. Passed tags are also added to the block list, so passing "span" makes a span
        /// count as a stopping point.
        /// </summary>
        private IHTMLElement getParentElement(IHTMLElement currentElement, string stringTOHaveOrRemove)
        {
            // Trace: selection in <b> inside <span> inside <p>. With "span", b is skipped, span is
            // in the block list and is returned. Without it, span is inline too, so the climb goes
            // on to p, which is returned. A block start such as <p> never enters the loop and is
            // returned unchanged, and a start in the body returns the body.
            IHTMLElement element = currentElement;
            ArrayList lstTags = GetTheTagsToGetParent(stringTOHaveOrRemove);
            ArrayList lstPossibleParentes = GetTheTagsPossibleParent(stringTOHaveOrRemove);

            // The loop condition tests the starting element's tag, not the climbing one. Exits
            // happen through the breaks inside the loop.
            while (lstTags.IndexOf(currentElement.tagName.ToLower()) > -1)
            {
                if (element.parentElement == null || lstPossibleParentes.IndexOf(element.tagName.ToLower()) > -1)
                {
                    break;
                }
                else
                {
                    element = element.parentElement;
                    if (element != null && element.tagName.ToLower() == "body" || element == null)
                    {
                        break;
                    }
                }
            }
            return element;
        }

        /// <summary>
        /// Climbs from the current selection to the first element whose tag is in the comma list,
        /// for example "ul,ol". Returns null when no ancestor matches.
        /// </summary>
        private IHTMLElement getParentElement(string otherTags)
        {
            // The search starts at the selected element itself, so a selected <ul> is returned
            // directly when "ul,ol" is passed. Names are compared with the lowered tag, so the
            // list has to be in lower case.
            IHTMLElement element = editor.currentSelectedElement;
            string[] tags = otherTags.Split(new char[] { ',' });
            ArrayList lstTags = new ArrayList();
            lstTags.AddRange(tags);
            while (lstTags.IndexOf(element.tagName.ToLower()) == -1)
            {
                element = element.parentElement;
                if (element == null)
                {
                    break;
                }
            }
            return element;
        }

        /// <summary>
        /// Applies the colour picked in the colour box and mirrors it as lower-case hex in the HTML
        /// code box. With the guard set, the code box's change handler does nothing.
        /// </summary>
        private void iTextColor_HiddenEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.changeIsOnProgress)
            {
                return;
            }
            this.changeIsOnProgress = true;
            // As in the other style handlers, a selected body first loses its whole inline style.
            bool isBody =  this.editor.currentSelectedElement.tagName.ToLower() == "body";
            if (isBody)
            {
                this.editor.currentSelectedElement.style.cssText = null;
            }
            try
            {
                // Undo unit 1012 is closed in the finally block, so the early return for
                // transparent also closes it.
                this.editor.Commands.ForeColor.StartUndoUnit(1012);
                // ToHtml gives "#rrggbb" for unnamed colours, the colour's name for known colours
                // (Color.Red gives "red" after lowering), "transparent" for Color.Transparent and
                // an empty string for Color.Empty. A null colour box fails the cast and lands in
                // the catch.
                string htmlColor = ColorTranslator.ToHtml((Color)this.iTextColor.EditValue).ToString().ToLower();
                // Transparent or empty removes the colour from the element instead of writing
                // "transparent".
                if (string.IsNullOrEmpty(htmlColor) || htmlColor.ToLower()=="transparent")
                {
                    this.editor.currentSelectedElement.style.removeAttribute("color", 1);
                    this.iFontColorHTMLCode.EditValue = htmlColor;
                    this.changeIsOnProgress = false;
                    return;
                }
                if (this.iTextColor.EditValue != null)
                {
                    if ((this.editor.currentSelectionText != null) && (this.editor.currentSelectionText.text != null))
                    {
                        if (isBody)
                        {
                            // With a selection and the body selected, the whole body content is
                            // wrapped, not only the selected text.
                            string htmlText = string.Format("<div style=\"color: {0}\">{1}</div>", htmlColor, this.editor.currentSelectedElement.innerHTML);
                            this.editor.currentSelectedElement.innerHTML = htmlText;

                        }
                        else
                        {
                            // Otherwise the selection's markup is wrapped in a coloured span, so
                            // tags inside the selection are kept.
                            string htmlText = string.Format("<span style=\"color: {0}\">{1}</span>", htmlColor, this.editor.currentSelectionText.htmlText);
                            this.editor.currentSelectionText.pasteHTML(htmlText);
                        }
                    }
                    else
                        if (this.iTextColor.EditValue.ToString() == "None")
                        {
                            this.editor.Commands.ForeColor.StartUndoUnit(1002);
                            this.editor.currentSelectedElement.style.removeAttribute("color", 1);
                            this.editor.currentSelectedElement.removeAttribute("color", 1);
                            this.editor.Commands.ForeColor.EndUndoUnit();
                        }
                        else
                        {
                            // Without a selection, the colour goes on the nearest block or
                            // existing span or link, so links can be recoloured directly.
                            IHTMLElement element = getParentElement(editor.currentSelectedElement, "span,a");
                            element.style.color = htmlColor;
                        }
                }
                this.iFontColorHTMLCode.EditValue = htmlColor;
                this.changeIsOnProgress = false;
            }
            catch (Exception)
            {
                this.changeIsOnProgress = false;
            }
            finally
            {
                this.editor.Commands.ForeColor.EndUndoUnit();
            }
        }


        /// <summary>
        /// Same as iTextColor_HiddenEditor, but starts from the typed HTML code. Afterwards the
        /// colour box is synced through ColorTranslator.FromHtml, which throws on text it cannot
        /// parse. That exception lands in the catch, which resets the guard.
        /// </summary>
        private void iFontColorHTMLCode_EditValueChanged(object sender, EventArgs e)
        {
            if (changeIsOnProgress)
            {
                return;
            }
            this.changeIsOnProgress = true;
            // As in the colour-box handler, a selected body first loses its whole inline style.
            bool isBody = this.editor.currentSelectedElement.tagName.ToLower() == "body";
            if (isBody)
            {
                this.editor.currentSelectedElement.style.cssText = null;
            }

            try
            {
                // Undo unit 1013 is closed in finally, so every exit path releases it.
                this.editor.Commands.ForeColor.StartUndoUnit(1013);
                // A null code box fails on ToString, and the catch only resets the guard.
                string htmlColor = this.iFontColorHTMLCode.EditValue.ToString().ToLower();
                if (string.IsNullOrEmpty(htmlColor) || htmlColor.ToLower() == "transparent")
                {
                    editor.currentSelectedElement.style.removeAttribute("color", 1);
                    IHTMLElement currentPrent = editor.currentSelectedElement.parentElement;
                    this.iTextColor.EditValue = null;
                    this.changeIsOnProgress = false;
                    return;
                }
                if (this.iFontColorHTMLCode.EditValue != null)
                {
                    if ((this.editor.currentSelectionText != null) && (this.editor.currentSelectionText.text != null))
                    {
                        if (isBody)
                        {
                            string htmlText = string.Format("<div style=\"color: {0}\">{1}</div>", htmlColor, this.editor.currentSelectedElement.innerHTML);
                            this.editor.currentSelectedElement.innerHTML = htmlText;

                        }
                        else
                        {
                            string htmlText = string.Format("<span style=\"color: {0}\">{1}</span>", htmlColor, this.editor.currentSelectionText.htmlText);
                            this.editor.currentSelectionText.pasteHTML(htmlText);
                        }
                    }
                    else
                        if (this.iFontColorHTMLCode.EditValue.ToString() == Properties.Resources.FormatNone)
                        {
                            this.editor.currentSelectedElement.style.removeAttribute("color", 1);
                            this.editor.currentSelectedElement.removeAttribute("color", 1);
                        }
                        else
                        {
                            // Without a selection the colour goes on the nearest block, span or
                            // link, as in the colour-box handler.
                            IHTMLElement element = getParentElement(editor.currentSelectedElement, "span,a");
                            element.style.color = htmlColor;
                        }
                }
                this.iTextColor.EditValue = ColorTranslator.FromHtml(htmlColor);
                this.changeIsOnProgress = false;
            }
            catch (Exception)
            {
                this.changeIsOnProgress = false;
            }
            finally
            {
                this.editor.Commands.ForeColor.EndUndoUnit();
            }
        }

        /// <summary>
        /// Background colour for the selection or current element. A partial selection is wrapped
        /// in a span holding only its plain text.
        /// </summary>
        private void iFonBackColor_HiddenEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.changeIsOnProgress)
            {
                return;
            }
            this.changeIsOnProgress = true;
            try
            {
                // This is the same ToHtml conversion as in the text colour handler. A null box
                // fails the cast, and the catch resets the guard.
                string htmlColor = ColorTranslator.ToHtml((Color)this.iFonBackColor.EditValue).ToString().ToLower();
                if (string.IsNullOrEmpty(htmlColor) || htmlColor.ToLower() == "transparent")
                {
                    this.editor.currentSelectedElement.style.removeAttribute("background-color", 1);
                    this.iFontBCHTMLCode.EditValue = htmlColor;
                    this.changeIsOnProgress = false;
                    return;
                }
                if (this.iFonBackColor.EditValue != null)
                {
                    if ((this.editor.currentSelectionText != null) && (this.editor.currentSelectionText.text != null))
                    {
                        // Partial and whole selections are handled alike here. The selection's
                        // plain text is wrapped, with no special case for the body or a block.
                        string htmlText = string.Format("<span style=\"background-color: {0}\">{1}</span>", htmlColor, this.editor.currentSelectionText.text);
                        this.editor.currentSelectionText.pasteHTML(htmlText);
                    }
                    else
                        if (this.iFonBackColor.EditValue.ToString() == "None")
                        {
                            // Only this None branch opens an undo unit. The other background paths
                            // change the document without one.
                            this.editor.Commands.ForeColor.StartUndoUnit(1008);
                            this.editor.currentSelectedElement.style.removeAttribute("background-color", 1);
                            this.editor.currentSelectedElement.removeAttribute("background-color", 1);
                            this.editor.Commands.ForeColor.EndUndoUnit();
                        }
                        else
                        {
                            // Without a selection, the background goes on the selected element
                            // itself, not on a parent block.
                            this.editor.currentSelectedElement.style.backgroundColor = htmlColor;
                            // A direct style change is not recorded as an edit by itself, so the
                            // change is reported to the editor.
                            this.editor.NotifyHtmlChanged(HtmlChangedReason.UserEdit);
                        }
                }
                this.iFontBCHTMLCode.EditValue = htmlColor;
                this.changeIsOnProgress = false;
            }
            catch (Exception)
            {
                this.changeIsOnProgress = false;
            }
        }

        /// <summary>
        /// A typed background code is applied to the current element. If the code cannot be parsed
        /// as a colour, the background is cleared instead.
        /// </summary>
        private void iFontBCHTMLCode_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.changeIsOnProgress)
                {
                    return;
                }
                this.changeIsOnProgress = true;
                if (this.iFontBCHTMLCode.EditValue == null)
                {
                    // A cleared box removes the element's background and empties the colour box.
                    this.editor.currentSelectedElement.style.backgroundColor = null;
                    this.iFonBackColor.EditValue = null;
                    this.changeIsOnProgress = false;
                    return;
                }
                string htmlColor = this.iFontBCHTMLCode.EditValue.ToString();
                if (string.IsNullOrEmpty(htmlColor))
                {
                    this.editor.currentSelectedElement.style.backgroundColor = null;
                }
                else
                {
                    // The style is written before the colour box is synced. A string that the
                    // style accepts but FromHtml rejects is therefore set first and then cleared
                    // again by the catch.
                    this.editor.currentSelectedElement.style.backgroundColor = htmlColor;
                    this.iFonBackColor.EditValue = ColorTranslator.FromHtml(htmlColor);
                }
                string colortext = this.editor.currentSelectedElement.style.cssText;
                this.changeIsOnProgress = false;
            }
            catch (Exception)
            {
                this.editor.currentSelectedElement.style.backgroundColor = null;
                this.iFonBackColor.EditValue = null;
                this.changeIsOnProgress = false;
            }
        }

        /// <summary>
        /// The button next to the text colour code opens the editor's colour picker, starting from
        /// black when no colour is set. The result is written both as hex and onto the current
        /// element.
        /// </summary>
        private void repositoryItemButtonEditFontHtmlColorCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (this.changeIsOnProgress)
                {
                    return;
                }


                this.changeIsOnProgress = true;
                if (this.iTextColor.EditValue == null)
                {
                    this.iTextColor.EditValue = Color.Black;
                }
                this.Cursor = Cursors.WaitCursor;
                this.iTextColor.EditValue = this.editor.GetColorFromColorPicker((Color)this.iTextColor.EditValue);
                this.Cursor = Cursors.Default;
                // Unlike the colour-box handler, the hex is not lowered here, so it keeps ToHtml's
                // own casing.
                this.iFontColorHTMLCode.EditValue = ColorTranslator.ToHtml((Color)this.iTextColor.EditValue);
                if (this.iFontColorHTMLCode.EditValue != null)
                {
                    // The colour goes straight onto the selected element's style, with no span,
                    // undo unit or parent lookup.
                    this.editor.currentSelectedElement.style.color = this.iFontColorHTMLCode.EditValue.ToString();
                }

            }
            catch (Exception)
            {

            }
            finally
            {
                this.changeIsOnProgress = false;
            }
        }

        /// <summary>
        /// Opens the picker for the background colour. With no current colour, it starts from
        /// white, and the result only fills the colour box.
        /// </summary>
        private void repositoryItemButtonEditTextBackColor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (this.iFonBackColor.EditValue != null)
                {
                    this.iFonBackColor.EditValue = this.editor.GetColorFromColorPicker((Color)this.iFonBackColor.EditValue);
                    this.iFontBCHTMLCode.EditValue = ColorTranslator.ToHtml((Color)this.iFonBackColor.EditValue);
                    // Only when a colour was already set does the choice reach the editor's
                    // SelectedBackColor and the hex box.
                    this.editor.SelectedBackColor = (Color)this.iFonBackColor.EditValue;
                }
                else
                {
                    this.iFonBackColor.EditValue = this.editor.GetColorFromColorPicker(ColorTranslator.FromHtml("#ffffff"));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds the status-bar path from the current element up to just below &lt;html&gt;. Old
        /// buttons are found by the GUID names stored in currentElementDom and removed from both
        /// the bar manager and the status bar. Returns early when the selected element has not
        /// changed since the last build, so repeated clicks on the same element don't rebuild the
        /// bar.
        /// </summary>
        private void CreateMenuForDomNavigation()
        {
            // lastWorkingElement and currentElementDom are kept on the editor, so they persist
            // between calls to this method.
            if (this.editor.lastWorkingElement == this.editor.currentSelectedElement)
            {
                return;
            }
            if (this.editor.lastWorkingElement != this.editor.currentSelectedElement)
            {
                this.editor.lastWorkingElement = this.editor.currentSelectedElement;
            }
            // Each stored name is looked up once in the bar manager and once in the status bar,
            // and the first match in each is removed.
            for (int i = 0; i < this.editor.currentElementDom.Count; i++)
            {
                int j;
                int y;
                string itemName = this.editor.currentElementDom[i].ToString();
                for (j = 0; j < this.barManager1.Items.Count; j++)
                {
                    if (itemName == this.barManager1.Items[j].Name)
                    {
                        this.barManager1.Items.RemoveAt(j);
                        break;
                    }
                }
                
                for (y = 0; y < this.bar3.LinksPersistInfo.Count; y++)
                {
                    if (itemName == bar3.LinksPersistInfo[y].Item.Name)
                    {
                        // The handler is detached before the link is removed, so a dropped button
                        // cannot still raise domButton_ItemClick.
                        bar3.LinksPersistInfo[y].Item.ItemClick -= new DevExpress.XtraBars.ItemClickEventHandler(this.domButton_ItemClick);
                        bar3.LinksPersistInfo.RemoveAt(y);
                        break;
                    }
                }
            }
            // The name list is emptied after removal and refilled below with the names of the new
            // buttons.
            this.editor.currentElementDom.Clear();
            IHTMLElement element = this.editor.currentSelectedElement;
            ArrayList ListDOM = new ArrayList();
            // A selected element without a parent gives an empty path.
            while (element.parentElement != null)
            {
                DevExpress.XtraBars.BarLargeButtonItem item = new DevExpress.XtraBars.BarLargeButtonItem();
                item.Tag = element;
                // A GUID name keeps every path button distinct even when the same tag appears at
                // several levels. The next rebuild finds the button again by this name.
                item.Name = Guid.NewGuid().ToString();
                // Caption example: a selected P element shows as "<p>".
                item.Caption = string.Format("<{0}>", element.tagName.ToLower());
                item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.domButton_ItemClick);
                // Each button is registered with the bar manager before it is linked into the
                // status bar below, and it stays there until the next rebuild finds its name.
                this.barManager1.Items.Add(item);
                ListDOM.Add(item);
                this.editor.currentElementDom.Add(item.Name);
                element = element.parentElement;
                // The walk stops at <html> or at a missing parent, so the path never includes the
                // <html> element itself.
                if ((element != null) && (element.tagName.ToLower() == "html") || (element == null))
                {
                    break;
                }
            }
            // ListDOM holds the innermost element first. Adding in reverse puts the outermost
            // ancestor on the left, so <p> inside <div> inside <body> shows as <body> <div> <p>.
            int num = ListDOM.Count;
            while (num-- > 0)
            {
                DevExpress.XtraBars.BarLargeButtonItem item = ListDOM[num] as DevExpress.XtraBars.BarLargeButtonItem;
                this.bar3.AddItem(item);
            }
        }

        /// <summary>
        /// Path buttons carry their DOM element in Tag, and a click highlights that element in the
        /// editor.
        /// </summary>
        private void domButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IHTMLElement element = e.Item.Tag as IHTMLElement;
            // This is the same highlight call that updateButtons makes after a refresh, so
            // clicking a path button marks that ancestor in the editor.
            editor.HighlightElement(element);
        }

        #endregion
    }
}
