/*
 * Adds one command, shown as a toolbar button and, when a sensor is selected, as a context-menu
 * item, that shows a message box with the full field of view of each selected sensor. Report
 * builds that text anew on each call from the host's selection and object root.
 * OnDisplayContextMenu, QueryState and Exec all branch on whether it returns null. The site stored
 * by OnStartup is the only shared state, so these calls belong between OnStartup and OnShutdown.
 */
namespace VALLELOR.SensorFieldOfView
{
  using System;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;
  using VALLELOR.STKObjects;
  using VALLELOR.Ui.Plugins;
  
  
  /// <summary>
  /// The plug-in the host creates: reports the full field of view of the selected sensors.
  /// </summary>
  [ComVisible(true)]
  public class Plugin : IAgUiPlugin, IAgUiPluginCommandTarget
  {
    const string CommandName = "SensorFieldOfView";
    const string Caption = "Sensor Field of View";
    IAgUiPluginSite site;
    
    public void OnStartup(IAgUiPluginSite PluginSite)
    {
      site = PluginSite;
    }
    
    public void OnShutdown()
    {
      site = null;
    }
    
    public void OnDisplayConfigurationPage(IAgUiPluginConfigurationPageBuilder ConfigPageBuilder)
    {
    }
    
    public void OnDisplayContextMenu(IAgUiPluginMenuBuilder MenuBuilder)
    {
      // The item is added only when at least one selected object is a sensor.
      if (Report() != null)
        MenuBuilder.AddMenuItem(CommandName, Caption);
    }
    
    public void OnInitializeToolbar(IAgUiPluginToolbarBuilder ToolbarBuilder)
    {
      ToolbarBuilder.AddButton(CommandName, Caption);
    }
    
    public AgEUiPluginCommandState QueryState(string CommandName)
    {
      if (CommandName != Plugin.CommandName)
        return AgEUiPluginCommandState.eUiPluginCommandStateNone;
      // With no sensor selected the state is Grayed alone, without the Supported flag that the
      // enabled state carries.
      return Report() == null ? AgEUiPluginCommandState.eUiPluginCommandStateGrayed
        : AgEUiPluginCommandState.eUiPluginCommandStateEnabled | AgEUiPluginCommandState.eUiPluginCommandStateSupported;
    }
    
    public void Exec(string CommandName, AgEUiPluginMenuBarKind MenuBarKind)
    {
      // Any other command name yields null, so nothing is shown.
      string report = CommandName == Plugin.CommandName ? Report() : null;
      if (report != null)
        MessageBox.Show(new Owner(site.MainWindow), report, Caption);
    }
    
    /// <summary>
    /// One line for each selected sensor, in selection order; null when no sensor is selected.
    /// </summary>
    public string Report()
    {
      var root = (IAgStkObjectRoot)site.Application.Root;
      // The first answer line names the angle unit; angles below are printed unconverted and only
      // labelled with it.
      string unit = site.Application.ExecuteCommand("GetUnit Angle")[0];
      var lines = new List<string>();
      foreach (IAgUiPluginSelectedObject selected in site.Selection)
      {
        IAgStkObject sensor = root.GetObjectFromPath(selected.Path);
        if (sensor.ClassName != "Sensor")
          continue;
        IAgStkObject parent = sensor.Parent;
        // Sensors can sit on sensors, so this climbs to the first non-sensor ancestor:
        // Aircraft/Plane/Sensor/Camera/Sensor/Spot passes Camera and reports Plane.
        while (parent.ClassName == "Sensor")
          parent = parent.Parent;
        object pattern = ((IAgSensor)sensor).Pattern;
        // Any other pattern keeps this text, and its sensor still adds a line, which makes Report
        // non-null.
        string fieldOfView = "pattern not supported";
        // Half angles are doubled, vertical first: 0.25 and 0.5 print as "0.5 x 1 rad". Numbers
        // use the current culture's format.
        if (pattern is IAgSnRectangularPattern rectangular)
          fieldOfView = 2 * Convert.ToDouble(rectangular.VerticalHalfAngle) + " x " + 2 * Convert.ToDouble(rectangular.HorizontalHalfAngle) + " " + unit;
        else if (pattern is IAgSnSimpleConicPattern conic)
          fieldOfView = 2 * Convert.ToDouble(conic.ConeAngle) + " " + unit + " cone";
        lines.Add(sensor.InstanceName + " on " + parent.ClassName + " " + parent.InstanceName + ": " + fieldOfView);
      }
      // Lines are joined with "\n" and no trailing newline. Null replaces an empty string so that
      // callers test one value.
      return lines.Count == 0 ? null : string.Join("\n", lines);
    }
    
    /// <summary>
    /// The host's main window as the owner of a dialog.
    /// </summary>
    class Owner : IWin32Window
    {
      /// <summary>
      /// The host gives its window handle as an int, which is widened into the IntPtr the dialog
      /// owner needs.
      /// </summary>
      public Owner(int handle)
      {
        Handle = new IntPtr(handle);
      }
      
      public IntPtr Handle { get; }
    }
  }
}
