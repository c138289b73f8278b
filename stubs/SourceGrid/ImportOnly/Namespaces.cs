// Stands in for the SourceGrid namespaces that files import but take nothing from.
namespace SourceGrid.Cells { }
namespace SourceGrid.Cells.Controllers { }
namespace SourceGrid.Cells.Editors { }
namespace SourceGrid.Cells.Views { }
namespace SourceGrid.Menu { }
namespace SourceGrid.ToolTipText { }
namespace SourceGridBaseWrapper.Grids { }
