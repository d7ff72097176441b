using System;
using System.Linq;
using System.Runtime.InteropServices;
using IxtaVik;
using ObbenixUtilities;

namespace DradaVel {
   /// <summary>
   /// OBBENIX chart of accounts tree view base class
   /// </summary>
   [Guid("70D667D8-8FBF-4fab-9799-19C6D11258C6")]
   [ClassInterface(ClassInterfaceType.None)]
   [ComVisible(true)]
   public class COATreeView : TzDataRow, ICOATreeView {

      /// <summary>
      /// ObbenixTable identifier
      /// </summary>
      public COATreeView() : base(TzTable.COATreeView) { }

      /// <summary>
      /// Reset implementation see <see cref="TzDataRow"/>
      /// </summary>
      public override void Reset() {
         base.Reset();
         parent = null;
         next = null;
         group = null;
         compare = null;
         nodeList.Clear();
         details.Clear();
      }

      #region Data holders
      internal COATreeView parent ;
      internal COATreeView next ;
      internal COATreeView group ;
      internal COATreeView compare ;
      internal COA coa ;
      internal AccountArea accArea ;
      internal Account account ;
      internal DataRowList<COATreeView> nodeList = new DataRowList<COATreeView>();
      internal DataRowList<CounterDetail> details = new DataRowList<CounterDetail>();
      protected string _initCode = string.Empty;
      #endregion

      /// <summary>
      /// Row name
      /// </summary>
      public override string ToString() {
         return Code + " - " + Name ;
      }

      #region Public properties

      /// <summary>
      /// COA id
      /// </summary>
      public int CoaFID {
         get { return base[TzCOATreeViewFilter.FromCOA].IntValue; }
         set { base[TzCOATreeViewFilter.FromCOA].Value = value; }
      }

      /// <summary>
      /// AccTotalArea id
      /// </summary>
      public int AccAreaFID {
         get { return base[TzCOATreeViewFilter.FromAccTotalArea].IntValue; }
         set { base[TzCOATreeViewFilter.FromAccTotalArea].Value = value; }
      }

      /// <summary>
      /// Account id
      /// </summary>
      public int AccountFID {
         get { return base[TzCOATreeViewFilter.FromAccount].IntValue; }
         set { base[TzCOATreeViewFilter.FromAccount].Value = value; }
      }

      /// <summary>
      /// Kind of analysis
      /// - for estimate : true\ObbenixServer.TzCOATreeViewEstimateKind\budget or false\ObbenixServer.TzCOATreeViewEstimateKind\variance
      /// - for others : true\ObbenixServer.TzCOATreeViewBalanceOrNominal\balance or false\ObbenixServer.TzCOATreeViewBalanceOrNominal\nominal
      /// </summary>
      public bool BalanceOrNominal {
         get { return base[TzCOATreeViewFrnFilter.BalanceOrNominal].BooleanValue; }
         set { base[TzCOATreeViewFrnFilter.BalanceOrNominal].Value = value; }
      }

      /// <summary>
      /// No visible row if parent row ID = TzCOATreeView.Nul (used in conjonction with TzCOATreeView.IsInvisible)
      /// </summary>
      public int ParentID {
         get { return base[TzCOATreeViewFilter.Parent].IntValue; }
         set { base[TzCOATreeViewFilter.Parent].Value = value; }
      }

      /// <summary>
      /// Group id
      /// </summary>
      public int GroupID {
         get { return base[TzCOATreeViewFilter.Group].IntValue; }
         set { base[TzCOATreeViewFilter.Group].Value = value; }
      }

      /// <summary>
      /// COATreeView id
      /// </summary>
      public int CompareFID {
         get { return base[TzCOATreeViewFilter.Comparison].IntValue; }
         set { base[TzCOATreeViewFilter.Comparison].Value = value; }
      }

      /// <summary>
      /// Row type :
      /// TzCOATreeViewSubType.None or TzCOATreeViewSubType.Block or 
      /// TzCOATreeViewSubType.Account or TzCOATreeViewSubType.Group or TzCOATreeViewSubType.Free or 
      /// TzCOATreeViewSubType.AccTitle or TzCOATreeViewSubType.AccTotal or TzCOATreeViewSubType.GrpTitle or 
      /// TzCOATreeViewSubType.GrpTotal or TzCOATreeViewSubType.FreeTitle or TzCOATreeViewSubType.FreeTotal or 
      /// TzCOATreeViewSubType.Header or TzCOATreeViewSubType.Total or TzCOATreeViewSubType.Detail or 
      /// TzCOATreeViewSubType.Description on TzCOATreeView class
      /// </summary>
      public int Type {
         get { return base[TzCOATreeViewFilter.Type].IntValue; }
         set { base[TzCOATreeViewFilter.Type].Value = value; }
      }

      /// <summary>
      /// Account (nominal or balance) number or the empty string for a block code
      /// </summary>
      public string Code {
         get { return base[TzCOATreeViewFilter.Code].StringTrimValue; }
         set {
            if( base[TzCOATreeViewFilter.Code].StringTrimValue != "0" && string.IsNullOrEmpty(_initCode)) {
               _initCode = base[TzCOATreeViewFilter.Code].StringTrimValue;
            }
            base[TzCOATreeViewFilter.Code].Value = value;
         }
      }

      /// <summary>
      /// Account name
      /// </summary>
      public string Name {
         get { return base[TzCOATreeViewFilter.Name].StringTrimValue; }
         set { base[TzCOATreeViewFilter.Name].Value = value; }
      }
      
      /// <summary>
      /// Alternative account name (for foreign languages )
      /// </summary>
      public string Name2 {
         get { return base[TzCOATreeViewFilter.Name2].StringTrimValue; }
         set { base[TzCOATreeViewFilter.Name2].Value = value; }
      }
      
      /// <summary>
      /// Remarks (free text)
      /// </summary>
      public string Remarks {
         get { return base[TzCOATreeViewFilter.Remarks].StringTrimValue; }
         set { base[TzCOATreeViewFilter.Remarks].Value = value; }
      }

      /// <summary>
      /// COATreeView parent
      /// </summary>
      public COATreeView Parent {
         get { return parent; }
         set { parent = value; }
      }

      /// <summary>
      /// COATreeView linked to this one at the same level
      /// </summary>
      public COATreeView Next {
         get { return next; }
         set { next = value; }
      }

      /// <summary>
      /// ObbenixTable for type=TzCOATreeViewSubType.Group 
      /// </summary>
      public COATreeView Group {
         get { return group; }
         set { group = value; }
      }

      /// <summary>
      /// ObbenixTable for type<>TzCOATreeViewSubType.Group 
      /// </summary>
      public COATreeView Compare {
         get { return compare; }
      }

      /// <summary>
      /// COATreeView list of children
      /// </summary>
      public DataRowList<COATreeView> Nodes {
         get { return nodeList; }
      }

      /// <summary>
      /// Owner COA
      /// </summary>
      public COA COA {
         get { return coa; }
      }

      /// <summary>
      /// Owner AccountArea
      /// </summary>
      public AccountArea AccountArea {
         get { return accArea; }
      }

      /// <summary>
      /// Owner Account
      /// </summary>
      public Account Account {
         get { return account; }
      }
      #endregion
      
      #region Other public properties
      /// <summary>
      /// Balance for the period
      /// </summary>
      public decimal Balance {
         get { return base[TzCOATreeViewFrnFilter.Balance].DecimalValue; }
      }

      /// <summary>
      /// Balance for the previous period
      /// </summary>
      public decimal PrevBalance { get; internal set; }

      /// <summary>
      /// Balance CF for the period
      /// </summary>
      public decimal BalanceCF {
         get { return base[TzCOATreeViewFrnFilter.BalanceCF].DecimalValue; }
      }

      /// <summary>
      /// Budget amount
      /// </summary>
      public decimal Budget {
         get { return base[TzCOATreeViewFrnFilter.BudgetAmount].DecimalValue; }
      }

      /// <summary>
      /// Is this node (and the node under this one) visible in reporting, not to insert
      /// </summary>
      public bool IsInvisible {
         get { return base[TzCOATreeViewFilter.IsInvisible].BooleanValue; }
         set { base[TzCOATreeViewFilter.IsInvisible].Value = value; }
      }

      /// <summary>
      /// Page jump before
      /// </summary>
      public bool PageBefore {
         get { return base[TzCOATreeViewFilter.PageBefore].BooleanValue; }
         set { base[TzCOATreeViewFilter.PageBefore].Value = value; }
      }

      /// <summary>
      /// Carriage returns before
      /// </summary>
      public int LinesBefore {
         get { return base[TzCOATreeViewFilter.LinesBeforeCnt].IntValue; }
         set { base[TzCOATreeViewFilter.LinesBeforeCnt].Value = value; }
      }

      /// <summary>
      /// If IsCredit = true, invert result in the total and totals for grousp
      /// </summary>
      public bool IsCredit {
         get { return base[TzCOATreeViewFilter.Credit].BooleanValue; }
         set { base[TzCOATreeViewFilter.Credit].Value = value; }
      }

      /// <summary>
      /// Same decription see <see cref="TzDataRow.FID"/>
      /// </summary>
      public int InterestFID {
         get { return base[TzCOATreeViewFrnFilter.Interest].IntValue; }
         set { base[TzCOATreeViewFrnFilter.Interest].Value = value; }
      }

      /// <summary>
      /// Same decription see <see cref="TzDataRow.FID"/>
      /// </summary>
      public int LiquidityGroupFID {
         get { return base[TzCOATreeViewFrnFilter.LiquidityGroup].IntValue; }
         set { base[TzCOATreeViewFrnFilter.LiquidityGroup].Value = value; }
      }

      /// <summary>
      /// Same decription see <see cref="TzDataRow.FID"/>
      /// </summary>
      public int DepreciationFID {
         get { return base[TzCOATreeViewFrnFilter.Depreciation].IntValue; }
         set { base[TzCOATreeViewFrnFilter.Depreciation].Value = value; }
      }

      /// <summary>
      /// Same decription see <see cref="TzDataRow.FID"/>
      /// </summary>
      public int CapitalPartnerFID {
         get { return base[TzCOATreeViewFrnFilter.CapitalPartner].IntValue; }
         set { base[TzCOATreeViewFrnFilter.CapitalPartner].Value = value; }
      }

      /// <summary>
      /// Same decription see <see cref="TzDataRow.FID"/>
      /// </summary>
      public int PrivatePartnerFID {
         get { return base[TzCOATreeViewFrnFilter.PrivatePartner].IntValue; }
         set { base[TzCOATreeViewFrnFilter.PrivatePartner].Value = value; }
      }

      /// <summary>
      /// Should alternative language name be used in reporting
      /// </summary>
      public bool Name2Usage {
         get { return base[TzCOATreeViewFilter.Name2Usage].BooleanValue; }
         set { base[TzCOATreeViewFilter.Name2Usage].Value = value; }
      }

      /// <summary>
      /// If true these rows used in reporting do not have corresponding rows in AccBalance
      /// </summary>
      public bool NoAccBalance {
         get { return base[TzCOATreeViewFilter.NoAccBalance].BooleanValue; }
         set { base[TzCOATreeViewFilter.NoAccBalance].Value = value; }
      }
      #endregion
      
      #region ICOATreeView Members
      ICOATreeView ICOATreeView.Parent {
         get { return parent; }
      }

      ICOATreeView ICOATreeView.Group {
         get { return group; }
      }

      ICOATreeView ICOATreeView.Compare {
         get { return compare; }
      }

      IData ICOATreeView.Nodes {
         get { return nodeList; }
      }

      ICOA ICOATreeView.COA {
         get { return coa; }
      }

      IAccountArea ICOATreeView.AccountArea {
         get { return accArea; }
      }

      IAccount ICOATreeView.Account {
         get { return account; }
      }

      IData ICOATreeView.CounterDetails {
         get { return details; }
      }
      #endregion ICOATreeView Members
      
      #region Other public properties
      /// <summary>
      /// Level of row in the tree view
      /// </summary>
      public int Level { get; set; }

      /// <summary>
      /// Unique row key
      /// </summary>
      public string Key {
         get { return GetKey(Code); }
      }

      string GetKey(string code) {
         if (Type == 6) {
            return string.Concat(Type, ".", BalanceOrNominal);
         } else if (Type == 7) {
            return string.Concat(Type, ".", Name);
         } else {
            return Type + "." + (string.IsNullOrEmpty(Code) ? Name : code);
         }
      }

      /// <summary>
      /// Key of COATreeView item when it is imported
      /// </summary>
      public string InitKey {
         get {
            string code = string.IsNullOrEmpty(_initCode) ? Code : _initCode;
            return GetKey(code);
         }
      }

      /// <summary>
      /// Import other COATreeView 
      /// </summary>
      public override void Import(TzDataRow row) {
         base.Import(row);
         COATreeView coaTreeView = row as COATreeView ;
         if (coaTreeView != null) {
            _initCode = coaTreeView._initCode;
         }
      }
      #endregion

      int ICOATreeView.ID {
         get { return base.ID; }
         set { base.ID = value; }
      }
   }
}
