/*
 * Checks the plug-in against a Host loaded from scenario.txt. xUnit builds a new class instance
 * for each test, so the host and its selection start fresh every time. The constructor calls
 * OnStartup before each test body, because Report reads the site it stores.
 */
namespace StandInHost
{
  using VALLELOR.SensorFieldOfView;
  using VALLELOR.Ui.Plugins;
  using Xunit;
  
  
  public class PluginTests
  {
    readonly Host host = new Host("scenario.txt");
    readonly Plugin plugin = new Plugin();
    
    public PluginTests()
    {
      plugin.OnStartup(host);
    }
    
    void Select(string path)
    {
      host.Selection.Add((IAgUiPluginSelectedObject)host.GetObjectFromPath(path));
    }
    
    [Fact]
    public void ReportsEachSelectedSensorInTheHostsUnit()
    {
      Select("Aircraft/Plane/Sensor/Camera");
      Select("Facility/Site1");
      Select("Aircraft/Plane/Sensor/Camera/Sensor/Spot");
      Select("Aircraft/Plane/Sensor/Radar");
      // Site1 is skipped as a facility, and Spot is reported on Plane because the parent walk
      // passes Camera. Camera's 0.5 x 1 comes from doubling half angles of 0.25 and 0.5. Radar's
      // pattern is neither kind handled.
      Assert.Equal("Camera on Aircraft Plane: 0.5 x 1 rad\nSpot on Aircraft Plane: 0.25 rad cone\nRadar on Aircraft Plane: pattern not supported", plugin.Report());
    }
    
    [Fact]
    public void SelectionDecidesMenuItemAndState()
    {
      var toolbar = new Builder();
      plugin.OnInitializeToolbar(toolbar);
      Assert.Equal(new[] { "SensorFieldOfView" }, toolbar.Commands);
      Select("Facility/Site1");
      var menu = new Builder();
      plugin.OnDisplayContextMenu(menu);
      Assert.Empty(menu.Commands);
      Assert.Equal(AgEUiPluginCommandState.eUiPluginCommandStateGrayed, plugin.QueryState("SensorFieldOfView"));
      Select("Aircraft/Plane/Sensor/Radar");
      // The same builder is reused; it stayed empty after the first call, so its single entry
      // comes from this call.
      plugin.OnDisplayContextMenu(menu);
      Assert.Equal(new[] { "SensorFieldOfView" }, menu.Commands);
      Assert.Equal(AgEUiPluginCommandState.eUiPluginCommandStateEnabled | AgEUiPluginCommandState.eUiPluginCommandStateSupported, plugin.QueryState("SensorFieldOfView"));
      // A name other than the plug-in's own gets None whatever the selection.
      Assert.Equal(AgEUiPluginCommandState.eUiPluginCommandStateNone, plugin.QueryState("Other"));
    }
  }
}
