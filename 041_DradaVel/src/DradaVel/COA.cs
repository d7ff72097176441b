using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using IxtaVik;
using ObbenixUtilities;

namespace DradaVel {
   /// <summary>
   /// OBBENIX chart of accounts base class
   /// </summary>
   [Guid("E7C69B9A-02CD-499d-8FB6-77FF2A2C33FC")]
   [ClassInterface(ClassInterfaceType.None)]
   [ComVisible(true)]
   public class COA : TzDataRow, ICOA {

      /// <summary>
      /// ObbenixTable identifier
      /// </summary>
      public COA() : base(TzTable.COA) { }

      /// <summary>
      /// Reset implementation see <see cref="TzDataRow"/>
      /// </summary>
      public override void Reset() {
         base.Reset();
         treeItemList.Clear();
         nodeList.Clear();
         coaViewList.Clear();
      }

      #region Data holders
      DataRowList<COATreeView> treeItemList = new DataRowList<COATreeView>();
      DataRowList<COATreeView> nodeList = new DataRowList<COATreeView>();
      Dictionary<int, DataRowList<COATreeView>> dictNodes = new Dictionary<int, DataRowList<COATreeView>>();
      DataRowList<COAView> coaViewList = new DataRowList<COAView>();
      #endregion

      /// <summary>
      /// Name of COA
      /// </summary>
      public override string ToString() {
         return Name;
      }

      #region Public properties

      /// <summary>
      /// COA name
      /// </summary>
      public string Name {
         get { return base[TzCOAFilter.Name].StringTrimValue; }
         set { base[TzCOAFilter.Name].Value = value; }
      }

      /// <summary>
      /// Master switch of supervisors
      /// </summary>
      public bool IsMaster {
         get { return base[TzCOAFilter.IsMaster].BooleanValue; }
         set { base[TzCOAFilter.IsMaster].Value = value; }
      }

      /// <summary>
      /// List of item of tree stored in the COA; use Nodes if order is important
      /// </summary>
      public DataRowList<COATreeView> TreeItems {
         get { return treeItemList; }
      }

      /// <summary>
      /// List of top nodes stored in the COA
      /// </summary>
      public DataRowList<COATreeView> Nodes {
         get { return nodeList; }
      }

      /// <summary>
      /// List of views of the COA
      /// </summary>
      public DataRowList<COAView> COAViews {
         get { return coaViewList; }
      }
      #endregion

      #region Other public properties
      public Dictionary<int, DataRowList<COATreeView>> DictNodes {
         get { return dictNodes; }
      }
      #endregion

      #region ICOA Members

      IData ICOA.TreeItems {
         get { return treeItemList; }
      }

      IData ICOA.Nodes {
         get { return nodeList; }
      }

      IData ICOA.COAViews {
         get { return coaViewList; }
      }

      int ICOA.ID {
         get { return base.ID; }
         set { base.ID = value; }
      }
      #endregion
   }
}
