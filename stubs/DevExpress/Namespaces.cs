// Stand-in for the DevExpress WinForms suite: namespaces the callers name in using directives but take nothing from.
// A namespace only exists in a referenced assembly through a type, so each holds one empty internal type.
namespace DevExpress.Data.Filtering { internal static class Placeholder { } }
namespace DevExpress.LookAndFeel { internal static class Placeholder { } }
namespace DevExpress.XtraSplashScreen { internal static class Placeholder { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class Placeholder { } }
namespace DevExpress.XtraEditors.Mask { internal static class Placeholder { } }
namespace DevExpress.XtraBars.Localization { internal static class Placeholder { } }
namespace DevExpress.XtraBars.Docking2010.Customization { internal static class Placeholder { } }
namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI { internal static class Placeholder { } }
namespace DevExpress.XtraGrid.Views.Base { internal static class Placeholder { } }
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { internal static class Placeholder { } }
