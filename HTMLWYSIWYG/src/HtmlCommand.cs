using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace HTMLWYSIWYG
{

  /// <summary>
  /// Represents a command that can be applied on a target contained in the <see cref="HTMLWYSIWYG.HtmlEditor" />.
  /// </summary>
  /// <remarks>
  /// If the application of this command is likely to change a particular element's HTML, an event must be raised to notify the 
  /// <see cref="HTMLWYSIWYG.HtmlDesigner" /> and <see cref="HTMLWYSIWYG.UndoRedoManager" /> classes of the change. Create a class that inherits from 
  /// this one and override the NotifyHtmlChanged method (call the base implementation when you're done) to have the appropriate events raised for 
  /// those specific instances.
  /// </remarks>
  public class HtmlCommand
  {
    /// <summary>
    /// This command group is passed to IOleCommandTarget Exec and QueryStatus. The uint ids in
    /// MSHtml are interpreted within it.
    /// </summary>
    private static readonly System.Guid CGID_MSHTML = new System.Guid("DE4BA900-59CA-11CF-9592-444553540000");

    internal const uint Unknown = 0;

    /// <summary>
    /// These constants are not used by the shown Exec and QueryStatus code. That code always
    /// applies the CGID_MSHTML group, where these numbers would name different commands.
    /// </summary>
    internal static class Standard
    {
      public const uint AlignBottom = 1;
      public const uint AlignHorizontalCenters = 2;
      public const uint AlignLeft = 3;
      public const uint AlignRight = 4;
      public const uint AlignToGrid = 5;
      public const uint AlignTop = 6;
      public const uint AlignVerticalCenters = 7;
      public const uint ArrangeBottom = 8;
      public const uint ArrangeIcons = 12298;
      public const uint ArrangeRight = 9;
      public const uint BringForward = 10;
      public const uint BringToFront = 11;
      public const uint CenterHorizontally = 12;
      public const uint CenterVertically = 13;
      public const uint Copy = 15;
      public const uint Cut = 16;
      public const uint ViewCode = 333;
      public const uint Delete = 17;
      public const uint DocumentOutline = 239;
      public const uint F1Help = 377;
      public const uint Group = 20;
      public const uint HorizSpaceConcatenate = 21;
      public const uint HorizSpaceDecrease = 22;
      public const uint HorizSpaceIncrease = 23;
      public const uint HorizSpaceMakeEqual = 24;
      public const uint LineupIcons = 12299;
      public const uint LockControls = 369;
      public const uint MultiLevelRedo = 30;
      public const uint MultiLevelUndo = 44;
      public const uint Paste = 26;
      public const uint Properties = 28;
      public const uint PropertiesWindow = 235;
      public const uint Redo = 29;
      public const uint Replace = 230;
      public const uint SelectAll = 31;
      public const uint SendBackward = 32;
      public const uint SendToBack = 33;
      public const uint ShowGrid = 103;
      public const uint ShowLargeIcons = 12300;
      public const uint SizeToControl = 35;
      public const uint SizeToControlHeight = 36;
      public const uint SizeToControlWidth = 37;
      public const uint SizeToFit = 38;
      public const uint SizeToGrid = 39;
      public const uint SnapToGrid = 40;
      public const uint TabOrder = 41;
      public const uint Undo = 43;
      public const uint Ungroup = 45;
      public const uint VerbFirst = 8192;
      public const uint VerbLast = 8448;
      public const uint VertSpaceConcatenate = 46;
      public const uint VertSpaceDecrease = 47;
      public const uint VertSpaceIncrease = 48;
      public const uint VertSpaceMakeEqual = 49;
      public const uint ViewGrid = 125;
    }

    /// <summary>
    /// These ids are passed as uint through Exec and QueryStatus, not as execCommand strings.
    /// Duplicate values exist, such as JustifyFull and ZoomPercent, and Save/SaveAs next to the
    /// 2000 range. A switch over them cannot list two names that share a value.
    /// </summary>
    internal static class MSHtml
    {
      public const uint FontName = 18;
      public const uint FontSize = 19;
      public const uint InsertObject = 25;
      public const uint ShowTable = 34;
      public const uint Toolbox = 42;
      public const uint Ungroup = 45;
      public const uint JustifyFull = 50;
      public const uint BackColor = 51;
      public const uint Bold = 52;
      public const uint BorderColor = 53;
      public const uint Flat = 54;
      public const uint ForeColor = 55;
      public const uint Italic = 56;
      public const uint JustifyCenter = 57;
      public const uint JustifyGeneral = 58;
      public const uint JustifyLeft = 59;
      public const uint JustifyRight = 60;
      public const uint Raised = 61;
      public const uint Sunken = 62;
      public const uint Underline = 63;
      public const uint Chiseled = 64;
      public const uint Etched = 65;
      public const uint Shadowed = 66;
      public const uint Find = 67;
      public const uint ShowGrid = 69;
      public const uint ObjectVerbList0 = 72;
      public const uint ObjectVerbList1 = 73;
      public const uint ObjectVerbList2 = 74;
      public const uint ObjectVerbList3 = 75;
      public const uint ObjectVerbList4 = 76;
      public const uint ObjectVerbList5 = 77;
      public const uint ObjectVerbList6 = 78;
      public const uint ObjectVerbList7 = 79;
      public const uint ObjectVerbList8 = 80;
      public const uint ObjectVerbList9 = 81;
      /// <summary>
      /// Equal to ObjectVerbList9, so the verb ids run 72 to 81 inclusive.
      /// </summary>
      public const uint ObjectVerbListLast = 81;
      public const uint ConvertObject = 82;
      public const uint CustomControl = 83;
      public const uint CustomizeItem = 84;
      public const uint Rename = 85;
      public const uint Import = 86;
      public const uint NewPage = 87;
      public const uint Move = 88;
      public const uint Cancel = 89;
      public const uint Font = 90;
      public const uint StrikeThrough = 91;
      public const uint DeleteWord = 92;
      public const uint ExecutePrint = 93;
      public const uint JustifyNone = 94;
      public const uint TriStateBold = 95;
      public const uint TriStateItalic = 96;
      public const uint TriStateUnderline = 97;

      public const uint Open = 2000;
      public const uint New = 2001;
      public const uint Save = 70;
      public const uint SaveAs = 71;
      public const uint SaveCopyAs = 2002;
      public const uint PrintPreview = 2003;
      public const uint ShowPrint = 2010;
      public const uint ShowPageSetup = 2011;
      public const uint Print = 27;
      public const uint PageSetup = 2004;
      public const uint Spell = 2005;
      public const uint PasteSpecial = 2006;
      public const uint ClearSelection = 2007;
      public const uint FollowAnchor = 2008;

      public const uint ZoomPercent = 50;
      public const uint GetZoom = 68;

      public const uint InsertInputImage = 2114;
      public const uint InsertInputButton = 2115;
      public const uint InsertInputReset = 2116;
      public const uint InsertInputSubmit = 2117;
      public const uint InsertInputUpload = 2118;
      public const uint InsertFieldset = 2119;
      public const uint PasteInsert = 2120;
      public const uint Replace = 2121;
      public const uint EditSource = 2122;
      public const uint Bookmark = 2123;
      public const uint Hyperlink = 2124;
      public const uint Unlink = 2125;
      public const uint BrowseMode = 2126;
      public const uint EditMode = 2127;
      public const uint UnBookmark = 2128;
      public const uint Stop = 2138;
      public const uint ToolBars = 2130;
      public const uint StatusBar = 2131;
      public const uint FormatMark = 2132;
      public const uint TextOnly = 2133;
      public const uint Options = 2135;
      public const uint FollowLinkC = 2136;
      public const uint FollowLinkN = 2137;
      public const uint ViewSource = 2139;
      public const uint ZoomPopUp = 2140;
      public const uint BaselineFonts1 = 2141;
      public const uint BaselineFonts2 = 2142;
      public const uint BaselineFonts3 = 2143;
      public const uint BaselineFonts4 = 2144;
      public const uint BaselineFonts = 2145;

      /// <summary>
      /// These five count down from uint.MaxValue. Read as a signed int they are -1 to -5.
      /// </summary>
      public const uint ZoomPageWidth = 0xFFFFFFFF;
      public const uint ZoomOnePage = 0xFFFFFFFE;
      public const uint ZoomTwoPages = 0xFFFFFFFD;
      public const uint ZoomSelection = 0xFFFFFFFC;
      public const uint ZoomFit = 0xFFFFFFFB;

      public const uint HorizontalLine = 2150;
      public const uint LineBreakNormal = 2151;
      public const uint LineBreakLeft = 2152;
      public const uint LineBreakRight = 2153;
      public const uint LineBreakBoth = 2154;
      public const uint NonBreak = 2155;
      public const uint SpecialCharacter = 2156;
      public const uint HtmlSource = 2157;
      public const uint IFrame = 2158;
      public const uint HtmlContain = 2159;
      public const uint TextBox = 2161;
      public const uint TextArea = 2162;
      public const uint CheckBox = 2163;
      public const uint RadioButton = 2164;
      public const uint DropDownBox = 2165;
      public const uint ListBox = 2166;
      public const uint Button = 2167;
      public const uint Image = 2168;
      public const uint Object = 2169;
      public const uint D1 = 2170;
      public const uint ImageMap = 2171;
      public const uint File = 2172;
      public const uint Comment = 2173;
      public const uint Script = 2174;
      public const uint JavaApplet = 2175;
      public const uint PlugIn = 2176;
      public const uint PageBreak = 2177;
      public const uint HtmlArea = 2178;
      public const uint Paragraph = 2180;
      public const uint Form = 2181;
      public const uint Marquee = 2182;
      public const uint List = 2183;
      public const uint OrderList = 2184;
      public const uint UnorderList = 2185;
      public const uint Indent = 2186;
      public const uint Outdent = 2187;
      public const uint Preformatted = 2188;
      public const uint Address = 2189;
      public const uint Blink = 2190;
      public const uint Div = 2191;

      public const uint TableInsert = 2200;
      public const uint RCInsert = 2201;
      public const uint CellInsert = 2202;
      public const uint CaptionInsert = 2203;
      public const uint CellMerge = 2204;
      public const uint CellSplit = 2205;
      public const uint CellSelect = 2206;
      public const uint RowSelect = 2207;
      public const uint ColumnSelect = 2208;
      public const uint TableSelect = 2209;
      public const uint TableProperties = 2210;
      public const uint CellProperties = 2211;
      public const uint RowInsert = 2212;
      public const uint ColumnInsert = 2213;

      public const uint HelpContent = 2220;
      public const uint HelpAbout = 2221;
      public const uint HelpReadMe = 2222;

      public const uint RemoveFormat = 2230;
      public const uint PageInformation = 2231;
      public const uint Teletype = 2232;
      public const uint GetBlockFormats = 2233;
      public const uint BlockFormat = 2234;
      public const uint ShowHideCode = 2235;
      public const uint Table = 2236;
      public const uint CopyFormat = 2237;
      public const uint PasteFormat = 2238;
      public const uint Goto = 2239;
      public const uint ChangeFont = 2240;
      public const uint ChangeFontSize = 2241;
      public const uint ChangeCase = 2246;
      public const uint ShowSpecialCharacter = 2249;

      public const uint Subscript = 2247;
      public const uint Superscript = 2248;

      public const uint CenterAlignParagraph = 2250;
      public const uint LeftAlignParagraph = 2251;
      public const uint RightAlignParagraph = 2252;
      public const uint RemoveParagraphFormat = 2253;
      public const uint ApplyNormal = 2254;
      public const uint ApplyHeadings1 = 2255;
      public const uint ApplyHeadings2 = 2256;
      public const uint ApplyHeadings3 = 2257;

      public const uint DocProperties = 2260;
      public const uint AddFavorites = 2261;
      public const uint CopyShortcut = 2262;
      public const uint SaveBackground = 2263;
      public const uint SetWallpaper = 2264;
      public const uint CopyBackground = 2265;
      public const uint CreateShortcut = 2266;
      public const uint Page = 2267;
      public const uint SaveTarget = 2268;
      public const uint ShowPicture = 2269;
      public const uint SavePicture = 2270;
      public const uint DynamicSourcePlay = 2271;
      public const uint DynamicSourceStop = 2272;
      public const uint PrintTarget = 2273;
      public const uint ImageArtPlay = 2274;
      public const uint ImageArtStop = 2275;
      public const uint ImageArtRewind = 2276;
      public const uint PrintQueryJobsPending = 2277;
      public const uint SetDesktopItem = 2278;
      public const uint ContextMenu = 2280;
      public const uint GoBackward = 2282;
      public const uint GoForward = 2283;
      public const uint PreStop = 2284;
      public const uint MyPictures = 2287;
      public const uint EmailPicture = 2288;
      public const uint PrintPicture = 2289;
      public const uint CreateLink = 2290;
      public const uint CopyContent = 2291;
      public const uint Language = 2292;
      public const uint GetPrintTemplate = 2295;
      public const uint SetPrintTemplate = 2296;
      public const uint TemplatePageSetup = 2298;

      public const uint Refresh = 2300;
      public const uint StopDownload = 2301;
      public const uint EnableInteraction = 2302;

      public const uint LaunchDebugger = 2310;
      public const uint BreakAtNext = 2311;
      public const uint InsertInputHidden = 2312;
      public const uint InsertInputPassword = 2313;
      public const uint Overwrite = 2314;
      public const uint ParseComplete = 2315;
      public const uint HtmlEditMode = 2316;
      public const uint RegistryRefresh = 2317;
      public const uint ComposeSettings = 2318;
      public const uint ShowMiscTags = 2320;
      public const uint ShowAllTags = 2327;
      public const uint ShowAligndSiteTags = 2321;
      public const uint ShowScriptTags = 2322;
      public const uint ShowStyleTags = 2323;
      public const uint ShowCommentTags = 2324;
      public const uint ShowAreaTags = 2325;
      public const uint ShowUnknownTags = 2326;
      public const uint NoActivateShowZeroBorderAtDesignTime = 2328;
      public const uint NoActivateAutoDetect = 2329;
      public const uint NoActivateScriptDebugger = 2330;
      public const uint NoActivateGetBytesDownloaded = 2331;
      public const uint NoActivateNormalOleControls = 2332;
      public const uint NoActivateDesignTimeControls = 2333;
      public const uint NoActivateJavaApplets = 2334;
      public const uint NoFixupUrlsOnPasge = 2335;
      public const uint EmptyGlyphTable = 2336;
      public const uint AddToGlyphTable = 2337;
      public const uint RemoveFromGlyphTable = 2338;
      public const uint ReplaceGlyphContents = 2339;
      public const uint ShowBRTags = 2340;
      public const uint PersistStreamSync = 2341;
      public const uint SetDirty = 2342;
      public const uint RunUrlScript = 2343;
      public const uint ZoomRatio = 2344;
      public const uint GetZoomNumerator = 2345;
      public const uint GetZoomDenominator = 2346;

      public const uint DirectionLeftToRight = 2350;
      public const uint DirectionRightToLeft = 2351;
      public const uint BlockDirectionLeftToRight = 2352;
      public const uint BlockDirectionRightToLeft = 2353;
      public const uint InlineDirectionLeftToRight = 2354;
      public const uint InlineDirectionRightToLeft = 2355;

      public const uint IsTrustedDialog = 2356;
      public const uint InsertSpan = 2357;
      public const uint LocalizeEditor = 2358;
      public const uint SavePreTransformSource = 2370;
      public const uint ViewPreTransformSource = 2371;
      public const uint ScrollHere = 2380;
      public const uint ScrollTop = 2381;
      public const uint ScrollBottom = 2382;
      public const uint ScrollPageUp = 2383;
      public const uint ScrollPageDown = 2384;
      public const uint ScrollUp = 2385;
      public const uint ScrollDown = 2386;
      public const uint ScrollLeftEdge = 2387;
      public const uint ScrollRightEdge = 2388;
      public const uint ScrollPageLeft = 2389;
      public const uint ScrollPageRight = 2390;
      public const uint ScrollLeft = 2391;
      public const uint ScrollRight = 2392;
      public const uint MultipleSelection = 2393;
      public const uint Position2D = 2394;
      public const uint Element2D = 2395;
      public const uint Element1D = 2396;
      public const uint AbsolutePosition = 2397;
      public const uint LiveResize = 2398;
      public const uint AtomicSelection = 2399;
      public const uint AutoUrlDetectMode = 2400;
      public const uint IE5Paste = 2401;
      public const uint IE5PasteNode = 2402;
      public const uint GetIPrint = 2403;
      public const uint DisableEditFocusUI = 2404;
      public const uint RespectVisibilityInDesign = 2405;
      public const uint CssEditingLevel = 2406;
      public const uint UIOutdent = 2407;
      public const uint UpdatePageStatus = 2408;
      public const uint ImeEnableReconversion = 2409;
      public const uint KeepSelection = 2410;
      public const uint UnloadDocument = 2411;
      public const uint OverrideCursor = 2420;
      public const uint PeerHitTestSameInEdit = 2423;
      public const uint TrustedApplicationCache = 2425;
      public const uint BackgroundImageCache = 2430;
      public const uint DefaultBlock = 6046;
      public const uint PreserveUndoAlways = 6049;
      public const uint PersistedDefaultValues = 7100;
      public const uint ProtectMetaTags = 7101;
      public const uint GetFrameZone = 6037;
      public const uint RefreshThis = 6042;
      public const uint MenuPlaceHolder = 6047;

      public const uint FirePrintTemplateUp = 15000;
      public const uint FirePrintTemplateDown = 15001;
      public const uint SetPrintHandles = 15002;
      public const uint ClearAuthenticationCache = 15003;
      public const uint GetUserInitializationFlags = 15004;
      public const uint GetDocDialogFlags = 15005;
      public const uint OleWindowStateChanged = 15006;
      public const uint SetPageActionAllowedFlags = 15100;

      public const uint MimeCSetFirst = 3609;
      public const uint MimeCSetLast = 3699;
      public const uint MenuFirst = 3700;
      public const uint MenuLast = 3732;
      public const uint MenuCount = 3733;
    }

    private HtmlSelection selection;
    private readonly HtmlEditor editor;
    private readonly HtmlCommandIdentifier command;
    private readonly string commandId;
    private readonly mshtml.IHTMLDocument2 document;
    private readonly mshtml.IHTMLTxtRange textRange;
    private readonly mshtml.IHTMLControlRange controlRange;
    private bool notifyHtmlChangedOnExecute;

    /// <summary>
    /// Gets the Boolean value that indicates whether the command is in an indeterminate state. The command
    /// is in this state, for example, in the case of a check box control that is neither checked nor
    /// cleared, and so forth.
    /// </summary>
    public virtual bool Indeterminate
    {
      // The constructor sets at most one target, so the first non-null one answers. The final
      // branch is reached only for a control range. The same order is used by the other state
      // properties, Source, Execute and GetValue.
      get
      {
        if (document != null)
        {
          return document.queryCommandIndeterm(commandId);
        }
        else if (textRange != null)
        {
          return textRange.queryCommandIndeterm(commandId);
        }
        else
        {
          return controlRange.queryCommandIndeterm(commandId);
        }
      }
    }

    /// <summary>
    /// Gets the Boolean value that indicates whether the command is enabled or not.
    /// </summary>
    public virtual bool Enabled
    {
      get
      {
        if (document != null)
        {
          return document.queryCommandEnabled(commandId);
        }
        else if (textRange != null)
        {
          return textRange.queryCommandEnabled(commandId);
        }
        else
        {
          return controlRange.queryCommandEnabled(commandId);
        }
      }
    }

    /// <summary>
    /// Gets the Boolean value that indicates whether the object is in the enabled state given to it by its parent element, such as 
    /// frameset, window, or so forth.
    /// </summary>
    public virtual bool Activated
    {
      get
      {
        if (document != null)
        {
          return document.queryCommandState(commandId);
        }
        else if (textRange != null)
        {
          return textRange.queryCommandState(commandId);
        }
        else
        {
          return controlRange.queryCommandState(commandId);
        }
      }
    }

    /// <summary>
    /// Gets the Boolean value that indicates whether the command is supported for the current selection.
    /// </summary>
    public virtual bool Supported
    {
      get
      {
        if (document != null)
        {
          return document.queryCommandSupported(commandId);
        }
        else if (textRange != null)
        {
          return textRange.queryCommandSupported(commandId);
        }
        else
        {
          return controlRange.queryCommandSupported(commandId);
        }
      }
    }

    /// <summary>
    /// Gets the string describing the current command.
    /// </summary>
    public virtual string Text
    {
      get
      {
        if (document != null)
        {
          return document.queryCommandText(commandId);
        }
        else if (textRange != null)
        {
          return textRange.queryCommandText(commandId);
        }
        else
        {
          return controlRange.queryCommandText(commandId);
        }
      }
    }

    /// <summary>
    /// Gets the editing target object.
    /// </summary>
    public object Source
    {
      get
      {
        if (document != null)
        {
          return document;
        }
        else if (textRange != null)
        {
          return textRange;
        }
        else
        {
          return controlRange;
        }
      }
    }

    /// <summary>
    /// Gets the command being represented by this instance.
    /// </summary>
    public HtmlCommandIdentifier Command
    {
      get { return command; }
    }

    /// <summary>
    /// Gets the current selection for this instance.
    /// </summary>
    public HtmlSelection Selection
    {
      // The selection is built once, on first access, from whichever target is set, and cached
      // afterwards. A selection passed to the constructor is used as given.
      get
      {
        if (selection == null)
        {
          if (textRange != null)
          {
            selection = new HtmlSelection(editor, textRange);
          }
          else if (controlRange != null)
          {
            selection = new HtmlSelection(editor, controlRange);
          }
          else if (document != null)
          {
            selection = new HtmlSelection(editor, false);
          }
        }

        // This is null only when no target was set, which happens when the editor's document was
        // null at construction.
        return selection;
      }
    }

    /// <summary>
    /// Gets the command identifier.
    /// </summary>
    public string CommandId
    {
      get { return commandId; }
    }

    /// <summary>
    /// Gets the editor this command is associated with.
    /// </summary>
    public HtmlEditor Editor
    {
      get { return editor; }
    }

    /// <summary>
    /// Gets or sets a value that determines whether or not the editor should automatically raise a notification after this instance executes. For
    /// example, some commands can be applied to the document that don't affect the actual HTML content of the document and thus don't require
    /// notifications. If this is the case, you might want to override this value and set it to false after construction (or before execution).
    /// </summary>
    /// <value><b>True</b> if the editor should automatically raise a notification after this instance executes; otherwise, <b>false</b>.</value>
    public bool NotifyHtmlChangedOnExecute
    {
      get { return notifyHtmlChangedOnExecute; }
      // Read by the instance Execute after the command runs. Changing it after construction
      // overrides the default taken from the command identifier.
      set { notifyHtmlChangedOnExecute = value; }
    }

    internal System.Collections.ObjectModel.ReadOnlyCollection<mshtml.IHTMLElement> SelectedElementsInternal
    {
      // Each access copies the current elements into a new list, so the result is a snapshot.
      // Reading this also creates the cached Selection if it was not yet built.
      get { return new System.Collections.ObjectModel.ReadOnlyCollection<mshtml.IHTMLElement>(new System.Collections.Generic.List<mshtml.IHTMLElement>(Selection.SelectedElementsInternal)); }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="HTMLWYSIWYG.HtmlCommand" /> class.
    /// </summary>
    /// <param name="command">The command to be applied to the editor. See the Execute method for more information.</param>
    /// <param name="commandId">The command to be applied, as a string.</param>
    /// <param name="editor">The editor instance being applied to.</param>
    /// <param name="selection">The current selection in the editor when the command is applied.</param>
    public HtmlCommand(HtmlCommandIdentifier command, string commandId, HtmlEditor editor, HtmlSelection selection) : this(command, commandId, editor, selection, null)
    {
    }

    /// <summary>
    /// The target must be a document, text range or control range of the editor's document. Null
    /// means the editor's document.
    /// </summary>
    public HtmlCommand(HtmlCommandIdentifier command, string commandId, HtmlEditor editor, object target) : this(command, commandId, editor, null, target) { }

    public HtmlCommand(HtmlCommandIdentifier command, string commandId, HtmlEditor editor) : this(command, commandId, editor, null, null) { }

    /// <summary>
    /// Initializes a new instance of the <see cref="HTMLWYSIWYG.HtmlCommand" /> class.
    /// </summary>
    /// <param name="command">The command to execute.</param>
    /// <param name="editor">The <see cref="HTMLWYSIWYG.HtmlEditor" /> the command will be applied to.</param>
    /// <param name="selection">The current selection of <paramref name="editor" /> when this command is created.</param>
    public HtmlCommand(HtmlCommandIdentifier command, HtmlEditor editor, HtmlSelection selection) : this(command, editor, selection, null) { }

    /// <summary>
    /// Initializes a new instance of the <see cref="HTMLWYSIWYG.HtmlCommand" /> class.
    /// </summary>
    /// <param name="command">The command to execute.</param>
    /// <param name="editor">The <see cref="HTMLWYSIWYG.HtmlEditor" /> the command will be applied to.</param>
    /// <param name="target">The target element of the command. This can be <see langword="null" />.</param>
    public HtmlCommand(HtmlCommandIdentifier command, HtmlEditor editor, object target) : this(command, editor, null, target) { }

    /// <summary>
    /// Initializes a new instance of the <see cref="HTMLWYSIWYG.HtmlCommand" /> class.
    /// </summary>
    /// <param name="command">The command to execute.</param>
    /// <param name="editor">The <see cref="HTMLWYSIWYG.HtmlEditor" /> the command will be applied to.</param>
    public HtmlCommand(HtmlCommandIdentifier command, HtmlEditor editor) : this(command, editor, null, null) { }

    /// <summary>
    /// Initializes a new instance of the <see cref="HTMLWYSIWYG.HtmlCommand" /> class.
    /// </summary>
    /// <param name="command">The command to execute.</param>
    /// <param name="editor">The <see cref="HTMLWYSIWYG.HtmlEditor" /> the command will be applied to.</param>
    /// <param name="selection">The current selection of <paramref name="editor" /> when this command is created.</param>
    /// <param name="target">The target element of the command. This can be <see langword="null" />.</param>
    public HtmlCommand(HtmlCommandIdentifier command, HtmlEditor editor, HtmlSelection selection, object target) : this(command, null, editor, selection, target) { }

    public HtmlCommand(HtmlCommandIdentifier command, string commandId, HtmlEditor editor, HtmlSelection selection, object target)
    {
      // Both arguments are validated before any field is set, so a rejected call leaves nothing
      // half-built.
      if (!Enum.IsDefined(typeof(HtmlCommandIdentifier), command))
        throw new InvalidEnumArgumentException("command", (int)command, typeof(HtmlCommandIdentifier));

      if (editor == null)
        throw new ArgumentNullException("editor");

      // With no target, the editor's own document is the target. Otherwise the target must be one
      // of the three MSHTML types, checked in the order document, text range, control range. It
      // must also belong to the editor's document, or an ArgumentException is thrown.
      if (target == null)
      {
        target = document = editor.domDocument;
      }
      else
      {
        document = target as mshtml.IHTMLDocument2;
        if (document == null)
        {
          textRange = target as mshtml.IHTMLTxtRange;
          if (textRange == null)
          {
            controlRange = target as mshtml.IHTMLControlRange;
            if (controlRange == null)
              throw new ArgumentException(Properties.Resources.InvalidCommandTarget, "target");

            // A control range is traced to its document through its common parent element, and a
            // text range through its parent element. The comparison is by reference against
            // editor.domDocument.
            if (editor.domDocument != controlRange.commonParentElement().document)
              throw new ArgumentException(Properties.Resources.EditorDocumentIsDifferentThanArgument, "target");
          }
          else if (editor.domDocument != textRange.parentElement().document)
            throw new ArgumentException(Properties.Resources.EditorDocumentIsDifferentThanArgument, "target");
        }
        else if (editor.domDocument != document)
          throw new ArgumentException(Properties.Resources.EditorDocumentIsDifferentThanArgument, "target");
      }

      this.selection = selection;
      this.editor = editor;
      this.command = command;
      // A null or empty commandId falls back to the string derived from the enum value. That
      // string is empty for None.
      this.commandId = string.IsNullOrEmpty(commandId) ? GetCommandID(command) : commandId;
      // The default comes from the enum value alone, even when a custom commandId string was
      // given. Set NotifyHtmlChangedOnExecute afterwards if the string runs a different command.
      notifyHtmlChangedOnExecute = ShouldNotifyHtmlChangedOnExecute(command);
    }

    /// <summary>
    /// Executes a document command that does not require α pointer to an object as an input or output parameter.
    /// </summary>
    /// <param name="command">The command to execute.</param>
    /// <param name="editor">The <see cref="HTMLWYSIWYG.HtmlEditor" /> the command will be applied to.</param>
    /// <param name="showUI">If false, no user interface (UI) is displayed.</param>
    /// <param name="value">The value to assign.</param>
    /// <returns><b>true</b> if there are no errors during the operation; otherwise, <b>false</b>.</returns>
    public static bool Execute(HtmlCommandIdentifier command, HtmlEditor editor, bool showUI, object value)
    {
      if (!Enum.IsDefined(typeof(HtmlCommandIdentifier), command))
        throw new InvalidEnumArgumentException("command", (int)command, typeof(HtmlCommandIdentifier));

      if (editor == null)
        throw new ArgumentNullException("editor");

      // This always runs on the editor's document, never on a range. A change is reported only
      // when execCommand returns true and the command is in the notify list.
      bool ret = editor.domDocument.execCommand(GetCommandID(command), showUI, value);

      if (ret && ShouldNotifyHtmlChangedOnExecute(command))
        editor.NotifyHtmlChanged(HtmlChangedReason.CommandNotification);

      return ret;
    }

    /// <summary>
    /// Executes a document command using the provided parameters and returns its result. If the command is not supported, the provided default value is returned.
    /// </summary>
    /// <param name="command">The command to execute.</param>
    /// <param name="editor">The <see cref="HTMLWYSIWYG.HtmlEditor" /> the command will be applied to.</param>
    /// <param name="value">The value to assign.</param>
    /// <param name="resultIfUnsuccessful">The value to return if the command does not succeed.</param>
    /// <returns>Whatever information the executed command returns, or <paramref name="resultIfUnsuccessful" />  if execution is not successful.</returns>
    [CLSCompliant(false)]
    public static T Execute<T>(uint command, HtmlEditor editor, object value, T resultIfUnsuccessful)
    {
      // A null showUI selects DoDefault for the UI option.
      return Execute(command, editor, value, resultIfUnsuccessful, null);
    }

    /// <summary>
    /// Executes a document command using the provided parameters and returns its result. If the command is not supported, the provided default value is returned.
    /// </summary>
    /// <param name="command">The command to execute.</param>
    /// <param name="editor">The <see cref="HTMLWYSIWYG.HtmlEditor" /> the command will be applied to.</param>
    /// <param name="value">The value to assign.</param>
    /// <param name="showUI">If <b>null</b>, any existing user interface (UI) is displayed silently. If <b>true</b>, the UI is displayed and interactions with it require user action. 
    /// If <b>false</b>, no UI is displayed and all interactions with the UI occur programmatically.</param>
    /// <param name="resultIfUnsuccessful">The value to return if the command does not succeed.</param>
    /// <returns>Whatever information the executed command returns, or <paramref name="resultIfUnsuccessful" />  if execution is not successful.</returns>
    [CLSCompliant(false)]
    public static T Execute<T>(uint command, HtmlEditor editor, object value, T resultIfUnsuccessful, bool? showUI)
    {
      if (editor == null)
        throw new ArgumentNullException("editor");

      Native.IOleCommandTarget target = (Native.IOleCommandTarget)editor.domDocument;
      System.Guid mSHTMLCmdGroup = CGID_MSHTML;
      object output = null;
      // The command group is always CGID_MSHTML, so the number is read as an MSHtml id, never as
      // one of the Standard ids. The value goes in as a one-element array. A null showUI maps to
      // DoDefault, true to PromptUser and false to DontPromptUser.
      bool ret = target.Exec(ref mSHTMLCmdGroup, command, showUI.HasValue ? (showUI.Value ? Native.OleCmdExecOpt.PROMPTUSER : Native.OleCmdExecOpt.DONTPROMPTUSER) : Native.OleCmdExecOpt.DODEFAULT, new object[] { value }, ref output) >= 0;
      // The cast runs before ret is checked, so a type mismatch throws even when the call failed.
      // A boxed result must be unboxed to its exact type: if the command returns a boxed Int32, T
      // = Int64 throws InvalidCastException. A null output becomes default(T).
      T result = (T)(output ?? default(T));

      // The result is returned and a change is reported only when Exec reports success. On failure
      // the caller's fallback is returned, whatever output holds.
      if (ret)
      {
        if (ShouldNotifyHtmlChangedOnExecute(command))
          editor.NotifyHtmlChanged(HtmlChangedReason.CommandNotification);

        return result;
      }
      else
        return resultIfUnsuccessful;
    }

    /// <summary>
    /// Queries an object or objects and returns information about one or more supported commands, as well as optional text information about one of the commands.
    /// </summary>
    /// <param name="command">The command whose status is to be queried.</param>
    /// <param name="throwUnsupported">If <b>true</b>, an exception will be thrown if the command is not supported. If <b>false</b>, <b>0</b> is returned for the result and the method returns successfully.</param>
    /// <param name="target">Must be either an <see cref="mshtml.IHTMLDocument2"><b>IHTMLDocument2</b></see>, <see cref="mshtml.IHTMLControlRange"><b>IHTMLControlRange</b></see> or <see cref="mshtml.IHTMLTxtRange"><b>IHTMLTxtRange</b></see>.</param>
    /// <param name="query">The query type to be used.</param>
    /// <param name="textQuery">If not <see cref="HTMLWYSIWYG.Native.OleCommandTextType.None"><b>OleCommandTextType.None</b></see>, a type of text information about the command to be queried.</param>
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", MessageId = "System.Byte*", Justification = "The invoked members are all in the scope of native memory and so have no effect.")]
    [SuppressMessage("Microsoft.Usage", "CA2241:ProvideCorrectArgumentsToFormattingMethods", MessageId = "0", Justification = "It's all good, just not explicit.")]
    [SuppressMessage("Microsoft.Usage", "CA2241:ProvideCorrectArgumentsToFormattingMethods", MessageId = "1", Justification = "It's all good, just not explicit.")]
    [CLSCompliant(false)]
    public static bool QueryStatus(uint command, bool throwUnsupported, object target, Native.OleCommandQueryTypes query, Native.OleCommandTextType textQuery, out string text)
    {
      if (target == null)
        throw new ArgumentNullException("target");

      Native.IOleCommandTarget oleTarget = target as Native.IOleCommandTarget;
      if (oleTarget == null)
        throw new ArgumentException(Properties.Resources.InvalidCommandTarget, "target");

      // Enum.IsDefined rejects values that are not a single named member. An OR of two flags
      // passes only if the enum names that combination.
      if (!Enum.IsDefined(typeof(Native.OleCommandQueryTypes), query))
        throw new InvalidEnumArgumentException("query", (int)query, typeof(Native.OleCommandQueryTypes));

      if (!Enum.IsDefined(typeof(Native.OleCommandTextType), textQuery))
        throw new InvalidEnumArgumentException("textQuery", (int)textQuery, typeof(Native.OleCommandTextType));

      const int bufferSize = 1024;  // bigger than MAX_PATH


      using (Native.OleCommand ocmd = new Native.OleCommand(command))
      {
        // A text buffer is allocated only when text is requested. With None, oText.Text holds
        // whatever the empty OleCommandText reports.
        using (Native.OleCommandText oText = ((textQuery == Native.OleCommandTextType.None) ? new Native.OleCommandText() : new Native.OleCommandText(bufferSize, textQuery)))
        {
          System.Guid cmdg = CGID_MSHTML;
          // The 1 is the number of entries behind ocmd.Handle. Exactly one command is queried per
          // call.
          oleTarget.QueryStatus(ref cmdg, 1, ocmd.Handle, oText.Handle);
          // text is assigned before the support check, so the out parameter is set on every path,
          // including the one that throws.
          text = oText.Text;
          // Support is tested first. Every flag in query must then be set: asking for Enabled and
          // Latched together returns true only if both are present.
          if ((ocmd.QueryTypes & Native.OleCommandQueryTypes.Supported) == Native.OleCommandQueryTypes.Supported)
            return (ocmd.QueryTypes & query) == query;
          else if (throwUnsupported)
            throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, Properties.Resources.UnsupportedCommand, command));
          else
            return false;
        }
      }
    }

    /// <summary>
    /// Determines whether the command is enabled.
    /// </summary>
    /// <param name="command">The command to investigate.</param>
    /// <param name="throwUnsupported">If <b>true</b>, an exception will be thrown if the command is not supported. If <b>false</b>, <b>true</b> is returned if the command is enabled.</param>
    /// <param name="target">Must be either an <see cref="mshtml.IHTMLDocument2"><b>IHTMLDocument2</b></see>, <see cref="mshtml.IHTMLControlRange"><b>IHTMLControlRange</b></see> or <see cref="mshtml.IHTMLTxtRange"><b>IHTMLTxtRange</b></see>.</param>
    [CLSCompliant(false)]
    public static bool IsEnabled(uint command, bool throwUnsupported, object target)
    {
      string text;
      // With throwUnsupported false, an unsupported command yields false, the same as a disabled
      // one.
      return QueryStatus(command, throwUnsupported, target, Native.OleCommandQueryTypes.Enabled, Native.OleCommandTextType.None, out text);
    }

    /// <summary>
    /// Determines whether the command is activated.
    /// </summary>
    /// <param name="command">The command to investigate.</param>
    /// <param name="throwUnsupported">If <b>true</b>, an exception will be thrown if the command is not supported. If <b>false</b>, <b>true</b> is returned if the command is enabled.</param>
    /// <param name="target">Must be either an <see cref="mshtml.IHTMLDocument2"><b>IHTMLDocument2</b></see>, <see cref="mshtml.IHTMLControlRange"><b>IHTMLControlRange</b></see> or <see cref="mshtml.IHTMLTxtRange"><b>IHTMLTxtRange</b></see>.</param>
    [CLSCompliant(false)]
    public static bool IsActivated(uint command, bool throwUnsupported, object target)
    {
      string text;
      // Latched is the OLE flag for a command in its on state, such as Bold being active at the
      // selection.
      return QueryStatus(command, throwUnsupported, target, Native.OleCommandQueryTypes.Latched, Native.OleCommandTextType.None, out text);
    }

    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Inherent complexity.")]
    private static bool ShouldNotifyHtmlChangedOnExecute(uint command)
    {
      switch (command)
      {
        case MSHtml.FontName:
        case MSHtml.FontSize:
        case MSHtml.InsertObject:
        case MSHtml.Ungroup:
        case MSHtml.JustifyFull:
        case MSHtml.BackColor:
        case MSHtml.Bold:
        case MSHtml.BorderColor:
        case MSHtml.Flat:
        case MSHtml.ForeColor:
        case MSHtml.Italic:
        case MSHtml.JustifyCenter:
        case MSHtml.JustifyGeneral:
        case MSHtml.JustifyLeft:
        case MSHtml.JustifyRight:
        case MSHtml.Raised:
        case MSHtml.Sunken:
        case MSHtml.Underline:
        case MSHtml.Chiseled:
        case MSHtml.Etched:
        case MSHtml.Shadowed:
        case MSHtml.Rename:
        case MSHtml.Import:
        case MSHtml.Font:
        case MSHtml.StrikeThrough:
        case MSHtml.DeleteWord:
        case MSHtml.JustifyNone:
        case MSHtml.TriStateBold:
        case MSHtml.TriStateItalic:
        case MSHtml.TriStateUnderline:
        case MSHtml.PasteSpecial:
        case MSHtml.InsertInputImage:
        case MSHtml.InsertInputButton:
        case MSHtml.InsertInputReset:
        case MSHtml.InsertInputSubmit:
        case MSHtml.InsertInputUpload:
        case MSHtml.InsertFieldset:
        case MSHtml.PasteInsert:
        case MSHtml.Replace:
        case MSHtml.Bookmark:
        case MSHtml.Hyperlink:
        case MSHtml.Unlink:
        case MSHtml.UnBookmark:
        case MSHtml.FormatMark:
        case MSHtml.HorizontalLine:
        case MSHtml.LineBreakNormal:
        case MSHtml.LineBreakLeft:
        case MSHtml.LineBreakRight:
        case MSHtml.LineBreakBoth:
        case MSHtml.NonBreak:
        case MSHtml.SpecialCharacter:
        case MSHtml.IFrame:
        case MSHtml.TextBox:
        case MSHtml.TextArea:
        case MSHtml.CheckBox:
        case MSHtml.RadioButton:
        case MSHtml.DropDownBox:
        case MSHtml.ListBox:
        case MSHtml.Button:
        case MSHtml.Image:
        case MSHtml.Object:
        case MSHtml.ImageMap:
        case MSHtml.Comment:
        case MSHtml.Script:
        case MSHtml.JavaApplet:
        case MSHtml.PageBreak:
        case MSHtml.HtmlArea:
        case MSHtml.Paragraph:
        case MSHtml.Form:
        case MSHtml.Marquee:
        case MSHtml.List:
        case MSHtml.OrderList:
        case MSHtml.UnorderList:
        case MSHtml.Indent:
        case MSHtml.Outdent:
        case MSHtml.Preformatted:
        case MSHtml.Blink:
        case MSHtml.Div:
        case MSHtml.TableInsert:
        case MSHtml.RCInsert:
        case MSHtml.CellInsert:
        case MSHtml.CaptionInsert:
        case MSHtml.CellSplit:
        case MSHtml.RowInsert:
        case MSHtml.ColumnInsert:
        case MSHtml.RemoveFormat:
        case MSHtml.BlockFormat:
        case MSHtml.Table:
        case MSHtml.PasteFormat:
        case MSHtml.ChangeFont:
        case MSHtml.ChangeFontSize:
        case MSHtml.ChangeCase:
        case MSHtml.Subscript:
        case MSHtml.Superscript:
        case MSHtml.CenterAlignParagraph:
        case MSHtml.LeftAlignParagraph:
        case MSHtml.RightAlignParagraph:
        case MSHtml.RemoveParagraphFormat:
        case MSHtml.ApplyNormal:
        case MSHtml.ApplyHeadings1:
        case MSHtml.ApplyHeadings2:
        case MSHtml.ApplyHeadings3:
        case MSHtml.CreateLink:
        case MSHtml.Language:
        case MSHtml.InsertInputHidden:
        case MSHtml.InsertInputPassword:
        case MSHtml.Overwrite:
        case MSHtml.DirectionLeftToRight:
        case MSHtml.DirectionRightToLeft:
        case MSHtml.BlockDirectionLeftToRight:
        case MSHtml.BlockDirectionRightToLeft:
        case MSHtml.InlineDirectionLeftToRight:
        case MSHtml.InlineDirectionRightToLeft:
        case MSHtml.InsertSpan:
        case MSHtml.Position2D:
        case MSHtml.Element2D:
        case MSHtml.Element1D:
        case MSHtml.LiveResize:
        case MSHtml.IE5Paste:
        case MSHtml.IE5PasteNode:
        case MSHtml.UIOutdent:
        case MSHtml.OverrideCursor:
          // Any id not listed here, including the Standard ids, runs without raising a change
          // notification.
          return true;

        default:
          return false;
      }
    }


    /// <summary>
    /// This decides whether string commands run through execCommand report an HTML change. Both the
    /// constructor and the static Execute use it. Undo, Redo and Refresh are included because they
    /// replace content.
    /// </summary>
    private static bool ShouldNotifyHtmlChangedOnExecute(HtmlCommandIdentifier command)
    {
      switch (command)
      {
        case HtmlCommandIdentifier.Bold:
        case HtmlCommandIdentifier.Position2D:
        case HtmlCommandIdentifier.CreateLink:
        case HtmlCommandIdentifier.Unlink:
        case HtmlCommandIdentifier.Cut:
        case HtmlCommandIdentifier.FontName:
        case HtmlCommandIdentifier.FontSize:
        case HtmlCommandIdentifier.ForeColor:
        case HtmlCommandIdentifier.FormatBlock:
        case HtmlCommandIdentifier.InsertImage:
        case HtmlCommandIdentifier.InsertFieldset:
        case HtmlCommandIdentifier.Italic:
        case HtmlCommandIdentifier.CreateBookmark:
        case HtmlCommandIdentifier.UnBookmark:
        case HtmlCommandIdentifier.JustifyCenter:
        case HtmlCommandIdentifier.JustifyFull:
        case HtmlCommandIdentifier.JustifyLeft:
        case HtmlCommandIdentifier.JustifyNone:
        case HtmlCommandIdentifier.JustifyRight:
        case HtmlCommandIdentifier.Paste:
        case HtmlCommandIdentifier.Redo:
        case HtmlCommandIdentifier.Refresh:
        case HtmlCommandIdentifier.RemoveFormat:
        case HtmlCommandIdentifier.RemoveParaFormat:
        case HtmlCommandIdentifier.StrikeThrough:
        case HtmlCommandIdentifier.Underline:
        case HtmlCommandIdentifier.Undo:
        case HtmlCommandIdentifier.InsertMarquee:
        case HtmlCommandIdentifier.InsertHorizontalRule:
        case HtmlCommandIdentifier.InsertIFrame:
        case HtmlCommandIdentifier.InsertInputButton:
        case HtmlCommandIdentifier.InsertInputCheckbox:
        case HtmlCommandIdentifier.InsertInputFileUpload:
        case HtmlCommandIdentifier.InsertInputImage:
        case HtmlCommandIdentifier.InsertInputHidden:
        case HtmlCommandIdentifier.InsertInputPassword:
        case HtmlCommandIdentifier.InsertInputRadio:
        case HtmlCommandIdentifier.InsertInputReset:
        case HtmlCommandIdentifier.InsertInputSubmit:
        case HtmlCommandIdentifier.InsertInputText:
        case HtmlCommandIdentifier.InsertSelectDropdown:
        case HtmlCommandIdentifier.InsertSelectListbox:
        case HtmlCommandIdentifier.InsertTextArea:
        case HtmlCommandIdentifier.Indent:
        case HtmlCommandIdentifier.InsertOrderedList:
        case HtmlCommandIdentifier.InsertParagraph:
        case HtmlCommandIdentifier.Outdent:
        case HtmlCommandIdentifier.InsertUnorderedList:
        case HtmlCommandIdentifier.Subscript:
        case HtmlCommandIdentifier.Superscript:
        case HtmlCommandIdentifier.Delete:
          return true;

        default:
          return false;
      }
    }

    /// <summary>
    /// Only two identifiers have a command string that differs from their enum name. Every other
    /// value uses its name unchanged, for example Bold gives "Bold". None gives an empty string.
    /// </summary>
    private static string GetCommandID(HtmlCommandIdentifier command)
    {
      switch (command)
      {
        case HtmlCommandIdentifier.Position2D:
          return "2D-Position";
        case HtmlCommandIdentifier.ShowAllTags:
          return "IDM_SHOWALLTAGS";
        default:
          string commandString = command.ToString();
          return commandString == "None" ? string.Empty : commandString;
      }
    }

    /// <summary>
    /// Executes the command contained in this instance without any user interface (UI) and without any required arguments.
    /// </summary>
    /// <returns><b>true</b> if the command was successfully applied; <b>false</b> otherwise.</returns>
    public bool Execute()
    {
      // This runs without UI and with no value.
      return Execute(false, null);
    }

    /// <summary>
    /// Executes the command contained in this instance without any required arguments.
    /// </summary>
    /// <param name="showUI">Specifies whether or not a user interface should be defined.</param>
    /// <returns><b>true</b> if the command was successfully applied; <b>false</b> otherwise.</returns>
    public bool Execute(bool showUI)
    {
      return Execute(showUI, null);
    }

    /// <summary>
    /// Executes the command contained in this instance, along with any arguments, if necessary.
    /// </summary>
    /// <param name="showUI">Determines whether or not a user interface should be defined.</param>
    /// <param name="value">An object that's required to apply the command.</param>
    /// <returns><b>true</b> if the command was successfully applied; <b>false</b> otherwise.</returns>
    public virtual bool Execute(bool showUI, object value)
    {
      bool ret = false;

      try
      {
        // The constructor sets at most one of the three targets, and the else branch is reached
        // only when it was a control range. The notification runs only after execCommand reports
        // success and the flag is still set.
        ret = document == null ?
                     textRange == null ?
                        controlRange.execCommand(commandId, showUI, value) :
                        textRange.execCommand(commandId, showUI, value) :
                     document.execCommand(commandId, showUI, value);

        // A subclass override of NotifyHtmlChanged is what runs here, so the subclass decides
        // which events are raised.
        if (ret && notifyHtmlChangedOnExecute)
          NotifyHtmlChanged();
      }
      catch
      {
      }

      return ret;
    }


    /// <summary>
    /// Used with StartUndoUnit, this ends the parac unit in the undo history of the editor. You must call StartUndoUnit before calling this method.
    /// </summary>
    public void EndUndoUnit()
    {
      // Both undo methods act on the editor's document, not on this command's target. A unit
      // therefore covers the whole document even when the command targets a range.
      mshtml.IHTMLDocument4 document4 = (mshtml.IHTMLDocument4)editor.domDocument;
      mshtml.IMarkupServices markupServices = (mshtml.IMarkupServices)document4;

      mshtml.IMarkupServices2 markupServices2 = (mshtml.IMarkupServices2)markupServices;
      // This must follow a StartUndoUnit on the same document. The casts query the COM object for
      // each interface and throw InvalidCastException if one is not supported.
      markupServices2.EndUndoUnit();
    }

    /// <summary>
    /// Used with <see cref="HTMLWYSIWYG.HtmlCommand.EndUndoUnit" />, this starts a parac unit in the persistent undo history of the editor.
    /// </summary>
    /// <param name="pchtitle">An object describing the parac unit.</param>
    /// <remarks>
    /// It is expected that consecutive calls to this and EndUndoUnit happen. Not calling both the methods successively will lead to undesirable results.
    /// </remarks>
    public void StartUndoUnit(UInt16 pchtitle)
    {
      mshtml.IMarkupServices markupServices = (mshtml.IMarkupServices)editor.domDocument;

      mshtml.IMarkupServices2 markupServices2 = (mshtml.IMarkupServices2)markupServices;
      // The title is passed by reference as the interface requires. Every call here must be
      // matched by exactly one EndUndoUnit.
      markupServices2.BeginUndoUnit(ref pchtitle);
    }

    /// <summary>
    /// Returns the value associated with the command.
    /// </summary>
    /// <typeparam name="T">The type of information being requested by the command, such as <see cref="System.Int32" />, <see cref="System.Double" />, <see cref="System.String" />, and so forth.</typeparam>
    /// <returns>The value associated with the command, or if not found, the default value for <typeparamref name="T" />.</returns>
    public T GetValue<T>()
    {
      return GetValue<T>(default(T));
    }

    /// <summary>
    /// Returns the value associated with the command.
    /// </summary>
    /// <typeparam name="T">The type of information being requested by the command, such as <see cref="System.Int32" />, <see cref="System.Double" />, <see cref="System.String" />, and so forth.</typeparam>
    /// <param name="defaultValue">The default value of <typeparamref name="T" />.</param>
    /// <returns>The value associated with the command or <paramref name="defaultValue" />.</returns>
    public virtual T GetValue<T>(T defaultValue)
    {
      // A document target takes priority, then the text range, then the control range. This is the
      // same order Execute and the state properties use.
      object arg = document == null ? textRange == null ? (object)controlRange.queryCommandValue(commandId) : textRange.queryCommandValue(commandId) : document.queryCommandValue(commandId);
      // Both a false value and DBNull fall back to defaultValue, so a real false cannot be told
      // apart from "no value". For example, GetValue<bool>(true) returns true when the command's
      // value is false.
      if ((arg is bool && !(bool)arg) || arg is DBNull)
        arg = defaultValue;

      // This unboxes, so T must be the exact runtime type of the value, such as string or Int32. A
      // near type like Int64 for a boxed Int32 throws.
      return (T)arg;
    }

    /// <summary>
    /// Notifies the owner <see cref="HTMLWYSIWYG.HtmlEditor" /> that the document's HTML has changed.
    /// </summary>
    protected virtual void NotifyHtmlChanged()
    {
      // Every command-driven change is reported with the same reason, CommandNotification.
      // Overrides should call this after raising their own events.
      editor.NotifyHtmlChanged(HtmlChangedReason.CommandNotification);
    }
  }
}
