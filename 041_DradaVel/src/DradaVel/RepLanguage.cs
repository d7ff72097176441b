/*
 * Exposes one report language row to COM as three read-only values (id, code and name), each read
 * straight from its own column.
 */
using System;
using IxtaVik;

namespace DradaVel
{
   /// <summary>
   /// OBBENIX report languages base class
   /// </summary>
   [System.Runtime.InteropServices.Guid("6D739A61-3D12-4211-938D-6323EBFACD2B")]
   [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
   [System.Runtime.InteropServices.ComVisible(true)]
   public class RepLanguage : TzDataRow, IRepLanguage
   {
      /// <summary>
      /// ObbenixTable identifier
      /// </summary>
      public RepLanguage() : base(TzTable.RepLanguage) { }

      #region IRepLanguage Members
      /// <summary>
      /// Unlike the other rows' interface IDs, which forward to base.ID, this one reads the LangID
      /// column and has no setter.
      /// </summary>
      int IRepLanguage.ID {
         get { return base[TzRepLanguageFilter.LangID].IntValue; }
      }

      /// <summary>
      /// IRepLanguage implementation
      /// </summary>
      public string Code {
         get { return base[TzRepLanguageFilter.LangCode].StringTrimValue; }
      }

      /// <summary>
      /// IRepLanguage implementation
      /// </summary>
      public string Name {
         get { return base[TzRepLanguageFilter.LangName].StringTrimValue; }
      }
      #endregion

   }
}
