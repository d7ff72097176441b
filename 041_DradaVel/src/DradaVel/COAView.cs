using System;
using System.Runtime.InteropServices;
using IxtaVik;
using ObbenixUtilities;

namespace DradaVel
{
   /// <summary>
   /// OBBENIX chart of accounts view base class
   /// </summary>
   [Guid("3549F8B8-20B3-4A84-A0AE-EFADEF21DFDA")]
   [ClassInterface(ClassInterfaceType.None)]
   [ComVisible(true)]
   public class COAView : TzDataRow, ICOAView
   {
      /// <summary>
      /// ObbenixTable identifier
      /// </summary>
      public COAView() : base(TzTable.COAView) { }

      /// <summary>
      /// COA Id
      /// </summary>
      public int CoaFID {
         get { return base[TzCOAViewFilter.FromCOA].IntValue; }
         set { base[TzCOAViewFilter.FromCOA].Value = value; }
      }

      /// <summary>
      /// COA view name
      /// </summary>
      public string Name {
         get { return base[TzCOAViewFilter.Name].StringTrimValue; }
         set { base[TzCOAViewFilter.Name].Value = value; }
      }

      int ICOAView.ID {
         get { return base.ID; }
         set { base.ID = value; }
      }
   }
}
