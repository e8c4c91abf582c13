// A stand-in for the host program: it loads the plug-in and plays the user's part.
namespace StandInHost
{
  using System;
  using System.Collections.Generic;
  using System.Globalization;
  using System.IO;
  using System.Windows.Forms;
  using VALLELOR.SensorFieldOfView;
  using VALLELOR.STKObjects;
  using VALLELOR.STKUtil;
  using VALLELOR.Ui.Application;
  using VALLELOR.Ui.Plugins;
  
  
  /// <summary>
  /// The site, the application and the root, over the objects of a scenario file.
  /// </summary>
  public class Host : IAgUiPluginSite, IAgUiApplication, IAgStkObjectRoot
  {
    readonly Dictionary<string, StkObject> objects = new Dictionary<string, StkObject>();
    string unit = "deg";
    
    public Host(string scenario)
    {
      foreach (string line in File.ReadAllLines(scenario))
      {
        string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
          continue;
        if (words[0] == "Angle")
        {
          unit = words[1];
          continue;
        }
        string kind = words.Length > 1 ? words[1] : null;
        object pattern = kind;
        if (kind == "Rectangular")
          pattern = new Rectangular { VerticalHalfAngle = Number(words[2]), HorizontalHalfAngle = Number(words[3]) };
        else if (kind == "SimpleConic")
          pattern = new SimpleConic { ConeAngle = Number(words[2]) };
        objects[words[0]] = new StkObject(this, words[0], pattern);
      }
    }
    
    static double Number(string word)
    {
      return double.Parse(word, CultureInfo.InvariantCulture);
    }
    
    public IAgUiApplication Application => this;
    public Selection Selection { get; } = new Selection();
    IAgUiPluginSelectedObjectCollection IAgUiPluginSite.Selection => Selection;
    public int MainWindow { get; set; }
    public object Root => this;
    
    public IAgExecCmdResult ExecuteCommand(string Command)
    {
      // This stub answers only "GetUnit Angle" and throws ArgumentException for every other
      // command, whereas the host's ExecuteCommand takes any of its commands.
      if (Command != "GetUnit Angle")
        throw new ArgumentException("Unknown command: " + Command);
      return new Result { unit };
    }
    
    public IAgStkObject GetObjectFromPath(string Path)
    {
      return objects[Path];
    }
    
    /// <summary>
    /// Loads the scenario args[0], selects args[1..] and runs each command of the context menu.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
      var host = new Host(args[0]);
      var window = new Form();
      host.MainWindow = (int)window.Handle;
      var plugin = new Plugin();
      plugin.OnStartup(host);
      plugin.OnInitializeToolbar(new Builder());
      for (int i = 1; i < args.Length; i++)
        host.Selection.Add(host.objects[args[i]]);
      var menu = new Builder();
      plugin.OnDisplayContextMenu(menu);
      foreach (string command in menu.Commands)
      {
        Console.WriteLine(command + ": " + plugin.QueryState(command));
        plugin.Exec(command, AgEUiPluginMenuBarKind.eUiPluginMenuBarContextMenu);
      }
      plugin.OnShutdown();
    }
  }
  
  /// <summary>
  /// An object of the scenario; the class is the next-to-last word of its path, the name the last.
  /// </summary>
  public class StkObject : IAgStkObject, IAgSensor, IAgUiPluginSelectedObject
  {
    readonly Host host;
    
    public StkObject(Host host, string path, object pattern)
    {
      this.host = host;
      Path = path;
      Pattern = pattern;
      string[] words = path.Split('/');
      ClassName = words[words.Length - 2];
      InstanceName = words[words.Length - 1];
    }
    
    public string Path { get; }
    public object Pattern { get; }
    public string ClassName { get; }
    public string InstanceName { get; set; }
    public IAgStkObject Parent => host.GetObjectFromPath(Path.Substring(0, Path.Length - ClassName.Length - InstanceName.Length - 2));
  }
  
  public class Rectangular : IAgSnRectangularPattern
  {
    public object VerticalHalfAngle { get; set; }
    public object HorizontalHalfAngle { get; set; }
  }
  
  public class SimpleConic : IAgSnSimpleConicPattern
  {
    public object ConeAngle { get; set; }
  }
  
  public class Result : List<string>, IAgExecCmdResult
  {
  }
  
  public class Selection : List<IAgUiPluginSelectedObject>, IAgUiPluginSelectedObjectCollection
  {
  }
  
  /// <summary>
  /// A menu or toolbar that prints each item it is given.
  /// </summary>
  public class Builder : IAgUiPluginMenuBuilder, IAgUiPluginToolbarBuilder
  {
    public List<string> Commands { get; } = new List<string>();
    
    public void AddMenuItem(string CommandName, string Caption)
    {
      Console.WriteLine("Menu item: " + Caption);
      Commands.Add(CommandName);
    }
    
    public void AddButton(string CommandName, string Caption)
    {
      Console.WriteLine("Toolbar button: " + Caption);
      Commands.Add(CommandName);
    }
  }
}
