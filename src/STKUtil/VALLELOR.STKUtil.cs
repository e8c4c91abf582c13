/*
 * Declares a COM interface for an enumerable result whose string entries are read by integer
 * index.
 */
namespace VALLELOR.STKUtil
{
  using System;
  using System.Runtime.InteropServices;
  using System.Collections;
  
  
  [ComImport()]
  [Guid("D935A0A9-464B-456E-9014-4E9D15F6D719")]
  [TypeIdentifier()]
  public interface IAgExecCmdResult : System.Collections.IEnumerable
  {
    
    string this[[In()] int Index]
    {
      // DispId 0 makes this getter the COM default member.
      [DispId(0)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
  }
}
