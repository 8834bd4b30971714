// Stands in for DevExpress WinForms namespaces that the code only imports (ribbon, docking,
// tabbed MDI, grid layout view, editor view info): one type each so the using lines resolve.
namespace DevExpress.XtraBars.Ribbon { internal class RibbonPlaceholder { } }
namespace DevExpress.XtraBars.Docking { internal class DockingPlaceholder { } }
namespace DevExpress.XtraTabbedMdi { internal class TabbedMdiPlaceholder { } }
namespace DevExpress.XtraGrid.Views.Layout { internal class LayoutViewPlaceholder { } }
namespace DevExpress.XtraEditors.ViewInfo { internal class ViewInfoPlaceholder { } }
