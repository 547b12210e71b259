namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// How a presenter's view is put on screen: as a document (tab) of the main window, a modal dialog, a floating window or a tool panel.
    /// The callers name the same results under several names; each name but ShowInDockPanel is an alias of one of them.
    /// </summary>
    public enum ShowMode
    {
        Document = 0,
        ActiveTransient = Document,
        ActiveView = Document,
        AlwaysCreate = Document,
        AsChildForm = Document,
        AsNewTabPage = Document,
        Change = Document,
        ConnectWithParent = Document,
        DOCUMENT = Document,
        Default = Document,
        DefaultView = Document,
        DocumentView = Document,
        Front = Document,
        InCurrentTab = Document,
        InactiveTabPage = Document,
        MDIChild = Document,
        Main = Document,
        MainView = Document,
        MainWindow = Document,
        Master = Document,
        MasterDetail = Document,
        MasterDetails = Document,
        MdiChild = Document,
        New = Document,
        Normal = Document,
        OnlyShow = Document,
        Open = Document,
        OpenIfOpen = Document,
        ParentItemSize = Document,
        PrimaryWindow = Document,
        ReadOnly = Document,
        Regular = Document,
        ReloadIfAlreadyLoaded = Document,
        ReplaceDocument = Document,
        RestoreAndActivateIfClosed = Document,
        ReuseIfAlreadyShow = Document,
        Show = Document,
        ShowAndBringToFront = Document,
        ShowDocument = Document,
        ShowDocumentInMdiChild = Document,
        ShowHidden = Document,
        ShowInParent = Document,
        ShowNormal = Document,
        ShowOrBringToFront = Document,
        SingleInstance = Document,
        Standard = Document,
        UnknownModality = Document,
        View = Document,
        ViewFocus = Document,
        ViewSingle = Document,
        Works = Document,

        // The program's view loader floats the main window only (and shows the event log and card templates as dialogs) and
        // docks only its panes: the screens the presenters open under the names below and under the dock names are documents.
        Float = 2,
        AsWindow = Document,
        FloatingForm = Document,
        Free = Document,
        IndependentView = Document,
        Modeless = Document,
        NonModal = Document,
        OpenAsFloatingPage = Document,
        ShowModelessDialog = Document,
        ShowNonmodal = Document,
        Window = Document,
        WindowNormal = Document,

        Modal = 1,
        ChildModal = Modal,
        Dialog = Modal,
        Popup = Modal,
        ShowModally = Modal,

        Tool = 3,
        DockRight = Document,
        Docked = Document,
        Docking = Document,
        PageControl = Document,

        // Docked where the view loader has a dock panel for the view, else a document.
        ShowInDockPanel = 4
    }
}
