namespace VALLELOR.STKObjects
{
  using System;
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// Rectangular sensor pattern; half angles are measured from the boresight, so the full field of
  /// view is twice each value.
  /// </summary>
  [ComImport()]
  [Guid("410DF1AE-E393-4F96-B1E9-45FC47262CAD")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeIdentifier()]
  public interface IAgSnRectangularPattern
  {
    /// <summary>
    /// Typed as object because the COM side passes a VARIANT; the unit depends on the host's
    /// current angle settings.
    /// </summary>
    object VerticalHalfAngle
    {
      [return: MarshalAs(UnmanagedType.Struct)]
      get;
      [param: MarshalAs(UnmanagedType.Struct)]
      [param: In()]
      set;
    }
    
    object HorizontalHalfAngle
    {
      [return: MarshalAs(UnmanagedType.Struct)]
      get;
      [param: MarshalAs(UnmanagedType.Struct)]
      [param: In()]
      set;
    }
  }

  /// <summary>
  /// A conic pattern with a fixed half angle. 
  /// Use this interface to define a conic pattern.
  /// </summary>
  [ComImport()]
  [Guid("7E0BE1BC-34CC-4091-9E2A-68F92649E8D1")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeIdentifier()]
  public interface IAgSnSimpleConicPattern
  {
    /// <summary>
    /// Like the rectangular half angles, this crosses COM as a VARIANT, so callers must convert it
    /// and cannot assume degrees.
    /// </summary>
    object ConeAngle
    {
      [return: MarshalAs(UnmanagedType.Struct)]
      get;
      [param: MarshalAs(UnmanagedType.Struct)]
      [param: In()]
      set;
    }
  }
  
  
  /// <summary>
  /// Minimal embedded view of a host object, declaring only the members this add-in reads.
  /// </summary>
  [ComImport()]
  [Guid("8EA7DAE0-AE66-4A93-8321-1F02F90BC7D6")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeIdentifier()]
  public interface IAgStkObject
  {
    /// <summary>
    /// Walking Parent upward reaches the object a sensor is attached to.
    /// </summary>
    IAgStkObject Parent
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    
    string InstanceName
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [param: MarshalAs(UnmanagedType.BStr)]
      [param: In()]
      set;
    }
    
    string ClassName
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
  }
  
  /// <summary>
  /// Root of the host's object model.
  /// </summary>
  [ComImport()]
  [Guid("1DA203EA-2FF6-4901-BC75-3E49B69BE2F1")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeIdentifier()]
  public interface IAgStkObjectRoot
  {
    [return: MarshalAs(UnmanagedType.Interface)]
    IAgStkObject GetObjectFromPath([In()] [MarshalAs(UnmanagedType.BStr)] string Path);
  }
  
  /// <summary>
  /// A sensor object, whose pattern gives its field of view.
  /// </summary>
  [ComImport()]
  [Guid("23C442BC-F3B8-46A8-A04F-5482542EC233")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeIdentifier()]
  public interface IAgSensor
  {
    /// <summary>
    /// An IAgSnRectangularPattern, an IAgSnSimpleConicPattern or another pattern.
    /// </summary>
    object Pattern
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
  }
}
