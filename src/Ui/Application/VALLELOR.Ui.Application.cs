namespace VALLELOR.Ui.Application
{
  using System;
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// The host's application object, through which commands are sent to the host.
  /// </summary>
  [ComImport()]
  [Guid("8F7F1C24-A91F-4BEE-A775-EAE52E0F777E")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeIdentifier()]
  public interface IAgUiApplication
  {
    /// <summary>
    /// Root of the host's object model.
    /// </summary>
    object Root
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    
    /// <summary>
    /// Sends one command to the host; the result holds the lines it answers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    VALLELOR.STKUtil.IAgExecCmdResult ExecuteCommand([In()] [MarshalAs(UnmanagedType.BStr)] string Command);
  }
}
