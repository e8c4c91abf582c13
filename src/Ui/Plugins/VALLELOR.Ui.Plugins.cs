namespace VALLELOR.Ui.Plugins
{
  using System;
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// Status flags used to enable, disable, and display additional information about a command.
  /// </summary>
  [TypeIdentifier("4f6b6f7c-6871-4e75-b0fa-ab0b07849bac", "VALLELOR.Ui.Plugins.AgEUiPluginCommandState")]
  public enum AgEUiPluginCommandState
  {
    /// <summary>
    /// No flags set; this is used to hide a command but not remove it.
    /// </summary>
    eUiPluginCommandStateNone = 0,
    
    /// <summary>
    /// The UI Command is enabled and may be clicked.
    /// </summary>
    eUiPluginCommandStateEnabled = 1,
    
    /// <summary>
    /// The command is supported on the current object.
    /// </summary>
    eUiPluginCommandStateSupported = 2,
    
    /// <summary>
    /// The command is checked on the current object.
    /// </summary>
    eUiPluginCommandStateChecked = 4,
    
    /// <summary>
    /// The command is grayed out, that is, temporarily disabled.
    /// </summary>
    eUiPluginCommandStateGrayed = 8,
  }
  
  /// <summary>
  /// Indicates the type of menu bar from which the plug-in command is launched.
  /// </summary>
  [TypeIdentifier("4f6b6f7c-6871-4e75-b0fa-ab0b07849bac", "VALLELOR.Ui.Plugins.AgEUiPluginMenuBarKind")]
  public enum AgEUiPluginMenuBarKind
  {
    /// <summary>
    /// Top level menu.
    /// </summary>
    eUiPluginMenuBarTopLevelMenu = 1,
    
    /// <summary>
    /// Popup menu.
    /// </summary>
    eUiPluginMenuBarPopupMenu = 2,
    
    /// <summary>
    /// Context menu.
    /// </summary>
    eUiPluginMenuBarContextMenu = 3,
  }
  
  /// <summary>
  /// This is the basic interface from any 3rd party Plugin DLL. 
  /// This interface must be on a class that your plug-in DLL exposes for the STK client to find and call.
  /// </summary>
  [ComImport()]
  [Guid("8641AFA2-AFDD-4969-8012-294FF69CC5C8")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeIdentifier()]
  public interface IAgUiPlugin
  {
    
    /// <summary>
    /// Called once before any menu or toolbar callback; the site passed here is the only route to
    /// the application and the selection.
    /// </summary>
    void OnStartup([In()] [MarshalAs(UnmanagedType.Interface)] IAgUiPluginSite PluginSite);
    
    /// <summary>
    /// Called when the host unloads the add-in.
    /// </summary>
    void OnShutdown();
    
    void OnDisplayConfigurationPage([In()] [MarshalAs(UnmanagedType.Interface)] IAgUiPluginConfigurationPageBuilder ConfigPageBuilder);
    
    /// <summary>
    /// Called each time a context menu opens, so items can depend on the current selection.
    /// </summary>
    void OnDisplayContextMenu([In()] [MarshalAs(UnmanagedType.Interface)] IAgUiPluginMenuBuilder MenuBuilder);
    
    /// <summary>
    /// Called once to add toolbar buttons.
    /// </summary>
    void OnInitializeToolbar([In()] [MarshalAs(UnmanagedType.Interface)] IAgUiPluginToolbarBuilder ToolbarBuilder);
  }
  
  /// <summary>
  /// This represents a single object in the selection. 
  /// Use this interface to obtain the path to objects that are selected as part of plug-in execution.
  /// </summary>
  [ComImport()]
  [Guid("A02EDD61-A867-405F-90BD-963501C54C47")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeIdentifier()]
  public interface IAgUiPluginSelectedObject
  {
    
    /// <summary>
    /// Host path string of the selected object, used to address it in commands.
    /// </summary>
    string Path
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
  }
  
  /// <summary>
  /// This interface is a collection of IAgUiPluginSelectedObject objects. 
  /// </summary>
  [ComImport()]
  [Guid("435182C9-65D8-4FD7-A5B1-D869EDCA5008")]
  [TypeIdentifier()]
  public interface IAgUiPluginSelectedObjectCollection : System.Collections.IEnumerable
  {
    
    /// <summary>
    /// DispId 0 makes this the default indexed member, and enumeration walks every selected object.
    /// </summary>
    IAgUiPluginSelectedObject this[[In()] int Index]
    {
      [DispId(0)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
  }
  
  /// <summary>
  /// This interface gives you access to the root IAgUiApplication, the current selection and the handle of the main STK window.
  /// </summary>
  [ComImport()]
  [Guid("A9F6943C-DA1C-4660-9B3B-8C00907E65E1")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeIdentifier()]
  public interface IAgUiPluginSite
  {
    
    /// <summary>
    /// Root application object through which commands are sent to the host.
    /// </summary>
    VALLELOR.Ui.Application.IAgUiApplication Application
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    
    /// <summary>
    /// Reflects the objects selected when this property is read.
    /// </summary>
    IAgUiPluginSelectedObjectCollection Selection
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    
    /// <summary>
    /// Native handle of the main window held as an int, usable as an owner for dialogs.
    /// </summary>
    int MainWindow
    {
      get;
    }
  }
  
  /// <summary>
  /// Builds a plug-in's configuration page.
  /// </summary>
  [ComImport()]
  [Guid("420F0AA9-D7E7-4151-A492-AFEF0682FC61")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeIdentifier()]
  public interface IAgUiPluginConfigurationPageBuilder
  {
  }
  
  /// <summary>
  /// Adds a plug-in's commands to a menu.
  /// </summary>
  [ComImport()]
  [Guid("E70F0FAD-BBF5-4ED5-BC98-F8DA615BB72B")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeIdentifier()]
  public interface IAgUiPluginMenuBuilder
  {
    void AddMenuItem([In()] [MarshalAs(UnmanagedType.BStr)] string CommandName, [In()] [MarshalAs(UnmanagedType.BStr)] string Caption);
  }
  
  /// <summary>
  /// Adds a plug-in's commands to a toolbar.
  /// </summary>
  [ComImport()]
  [Guid("A7BA0B74-D303-4A17-BC32-880105C02BC4")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeIdentifier()]
  public interface IAgUiPluginToolbarBuilder
  {
    void AddButton([In()] [MarshalAs(UnmanagedType.BStr)] string CommandName, [In()] [MarshalAs(UnmanagedType.BStr)] string Caption);
  }
  
  /// <summary>
  /// Asked by the host for a command's state, and runs the command.
  /// </summary>
  [ComImport()]
  [Guid("996E1E22-4C4B-4322-84B5-B82BB44B8C9C")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeIdentifier()]
  public interface IAgUiPluginCommandTarget
  {
    AgEUiPluginCommandState QueryState([In()] [MarshalAs(UnmanagedType.BStr)] string CommandName);
    
    void Exec([In()] [MarshalAs(UnmanagedType.BStr)] string CommandName, [In()] AgEUiPluginMenuBarKind MenuBarKind);
  }
}
