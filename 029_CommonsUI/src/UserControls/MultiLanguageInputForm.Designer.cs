namespace CommonsUI.UserControls
{
    partial class MultiLanguageInputForm
    {
        private DevExpress.XtraEditors.MemoEdit memoEditDE;
        private DevExpress.XtraEditors.MemoEdit memoEditFR;
        private DevExpress.XtraEditors.MemoEdit memoEditIT;
        private DevExpress.XtraEditors.MemoEdit memoEditEN;
        private System.Windows.Forms.Label labelDE;
        private System.Windows.Forms.Label labelFR;
        private System.Windows.Forms.Label labelIT;
        private System.Windows.Forms.Label labelEN;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTranslate;
    }
}
