// Stand-in for the ArtOfTest.WebAii test framework, which no registry serves: the namespaces that
// src/ imports but takes no type from, declared empty so that the imports resolve.
namespace ArtOfTest.WebAii.Controls.HtmlControls { }
namespace ArtOfTest.WebAii.ObjectModel { }
namespace ArtOfTest.WebAii.Design.Execution { }
namespace ArtOfTest.WebAii.ControlExtenders { }
namespace ArtOfTest.WebAii.TestTemplates { }
namespace ArtOfTest.WebAii.Win32 { }
namespace ArtOfTest.WebAii.Win32.Dialogs { }
namespace ArtOfTest.WebAii.Win32.Controls { }
namespace ArtOfTest.WebAii.Win32.KeyboardMouse { }
namespace ArtOfTest.WebAii.Win32.ApplicationModel { }
namespace ArtOfTest.WebAii.Wpf.Win32 { }
namespace ArtOfTest.WebAii.Wpf.Win32.Controls { }
namespace ArtOfTest.WebAii.Wpf.Win32.Wpf { }
