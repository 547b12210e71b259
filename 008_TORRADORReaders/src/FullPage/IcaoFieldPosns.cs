/*
 * Positions of each machine-readable field, each held as an IcaoFields record, plus two trailing
 * integers, all byte-packed for interop.
 */
namespace TORRADOR.Readers.FullPage
{
  using System.Runtime.InteropServices;
  
  
  
  [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
  public partial struct IcaoFieldPosns
  {
      
      public IcaoFields name;
      
      public IcaoFields firstname;
      
      public IcaoFields nationality;
      
      public IcaoFields docNum;
      
      public IcaoFields issueCtry;
      
      public IcaoFields dob;
      
      public IcaoFields sex;
      
      public IcaoFields doe;
      
      public IcaoFields optional;
      
      public IcaoFields optionalb;
      
      /// <summary>
      /// Follows ten 20-byte IcaoFields entries of five ints each, so it sits at byte 200.
      /// </summary>
      public int overallcs;
      
      public int extendedcs;
  }
}
